/*
 * A dialog collects a from date, a to date and, for untagged callers, a name, then hands them to a
 * caller-supplied delegate when OK is pressed. The caller sets _ToDate, _PageTag and delPassDatas
 * before the window loads. Window_Loaded uses the tag to choose which fields are visible and to
 * seed the from date. It then fills an empty to date from the from date plus
 * CommonFunctions.stringSalesNoofDays, and a date picker losing focus repeats that fill.
 * BtnOK_Click runs EmptyVerification, which sets the shared boolValidation flag, and invokes the
 * delegate only if no required field was empty.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.ListOfValues;
using System.Windows.Markup;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for CostTemplatecopy.xaml
    /// </summary>
    public partial class CostTemplateCopy : Window
    {
        /// <summary>
        /// Base date from _ToDate; the from date defaults to the day after it, so if _ToDate is
        /// never set it starts from DateTime.MinValue plus one day.
        /// </summary>
        DateTime objDateTime;

        #region Delegate
        /// <summary>
        /// Callback signature receiving the chosen from date, to date and trimmed name.
        /// </summary>
        public delegate void PassDatas(DateTime stringFromDate, DateTime stringToDate, string stringName);
        /// <summary>
        /// Must be assigned by the caller before OK is pressed, since BtnOK_Click invokes it
        /// directly.
        /// </summary>
        public PassDatas delPassDatas;
        #endregion

        /// <summary>
        /// Set to true by EmptyVerification when a required field is empty; BtnOK_Click resets it
        /// in its finally block so each click validates afresh.
        /// </summary>
        bool boolValidation;
        /// <summary>
        /// Null means the name field is shown and required; a value starting with FSL0301 hides the
        /// name.
        /// </summary>
        public string stringFormID;

        #region Properties
        /// <summary>
        /// Write-only; read back only through objDateTime in Window_Loaded.
        /// </summary>
        public DateTime _ToDate
        {
            set
            {
                objDateTime = value;
            }
        }

        public string _PageTag
        {
            set
            {
                stringFormID = value;
            }
        }
        #endregion

        #region Constructor
        public CostTemplateCopy()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors from InitializeComponent are shown rather than rethrown, so the window
                // can still be constructed.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region Window Level

        #region Window_Loaded

        /// <summary>
        /// In Load page ,Assigning values to Page level variables
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // These three tags switch to a single transaction-date mode: name and to date are
                // hidden, the from date is relabelled and defaults to now, with earlier dates
                // unselectable. The to date is still filled below, because EmptyVerification
                // requires it even while hidden.
                if (stringFormID != null && (stringFormID.ToString().StartsWith("FSL0301R1V12") || stringFormID.ToString().StartsWith("FSL0301R1V14") || stringFormID.ToString().StartsWith("FSL0301R1V23")))
                  {
                      txtName.Visibility = Visibility.Collapsed;
                      L1_NAME.Visibility = Visibility.Collapsed;
                      dtpToDate.Visibility = Visibility.Collapsed;
                      L1_TO_DATE.Visibility = Visibility.Collapsed;
                      L1_FROM_DATE.Content = "Trans Date";
                      dtpFromDate.GsFieldName = "Trans Date";
                      dtpFromDate.DisplayDateStart = DateTime.Now;
                      dtpFromDate.SelectedDate = DateTime.Now;
                  }
                  else if (stringFormID != null && stringFormID.ToString().StartsWith("FSL0301"))
                  {
                      // Other FSL0301 tags keep both dates but hide the name. For example, _ToDate
                      // of 10 March gives a from date of 11 March.
                      txtName.Visibility = Visibility.Collapsed;
                      L1_NAME.Visibility = Visibility.Collapsed;
                      dtpFromDate.SelectedDate = objDateTime.AddDays(1);
                  }
                else
                  {

                      // With no tag or an unrelated tag the name is shown, though
                      // EmptyVerification only requires it when the tag is null.
                      txtName.Visibility = Visibility.Visible;
                      L1_NAME.Visibility = Visibility.Visible ;
                      dtpFromDate.SelectedDate = objDateTime.AddDays(1);
                  }
                // Fills the to date only when it is still empty, so a value already present is
                // kept.
                if (dtpFromDate.SelectDate != null)
                {
                    if (dtpToDate.SelectDate == null)
                    {
                        GSValidatation.SalseRules();

                        //Adding the No of days to From Date

                        dtpToDate.SelectedDate = Convert.ToDateTime(dtpFromDate.SelectedDate).AddDays(Convert.ToDouble(CommonFunctions.stringSalesNoofDays));
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

        }
        #endregion

        #region Window_Closing

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }
        #endregion

        #region Window_Closed

        private void Window_Closed(object sender, EventArgs e)
        {

        }
        #endregion
        #endregion

        #region Control Events

        #region btnOK_Click

        /// <summary>
        /// Click event for the button btnOK, verifying the fields and passing the dates and name back to the caller.
        /// </summary>
        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EmptyVerification();
                   // False here means every required field passed.
                   if (boolValidation == false)
                   {
                    // The dialog closes before the callback runs. The .Value reads cannot hit null
                    // here because validation already rejected empty dates.
                    this.Close();
                    delPassDatas(Convert.ToDateTime(dtpFromDate.SelectDate.Value), Convert.ToDateTime(dtpToDate.SelectDate.Value), txtName.Text.Trim());
                   }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Cleared even after an exception, so a failed attempt does not block the next
                // click.
                boolValidation = false;
            }
        }
        #endregion

        #region TextBox_GotFocus

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region TextBox_KeyUp

        /// <summary>
        /// Passes the key up event to the common TextBox handler
        /// </summary>
        private void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key handling is delegated to the shared handler used by other screens.
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Previous Focus
        /// <summary>
        /// Fills the To Date from the From Date when a date picker loses focus and the To Date is empty
        /// </summary>
        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Ignores focus changes another handler has already marked as handled.
                if (e.Handled != true)
                {
                    // Only date pickers trigger the fill; focus leaving the name box does nothing
                    // here.
                    if (sender is GsDateTimePicker)
                    {
                        if (dtpFromDate.SelectedDate != null)
                        {

                            if (dtpToDate.SelectDate == null)
                            {
                                // Same fill as on load: it runs the rules, then adds the
                                // configured number of days to the from date, but only when the to
                                // date is empty.
                                GSValidatation.SalseRules();

                                //Adding the No of days to From Date

                                dtpToDate.SelectedDate = Convert.ToDateTime(dtpFromDate.SelectedDate).AddDays(Convert.ToDouble(CommonFunctions.stringSalesNoofDays));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion

        #region Dynamic Grid
        /// <summary>
        /// Comparing the Current value with existing value, if it's different turns on Modified flag
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string stringExitingValue = null;
            try
            {
                // Shows a wait cursor while the text is compared, then restores the arrow at the
                // end of the try block.
                this.Cursor = Cursors.Wait;
                stringExitingValue = ((GsTextBox)sender).Text;

                if (((GsTextBox)sender).Text != "")
                {
                    if (stringExitingValue != ((GsTextBox)sender).Text)
                    {
                        // Shared flag that marks the screen as modified.
                        GsControlUpdated.boolUpdate = true;
                    }
                }

                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                stringExitingValue = null;
            }
        }
        #endregion
        #region TextBox_LostFocus

        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion
        #endregion
        #region Methods

        #region EmptyVerification

        /// <summary>
        /// Verifies required field when the text is empty .
        /// </summary>
        private void EmptyVerification()
        {
            try
            {
                // Checks run in order and stop at the first empty field, so only one message
                // appears per click. The name is checked only when no form tag was set.
                if (txtName.Text.Trim().Length == 0 && stringFormID == null)
                {
                    // The colon is stripped from the field label before it is put into the
                    // message.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtName.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
                else if (dtpFromDate.SelectedDate == null)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpFromDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
                else if (dtpToDate.SelectedDate == null)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpToDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        #endregion
    }
}
