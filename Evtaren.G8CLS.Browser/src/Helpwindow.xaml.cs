using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.Browser
{
    public partial class CountryLocation : Window
    {
        #region GLBOAL DECLARATIONS

        public delegate void PassDatas(string stringFromCountryLocation, string stringToCountryLocation);
        /// <summary>
        /// The opener must assign this before OK is pressed. It receives the trimmed from and to
        /// locations.
        /// </summary>
        public PassDatas delPassDatas;
        #region Private Variables

        private string stringStatus = "";
        private string stringFromLocation;
        private string stringToLocation;
        private string stringFromLocationName;
        private string stringFromID;
        /// <summary>
        /// This is the first record number requested from the lookup, and this class never changes
        /// it.
        /// </summary>
        private int intRecordFrom = 1;
        private ListOfValues objHelpWindow;
        private string stringOrderBy;
        private string[] stringResult;
        private int intTotalRecord;

        #region Pass Datas

        /// <summary>
        /// Passing From Country Location 
        /// </summary>
        public string _stringFromLocation
        {
            // This is write-only and read only in Window_Loaded, so it has to be set before the
            // window is shown.
            set { stringFromLocation = value; }
        }

        /// <summary>
        /// Passing From Country Location Name
        /// </summary>
        public string _stringFromLocationName
        {
            // This is write-only and read only in Window_Loaded, so it has to be set before the
            // window is shown.
            set { stringFromLocationName = value; }
        }

        /// <summary>
        /// Passing To Country Location
        /// </summary>
        public string _stringToLocation
        {
            set { stringToLocation = txtToCountryLocation.Text; }
        }

        /// <summary>
        /// Passing Entity
        /// </summary>
        public string _stringFormID
        {
            // This entity is passed to ServiceSettings each time the lookup client is built.
            set { stringFromID = value; }
        }
        #endregion Pass Datas
        #endregion

        #endregion

        #region  CONSTRUCTOR

        /// <summary>
        /// Constructor
        /// </summary>
        public CountryLocation()
        {
            try
            {
                //  Initializing the Component
                InitializeComponent();

                //  Initialize Common Values
                CommonFunctions.InitializeCommonValues(this);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }
        }
        #endregion

        #region EVENTS

        #region Window Loaded

        /// <summary>
        /// Window loaded
        /// </summary>
        /// <param name="sender">Contains the events sender values</param>
        /// <param name="e">Contains an instance of event data objects</param>
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //  Error Handling
            try
            {
                //  Inilializing the window localization
                CommonFunctions.WindowLocalization(this, grdLayoutRoot, "wndCopyContract");

                //  Assigning the values to the controls
                txtLocation.Text = stringFromLocation;
                // These values come from the Pass Datas setters, which run before the window
                // loads.
                txtFrmCountryLocName.Text = stringFromLocationName;

                // Focus starts in the To field so the destination can be typed at once.
                txtToCountryLocation.Focus();
            }
            catch (Exception exceptionError)
            {
                CommonFunctions.ShowException(exceptionError);
            }
        }
        #endregion Window Loaded

        #region Window Closing
        /// <summary>
        /// Window Closing
        /// </summary>
        /// <param name="sender">Contains the events sender values</param>
        /// <param name="e">Contains an instance of event CancelEventArgs</param>
        void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion Window Closing

        #region Window Closed

        /// <summary>
        /// Window Closed
        /// </summary>
        /// <param name="sender">Contains the events sender values</param>
        /// <param name="e">Contains an instance of event EventArgs</param>
        void Window_Closed(object sender, EventArgs e)
        {
            //  Error Handling
            try
            {
                // This drops the reference to the last list-of-values window opened from this one.
                objHelpWindow = null;
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }

        }
        #endregion Window Closed

        #region OK BUTTON CLICK

        /// <summary>
        /// Event is raised when OK button is clicked
        /// </summary>
        /// <param name="sender">Represents the control which raised the event</param>
        /// <param name="e">Contains the event data</param>
        void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            //  Error Handling
            try
            {
                // The window closes first, and the typed values are still read from its text boxes
                // afterwards and handed to the caller.
                Close();

                // The callback fires only when the from location is non-blank after trimming,
                // while the to location may be empty. If no handler was assigned to delPassDatas,
                // the call throws and the error is reported through ShowException.
                if (txtLocation.Text.Trim().Length > 0)
                {
                    delPassDatas(txtLocation.Text.Trim(), txtToCountryLocation.Text.Trim());
                }
            }
            catch (Exception exceptionError)
            {
                CommonFunctions.ShowException(exceptionError);
                exceptionError = null;
            }

        }
        #endregion Button Click

        #region TEXTBOX GOT FOCUS

        /// <summary>
        /// Event is raised when textbox got focus
        /// </summary>
        /// <param name="sender">Represents the control which raised the event</param>
        /// <param name="e">Contains the event data</param>
        void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                //  Calling the Control Focus
                CommonFunctions.ControlFocus(sender);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
            }
        }
        #endregion TEXTBOX GOT FOCUS

        #region TEXTBOX KEY UP

        /// <summary>
        /// Event is raised when key up functions in Textbox
        /// </summary>
        /// <param name="sender">Represents the control which raised the event</param>
        /// <param name="e">Contains the event data</param>
        void TextBox_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                //  Calling the TextBox_KeyUp 
                CommonFunctions.TextBox_KeyUp(sender, e);
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
            }
        }
        #endregion TEXTBOX KEY UP

        #region TEXTBOX PREVIEW LOST KEYBOARD FOCUS

        /// <summary>
        /// Event is raised when Textbox lost focus
        /// </summary>
        /// <param name="sender">Represents the control which raised the event</param>
        /// <param name="e">Contains the event data</param>
        void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            DataSet dsItems;
            clsListOfValues objListOfValues;
            string stringCriteria = "";
            try
            {
                //  Calling the Set DB Null
                CommonFunctions.SetDBNull(sender);
                //  SET THE FOCUS IF CONTROL FOR SWAPPING
                if (sender is GsDateTimePicker ||
                    (sender is GsTextBox && CommonFunctions.stringValidation != ((GsTextBox)sender).Text && ((GsTextBox)sender).GsFieldType != GsTextBox._FieldType.ANY_ASCII))
                {
                    //  Calling the Validation function
                    CommonFunctions.Validation(sender, e);
                }

                //  Calling the Text Box PreviewLostKeyboardFocus
                GSValidatation.GsvTextBox_PreviewLostKeyboardFocus(sender, e);
                //  Validatioin - ToContractID
                if (sender != null && sender == txtToCountryLocation && CommonFunctions.stringPreviousValue != txtToCountryLocation.Text)
                {
                    //  Calling the Service Settings
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(stringFromID));

                    // This is the number of filter clauses carried in stringCriteria: 1 when an ID
                    // is typed, 0 otherwise.
                    int intCriteriaCount;
                    // An empty To field sends the empty criteria string with a count of 0 rather
                    // than a filter on an empty ID.
                    if (txtToCountryLocation.Text.Length > 0)
                    {
                        intCriteriaCount = 1;
                        // Each single quote is doubled so the typed ID stays inside one quoted
                        // literal. For example, AB'C becomes 'AB''C'.
                        stringCriteria = "AND ( conl.ID = '" + txtToCountryLocation.Text.Replace("'", "''") + "')";
                    }
                    else
                    {
                        intCriteriaCount = 0;
                    }
                    // The lookup always asks from record 1, and the total, status and result
                    // outputs overwrite the fields on every call.
                    dsItems = objListOfValues.ReteriveContryLocationR1V1(stringCriteria, stringOrderBy,
                                    intRecordFrom, intCriteriaCount, out intTotalRecord, out stringStatus, out stringResult);
                    
                    //  Validation - Valid Item ID
                    if (dsItems.Tables[0].Rows.Count == 1)
                    {
                        //  Data availble 
                        txtToCountryLocName.Text = dsItems.Tables[0].Rows[0]["DESCRIPTION"].ToString();                        
                    }
                    else
                    {
                        //  No data is availble for entered contract id
                        txtToCountryLocName.Text = "";
                    }
                }
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
            }
        }

        #endregion TEXTBOX PREVIEW LOST KEYBOARD FOCUS

        #region TEXTBOX MOUSE DOUBLE CLICK

        /// <summary>
        /// Event is raised when mouse double clicked in Textbox
        /// </summary>
        /// <param name="sender">Represents the control which raised the event</param>
        /// <param name="e">Contains the event data</param>
        void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string stringText;
            //  Error Handling
            try
            {
                //  Changing the Cursor
                this.Cursor = Cursors.Wait;

                //  Storing the existing value
                stringText = ((GsTextBox)sender).Text;

                // The list window is bound to the double-clicked text box and is shown only when
                // boolClose is set. The comparison below expects the chosen value to land in that
                // same box.
                objHelpWindow = new ListOfValues((GsTextBox)sender, null);
                //  List of Values Window
                if (objHelpWindow.boolClose)
                {
                    //  Showing the help window
                    CommonFunctions.ShowSubWindow(objHelpWindow);
                }

                //  Validates the Text is changed or not
                if (((GsTextBox)sender).Text != "" && stringText != ((GsTextBox)sender).Text)
                {
                    //  Setting the Update as true
                    GsControlUpdated.boolUpdate = true;
                }

                //  Restoring back the Cursor
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception exceptionError)
            {
                //  Exception
                CommonFunctions.ShowException(exceptionError);
            }
            finally
            {
                stringText = null;
            }
        }
        #endregion TEXTBOX MOUSE DOUBLE CLICK

        #endregion EVENTS
    }
}
