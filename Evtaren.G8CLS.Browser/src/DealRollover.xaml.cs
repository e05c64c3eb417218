/*
 * Proposes a rollover period and returns a from date and a to date through delPassDatas. The
 * caller sets _ToDate before showing the window. On load, the from date becomes the day after that
 * value. If no to date is set, it is filled with the from date plus the day count in
 * CommonFunctions.stringSalesNoofDays, which is read after GSValidatation.SalseRules() is called.
 * OK runs EmptyVerification, and the window closes and passes both dates on only when no date was
 * reported missing.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;
using System.Windows.Automation;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for DealRollover.xaml
    /// </summary>

    public partial class DealRollover : Window
    {
        public delegate void PassDatas(DateTime stringFromDate, DateTime stringToDate);
        /// <summary>
        /// Set true by EmptyVerification when a date is missing; BtnOK_Click reads it and clears it
        /// in finally, so each click starts unflagged.
        /// </summary>
        bool boolValidation = false;
        /// <summary>
        /// Value given through _ToDate; if never set it stays default(DateTime), and the from date
        /// becomes one day after DateTime.MinValue.
        /// </summary>
        DateTime objDateTime;

        public PassDatas delPassDatas;

        public DateTime _ToDate
        {
            set
            {
                objDateTime = value;
            }
        }

        public DealRollover()
        {
            try
            {
                InitializeComponent();

            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Example: if _ToDate is day D, the from date is D+1; with stringSalesNoofDays
                // "30", the to date below becomes D+31.
                this.dtpFromDate.SelectedDate = objDateTime.AddDays(1);
                if (this.dtpFromDate.SelectDate != null)
                {
                    if (this.dtpToDate.SelectDate == null)
                    {
                        GSValidatation.SalseRules();
                        this.dtpToDate.SelectedDate = this.dtpFromDate.SelectedDate.Value.AddDays(Convert.ToDouble(CommonFunctions.stringSalesNoofDays));
                    }
                }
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
        }

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                EmptyVerification();

                if (boolValidation == false)
                {
                    // Closed before the callback, so the caller receives the dates after the
                    // dialog is gone.
                    this.Close();
                    // Both dates are non-null here, since EmptyVerification would have set the
                    // flag otherwise; Convert.ToDateTime unwraps them.
                    delPassDatas(Convert.ToDateTime(this.dtpFromDate.SelectDate),Convert.ToDateTime(this.dtpToDate.SelectDate));
                }

            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
            finally
            {
                boolValidation = false;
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
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {
                // Only an unhandled focus loss from a date picker refills the to date, and only
                // while the to date is empty. Clearing the to date and leaving either picker
                // therefore restores the computed default.
                if (e.Handled == false)
                {
                    if (sender is GsDateTimePicker)
                    {
                        if (this.dtpFromDate.SelectedDate != null)
                        {
                            if (this.dtpToDate.SelectDate == null)
                            {
                                GSValidatation.SalseRules();
                                this.dtpToDate.SelectedDate = this.dtpFromDate.SelectedDate.Value.AddDays(Convert.ToDouble(CommonFunctions.stringSalesNoofDays));
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string stringControlText = null;
            try
            {
                this.Cursor = Cursors.Wait;

                stringControlText = ((TextBox)(GsTextBox)sender).Text;
                if (((TextBox)(GsTextBox)sender).Text != "")
                {
                    if (stringControlText != ((TextBox)(GsTextBox)sender).Text)
                        GsControlUpdated.boolUpdate = true;
                }
                this.Cursor = Cursors.Arrow;
            }

            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
            finally
            {
                stringControlText = null;
            }
        }

        private void DtpPickingDate_DropDownClosed(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The from date is checked first, and the to date only when the from date is present, so
        /// one call shows at most one message.
        /// </summary>
        private void EmptyVerification()
        {
            try
            {
                if (this.dtpFromDate.SelectDate == null)
                {
                    // The field name has its colons removed before it is joined with the message
                    // text.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", this.dtpFromDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
                else
                {
                    if (this.dtpToDate.SelectDate == null)
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00065", this.dtpToDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                        boolValidation = true;
                    }
                }
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
            }
        }
    }
}
