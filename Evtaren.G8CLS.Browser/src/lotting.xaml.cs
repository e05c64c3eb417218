/*
 * Shows a dialog for choosing a receive location and a quantity for lotting. The caller sets the
 * warehouse ID, the warehouse description and the maximum quantity through the write-only
 * properties, and subscribes delPassDatas. On load, the location fields are prefilled and the
 * quantity box gets focus. Leaving the location box runs a one-row list-of-values search filtered
 * on the warehouse to fill its description, and double-clicking opens the ListOfValues help
 * window. OK checks for empty fields, an integer and the 0 to decimalQty range. A positive
 * quantity closes the window and passes location and quantity to the delegate; zero closes the
 * window without calling it.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for Lotting.xaml
    /// </summary>
    /// 
    public partial class Lotting : Window
    {
        // LOV
        ListOfValues objHelpWindow;

        //delegate
        public delegate void PassDatas(string stringLocation, string stringNoOfQty);
        /// <summary>
        /// Invoked only from BtnOK_Click, with the trimmed location and quantity text, when the
        /// quantity is from 1 up to decimalQty.
        /// </summary>
        public PassDatas delPassDatas;

        //properties
        public string _stringWarehouse
        {
            // Stored warehouse ID; it prefills txtLocation on load and is the BEDC_ID filter in
            // the location lookup.
            set
            {
                stringWarehouse = value;
            }
        }

        public string _stringWarehouseDesc
        {

            set
            {
                stringWarehouseDesc = value;
            }
        }

        /// <summary>
        /// Upper limit the entered quantity is checked against in BtnOK_Click.
        /// </summary>
        public decimal _decimalQty
        {
            set
            {
                decimalQty = value;
            }
        }

        //Warehouse
        private string stringWarehouse;
        private string stringWarehouseDesc;
        /// <summary>
        /// stringStatus, stringResult and intTotalRecord receive the out parameters of LOVSearch;
        /// intRecordFrom is the first record requested.
        /// </summary>
        private string stringStatus = "";
        private decimal decimalQty;
        /// <summary>
        /// Raised by EmptyVerification and cleared in BtnOK_Click's finally block.
        /// </summary>
        private bool boolValidation = false;
        private string[] stringResult;
        private int intTotalRecord;
        private int intRecordFrom = 1;


        public Lotting()
        {

            //Intitalize Common Values
            try
            {
                InitializeComponent();

                //To Initialized common values
                CommonFunctions.InitializeCommonValues(this);

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }

        }

        //INTITAL WINDOW
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                CommonFunctions.WindowLocalization(this, grdLayoutRoot, "wndCopyContract");

                // The location box starts out holding the warehouse ID itself, with the warehouse
                // description beside it.
                txtLocation.Text = stringWarehouse;
                txtLocationDesc.Text = stringWarehouseDesc;
                // Focus goes to the quantity, because the location is already filled in.
                txtNoOfQty.Focus();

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
                objHelpWindow = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        #region Button

        private void BtnOK_Click(object sender, RoutedEventArgs e)
        {
            int intQtyChecking = 0;
            try
            {
                EmptyVerification();

                // EmptyVerification has already raised the flag when the location is empty; the
                // length check also guards this branch directly.
                if ((txtLocation.Text.Trim().Length > 0) && !boolValidation)
                {
                    // TryParse rejects input such as "2.5" or "abc", which leads to the "Invalid
                    // Integer format" warning.
                    if (Int32.TryParse(txtNoOfQty.Text.ToString(), out intQtyChecking))
                    {
                        // A negative value such as "-3" parses successfully but is turned away
                        // here with a warning.
                        if (intQtyChecking >= 0)
                        {
                            // With decimalQty 10, "4" closes the window and passes the values on,
                            // "12" takes the warning branch below, and "0" falls through to the
                            // branch that only closes.
                            if ((decimal)Convert.ToInt32(txtNoOfQty.Text) <= decimalQty && Convert.ToInt32(txtNoOfQty.Text) != 0)
                            {
                                // The window closes before the callback runs, so the caller
                                // receives the values after the dialog is gone.
                                this.Close();
                                delPassDatas(txtLocation.Text.Trim(), txtNoOfQty.Text.Trim());
                            }
                            else if ((decimal)Convert.ToInt32(txtNoOfQty.Text) > decimalQty)
                            {
                                MessageBox.Show("Qty cannot be smaller than zero or in decimals.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                            else if (Convert.ToInt32(txtNoOfQty.Text) == 0)
                            {
                                // Zero closes the window without invoking delPassDatas, so the
                                // caller receives no values.
                                this.Close();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Qty cannot be smaller than zero or in decimals.", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format", "Warning", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Clearing the flag lets the next click validate again from scratch.
                boolValidation = false;
            }
            
        }

        #endregion

        #region Event Handler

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

        private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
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

        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            DataSet dsData;
            clsListOfValues objListOfValues;
            string stringWhere = "";
            try
            {
                // SetDBNull runs on every sender before any validation.
                CommonFunctions.SetDBNull(sender);
                // Because && binds tighter than ||, a GsDateTimePicker is always validated. A
                // GsTextBox is validated only when its text differs from
                // CommonFunctions.stringValidation and its field type is not NoEmpty.
                if (sender is Evtaren.UserControls.GsDateTimePicker || sender is Evtaren.UserControls.GsTextBox && CommonFunctions.stringValidation != ((Evtaren.UserControls.GsTextBox)sender).Text && ((Evtaren.UserControls.GsTextBox)sender).GsFieldType != Evtaren.UserControls.GsTextBox._FieldType.NoEmpty)
                {
                    CommonFunctions.Validation(sender, e);
                }

                // To set description while validating ID
                if (sender != null && sender == txtLocation && CommonFunctions.stringPreviousValue != txtLocation.Text)
                {
                    // The lookup runs only when the location text differs from
                    // CommonFunctions.stringPreviousValue, which keeps an unchanged entry from
                    // triggering a new search.
                    objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings("FOP0103R1V1"));
                    // When the box is empty, no filter clause is built and stringWhere is passed
                    // as it was initialized.
                    if (txtLocation.Text.Length > 0)
                    {
                        // Matches receive-type locations of the stored warehouse whose ID equals
                        // the upper-cased text or whose description matches it case-insensitively.
                        // No wildcards are added, so LIKE acts as an equality test unless the user
                        // types % or _.
                        stringWhere = "AND (BEDC_ID = '" + EscapeSqlLiteral(stringWarehouse) + "' AND LOC_TYPE = 'RECEIVE' AND " +
                                    "( ID = Upper('" + EscapeSqlLiteral(txtLocation.Text) + "') " +
                                    "OR Upper(DESCRIPTION) LIKE Upper('" + EscapeSqlLiteral(txtLocation.Text) + "')))";
                    }

                    string stringSear;
                    stringSear = "ID, DESCRIPTION";
                    // Requests one row, starting at intRecordFrom, from the "Locations" source and
                    // returns only the ID and DESCRIPTION columns.
                    dsData = objListOfValues.LOVSearch(stringSear,
                                                            "Locations",
                                                            stringWhere,
                                                            intRecordFrom, 1,
                                                            out intTotalRecord,
                                                            out stringStatus,
                                                            out stringResult);
                    // The description is updated only on exactly one match; with zero matches it
                    // keeps its previous text.
                    if (dsData.Tables[0].Rows.Count == 1)
                    {
                        txtLocationDesc.Text = dsData.Tables[0].Rows[0]["DESCRIPTION"].ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private void TextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string stringTextValidation;

            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                //To configure stringTextValidation
                stringTextValidation = ((Evtaren.UserControls.GsTextBox)sender).Text;
                // The help window is built around the double-clicked text box, which receives the
                // chosen value.
                objHelpWindow = new ListOfValues((Evtaren.UserControls.GsTextBox)sender, null);

                // The help window is shown only when its boolClose flag is set after construction.
                if (objHelpWindow.boolClose)
                {
                    CommonFunctions.ShowSubWindow(objHelpWindow);
                }

                // Updatemode checking while doing LOV help
                if ((((Evtaren.UserControls.GsTextBox)sender).Text != "") && (stringTextValidation != ((Evtaren.UserControls.GsTextBox)sender).Text))
                {
                    // Raises the shared update flag only when the help window changed the text to
                    // a non-empty value.
                    Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                }

                // The arrow cursor is restored only on the normal path, after the help window has
                // been handled.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }

            finally
            {
                stringTextValidation = null;
            }
        }
        #endregion

        #region Supported Function

        private void EmptyVerification()
        {
            try
            {

                //To verify that the record does not have any empty field.

                if (this.txtLocation.Text.Length == 0)
                {
                    // The field name has its colon removed before it goes into the message; for
                    // example, "Qty:" becomes "Qty". Location is checked first, so only one
                    // message appears per click.
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtLocation.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
                else if (this.txtNoOfQty.Text.Length == 0)
                {
                    CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtNoOfQty.GsFieldName.Replace(":", ""), " should not be NULL.", true);
                    boolValidation = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        private static string EscapeSqlLiteral(string stringValue)
        {
            // Doubles each single quote so the value stays inside its SQL string literal; for
            // example, O'Neil becomes O''Neil, and null is returned unchanged.
            return stringValue == null ? null : stringValue.Replace("'", "''");
        }


        #endregion
    }
}
