/*
 * A dialog for picking a date range: on load the From date is set to the day after the date given
 * through _ToDate, and an empty To date is filled by adding a configured number of days. OK checks
 * that both dates are present, closes the window, and then passes the two dates to whatever
 * handler is assigned to delPassDatas. boolValidation is set by EmptyVerification, read by
 * BtnOK_Click, and reset after every click.
 */
using System;

namespace Evtaren.G8CLS.Browser {
    
    
    /// <summary>
    /// RentalRateCopy
    /// </summary>
    public partial class RentalRateCopy : System.Windows.Window {
        
		public delegate void PassDatas(System.DateTime stringFromDate, System.DateTime stringToDate);

        /// <summary>
        /// Holds the date set through _ToDate; it stays DateTime.MinValue if the setter is never
        /// called before the window loads.
        /// </summary>
        System.DateTime objDateTime;
		public PassDatas delPassDatas;
		private bool boolValidation;

		public System.DateTime _ToDate { set { objDateTime = value; } }

		public RentalRateCopy()
        {
            try
            {
                this.InitializeComponent();
            }
            catch (Exception ex) { Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex); ex = null; }
        }

        void Window_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            try
            {
                // For example, a _ToDate of 10 March gives a From date of 11 March.
                dtpFromDate.SelectedDate = objDateTime.AddDays(1);
				if (dtpFromDate.SelectDate != null)
				{
					if (dtpToDate.SelectDate == null)
					{
						Evtaren.G8CLS.ValidatationLibrary.GSValidatation.SalseRules();
						dtpToDate.SelectedDate = dtpFromDate.SelectedDate.Value.AddDays(Convert.ToDouble(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringSalesNoofDays));
					}
				}
            }
            catch (Exception ex) {
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        void Window_Closed(object sender, System.EventArgs e) {
        }

        private void BtnOK_Click(object sender, System.Windows.RoutedEventArgs e)
        {
			try
			{
                EmptyVerification();
				// The dates are handed back only if EmptyVerification found neither date empty.
				if (boolValidation == false)
				{
					this.Close();
					// This runs after Close, so the handler receives both dates once the dialog is
					// already closing.
					delPassDatas(dtpFromDate.SelectDate.Value, dtpToDate.SelectDate.Value);
				}
			}
			catch (Exception ex)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);ex = null;
			}
			finally
			{
				// EmptyVerification only ever sets the flag to true. Without this reset, one
				// failed check would block every later OK click.
				boolValidation = false;
			}
        }

		private void TextBox_GotFocus(object sender, System.Windows.RoutedEventArgs e)
		{
		}

		private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
		{
			try
			{
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.TextBox_KeyUp(sender, e);
			}
			catch (Exception ex)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
			}
		}

		private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			try
			{
				if (e.Handled == false)
				{
					if (sender is Evtaren.UserControls.GsDateTimePicker)
					{
						// The To date is filled automatically only while the From picker has a
						// date and its drop-down is open, and only if To is still empty.
						if (dtpFromDate.SelectedDate != null && dtpFromDate.IsDropDownOpen == true)
						{
							if (dtpToDate.SelectDate == null)
							{
								Evtaren.G8CLS.ValidatationLibrary.GSValidatation.SalseRules();
								dtpToDate.SelectedDate = dtpFromDate.SelectedDate.Value.AddDays(Convert.ToDouble(Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringSalesNoofDays));
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
			}
		}
		
		private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			string stringTextBox = "";
			try
			{
				this.Cursor = System.Windows.Input.Cursors.Wait;
				stringTextBox = ((Evtaren.UserControls.GsTextBox)sender).Text;
				if (((Evtaren.UserControls.GsTextBox)sender).Text != "" && stringTextBox != ((Evtaren.UserControls.GsTextBox)sender).Text)
				{
					Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
				}
				this.Cursor = System.Windows.Input.Cursors.Arrow;
			}
			catch (Exception ex) { Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex); }
			finally
			{
				stringTextBox = null;
			}
		}

		private void EmptyVerification()
        {
			try
			{
				// From is checked first, so at most one message appears per click. The colon is
				// stripped from the field's label before it goes into the message.
				if (dtpFromDate.SelectedDate == null)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpFromDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
					boolValidation = true;
                }
				else if (dtpToDate.SelectedDate == null)
                {
					Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpToDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
					boolValidation = true;
                }
            }
			catch(Exception ex)
            {
				Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
    }
}
