/*
 * A WPF dialog that takes a confirm date and a rent start date. The caller seeds both dates
 * through the property setters before showing the window, and Window_Loaded copies them into the
 * date pickers, moving the rent start one day later. The OK button checks that both pickers hold a
 * date, then sets boolOkClick and closes. The caller reads the chosen dates back through the
 * property getters, which read the pickers rather than the seeded fields. If focus leaves the rent
 * start picker while it holds a date earlier than the seeded date plus one day, a warning is shown
 * and the picker is reset.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for WhseReceiptIssuanceCancel.xaml
    /// </summary>
    public partial class WhseReceiptIssuanceCancel : Window
    {
        /// <summary>
        /// Holds the value given to the _objConfirmDate setter and is read only at load, so it must
        /// be set before the window is shown.
        /// </summary>
        private DateTime objConfirmDate;
        /// <summary>
        /// Holds the seeded rent start date, which serves both as the initial picker value and as
        /// the lower bound (plus one day) checked when focus leaves the picker.
        /// </summary>
        private DateTime objRentStartDate;

        #region Variable Declaration

        public PassDatas delPassDatas;
        /// <summary>
        /// Set to true by EmptyVerification when a picker is empty, and cleared again in
        /// BtnOK_Click's finally block.
        /// </summary>
        bool boolValidation = false;
        /// <summary>
        /// Becomes true only when OK passes validation, so after the dialog closes the caller can
        /// tell an accepted OK from any other way of closing.
        /// </summary>
        public bool boolOkClick;
        public string stringFormID;

        #endregion

        #region Properties

        /// <summary>
        /// The setter and getter use different storage: the setter seeds the field, while the
        /// getter converts the picker's current selection, so reading after the dialog closes
        /// returns the user's choice.
        /// </summary>
        public DateTime _objConfirmDate
        {
            set
            {
                objConfirmDate = value;
            }
            get
            {
                return Convert.ToDateTime(dtpConfirmDate.SelectDate);
            }
        }

        public DateTime _objRentStartDate
        {
            set
            {
                objRentStartDate = value;
            }
            get
            {
                return Convert.ToDateTime(dtpRentStartDate.SelectDate);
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
 
        #region Delegate

        public delegate void PassDatas(DateTime stringFromDate,DateTime stringToDate, string stringName);

        #endregion

        #region Constructor

        public WhseReceiptIssuanceCancel()
        {
            try
            {
                //This call is required by the designer.
                InitializeComponent();
            }
            catch (Exception objException)
            {
                // Log Error Call Method
                ClientLibrary.CommonFunctions.ShowException(objException);
            }
        }

        #endregion 

        #region Window Events
        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                
                dtpConfirmDate.SelectDate = objConfirmDate;
                // The picker starts one day after the seeded date, so a seed of 10 March shows 11
                // March; DisplayDate makes the calendar open on that same day.
                dtpRentStartDate.SelectDate = objRentStartDate.AddDays(1);
                dtpRentStartDate.DisplayDate = objRentStartDate.AddDays(1);

            }
            catch (Exception objException)
            {
                ClientLibrary.CommonFunctions.ShowException(objException);
                // Log Error Call Method
            }
        }

        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)       
        {
        }

        void Window_Closed(object sender, EventArgs e)          
        {
        }

        #endregion 

        #region Save

        private void BtnOK_Click(object sender, RoutedEventArgs e)          
        {
            try
            {
                // Must run before the check below, because the check depends on the flag it sets.
                EmptyVerification();

                if (!boolValidation)
                {
                    boolOkClick = true;
                    Close();
                }
               
            }
            catch (Exception objExcetpion)
            {
                ClientLibrary.CommonFunctions.ShowException(objExcetpion);
            }
            finally
            {
                // Clearing the flag here lets a later click validate again after the user fills in
                // a missing date.
                boolValidation = false;
            }
        }
         
        #endregion

        #region Events For All Controllers 

        private void TextBox_GotFocus(object sender, RoutedEventArgs e)         
        {
        }

        private void TextBox_KeyUp(object sender, KeyEventArgs e)           
        {
            try
            {
                ClientLibrary.CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception objException)
            {
                // Log Error Call Method
                ClientLibrary.CommonFunctions.ShowException(objException);
            }
        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)           
        { 
            try
            {                
               ValidatationLibrary.GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);



               // Runs after the shared validation library, and is skipped if that library marked
               // the event as handled.
               if (e != null && e.Handled != true && sender != null)
               {
                   if (sender == dtpRentStartDate)
                   {
                       if (dtpRentStartDate.SelectDate.HasValue)
                       {
                           // With a seed of 10 March, the minimum is 11 March. Picking 10 March
                           // triggers the warning and resets the picker to 11 March, while 11
                           // March or later is accepted.
                           if (objRentStartDate.AddDays(1) > dtpRentStartDate.SelectDate)
                           {
                               MessageBox.Show("Rent Start Date Should be greater than Whse Receipt start date", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                               dtpRentStartDate.SelectDate = objRentStartDate.AddDays(1);
                           }
                       }
                   }                   
               }
            }
            catch (Exception objException)
            {
                ClientLibrary.CommonFunctions.ShowException(objException);
            }
        }

        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)           
        {
            string stringReferenceValue = null;

            try
            {
                    
                Cursor = Cursors.Wait;

                stringReferenceValue = ((Evtaren.UserControls.GsTextBox)sender).Text;

                if (((Evtaren.UserControls.GsTextBox)sender).Text != string.Empty && stringReferenceValue != ((Evtaren.UserControls.GsTextBox)sender).Text)      
                {
                    UserControls.GsControlUpdated.boolUpdate = true;                
                }

                Cursor = Cursors.Arrow;                                                
            }
            catch (Exception objException)
            {
                 //Log Error Call Method
                ClientLibrary.CommonFunctions.ShowException(objException);
            }
            finally
            {                
                stringReferenceValue = null;                
            }                      
        }       
        
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)           
        {
        }        

        #endregion

        #region All  Methods

        /// <summary>
        /// Because of the else-if, the confirm date is checked first and only one missing field is
        /// reported per click.
        /// </summary>
        void EmptyVerification()
        {
            try
            {
                if (!dtpConfirmDate.SelectDate.HasValue)
                {
                    // The colon is stripped from the field's label so the name reads cleanly
                    // inside the system message.
                    ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpConfirmDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
                else if (!dtpRentStartDate.SelectDate.HasValue)
                {
                    ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00065", dtpRentStartDate.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
            }
            catch (Exception objException)
            {
                ClientLibrary.CommonFunctions.ShowException(objException);
            }
        }
        
        #endregion 
    }
}
