/*
 * Shows language-based error, warning and confirmation messages, builds a filter clause from input
 * controls, appends string arrays to a daily text log, and copies product-setting flags from a
 * list-of-values row into a data row. The methods share static fields of CommonFunctions:
 * stringResult, stringStatus, objServerSettings and objListOfValues hold proxy call results and
 * are reset or replaced on each call. objDatasetSAP, objDatasetLOV, objPageCurrent and
 * objDataRowRules are read as loaded state. The custom confirm windows hand back their choice
 * through intMessageResult and a date through AssignConfirmDate, which the Gs methods read after
 * the window is shown.
 */
#region NAMESPACES
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Globalization;
using System.Data;
using System.Windows.Controls.Primitives;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;
#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// This class contains a set of independent methods for implementing the 
    /// retrieval of language based error messages, element text and label text.
    /// It also contains methods for implementing the message boxes concept for 
    /// displaying confirmation/warning according to the G8 Standards. 
    /// </summary>
    public partial class CommonFunctions
    {
        /// <summary>
        /// This method accepts validation tag, sets the error message correspondinf to that in the
        /// error message dictionary 
        /// </summary>
        /// <param name="stringID">Tag call represents a validation.</param>
        public static void ShowErrorMessage(string stringID, Exception objException)
        {

            #region DECLARATION
            // The server returns the message as a positional list; only index 3 (action) and index
            // 5 (text) are read below.
            System.Collections.Generic.IList<string> objListErrorMessage = null;
            string stringErrorMessage = "", stringAction = "";
            #endregion
            
            // stringResult is a shared static field, so any caller reading it after this method
            // returns finds it null, because the finally block clears it.
            stringResult = new string[7];
                       
            try
            {
                // Clears any cursor override, such as a wait cursor, so the user gets a normal
                // pointer while the dialog is open.
                Mouse.OverrideCursor = null;
                // A new server-settings proxy is created on every call and dropped again in the
                // finally block, so nothing carries over between calls.
                objServerSettings = new clsServerSettings(ServiceSettings());

                // The language comes from the first row of the "Default Settings" table; if
                // objDatasetSAP, that table or its first row is missing, the exception goes to the
                // catch block below.
                objListErrorMessage = objServerSettings.GetErrorMessage(CommonFunctions.objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                                
                // Any status other than the exact string "SUCCESS" skips the message lookup and
                // hands the server's result array to the array overload of ShowErrorMessage.
                if (stringStatus == "SUCCESS")
                {
                    // Display language based error message.
                    stringErrorMessage = objListErrorMessage[5];
                    // The action value decides the window: "ERROR" opens the error window, any
                    // other action with text opens a plain warning.
                    stringAction = objListErrorMessage[3];


                    // Display warning or error according to the button pressed.
                    if (stringErrorMessage != null && stringAction == "ERROR")
                    {
                        // objException must be non-null here, because its Message and StackTrace
                        // fill the detail array, which has an empty first entry followed by those
                        // two values.
                        GSErrorMessage show = new GSErrorMessage("Error Message:  " + stringErrorMessage, new string[] { "", objException.Message, objException.StackTrace });
                        // Topmost keeps the error window above other windows, and ShowDialog
                        // blocks until the user closes it.
                        show.Topmost = true;
                        show.ShowDialog();
                        
                    }
                    else if (stringErrorMessage != null)
                    {
                        // Non-error actions reuse ShowWarningMessage with the fixed title
                        // "Warning".
                        ShowWarningMessage("Warning", stringErrorMessage);
                    }
                    
                    // This check stands apart from the if/else above, but both of those branches
                    // need non-null text, so exactly one of the three displays runs for a
                    // successful lookup.
                    if (stringErrorMessage == null)
                    {
                        // With no server text, the exception's own message becomes the main text
                        // as well as a detail entry.
                        GSErrorMessage show = new GSErrorMessage(objException.Message, new string[] { "", objException.Message, objException.StackTrace });
                        show.Topmost = true;
                        show.ShowDialog();
                    }
                }
                else
                {
                    // The server-side failure is shown from stringResult instead of the exception
                    // that was passed in.
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception objException1)
            {
                // The text is compared exactly, so this branch runs only when the framework
                // reports the suspended-dispatcher failure in this wording. In that case a plain
                // MessageBox is used in place of the custom window.
                if (objException1.Message == "Cannot perform this operation while dispatcher processing is suspended.")
                {
                    // Shows the original exception's message, not the message of the failure that
                    // was just caught.
                    MessageBox.Show(objException.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    // Setting the parameter to null only clears the local copy; the caller's
                    // reference is unchanged.
                    objException = null;
                }
                else
                {
                    // Any other display failure is reported through ShowException with the inner
                    // exception.
                    ShowException(objException1);
                    objException = null;
                }

            }
            finally
            {
                // Runs on every exit path, including after the dialog closes, so the shared
                // stringResult and objServerSettings are always null once this method returns.
                stringResult = null;
                objListErrorMessage = null;
                stringErrorMessage = null;
                stringAction = null;
                objServerSettings = null;

            }
        }

        /// <summary>
        /// This method displays condiftioonal error/success messages depending on which enumerator 
        /// message type is passed so as to provide freedom from tedious code repitition each time the same
        /// conditional compilation needs to be performed.
        /// </summary>
        /// <param name="objMessageType">Enumerator message type identifier.</param>
        public static void ShowWindowMessage(MessageWindowTypes objMessageType)
        {
            // Each enum value maps to one message ID with English text. Enum values not matched by
            // any branch show nothing.
            try
            {
                // Restores the normal cursor before any popup so the user can click it.
                Mouse.OverrideCursor = null;
                if (objMessageType == MessageWindowTypes.success)
                {
                    // Success popups appear only when the MessageControler app setting is absent
                    // or exactly "Y". Any other value, such as "N", silences only this success
                    // message. All branches also need objDatasetSAP to be loaded.
                    if ((System.Configuration.ConfigurationManager.AppSettings["MessageControler"] == null || System.Configuration.ConfigurationManager.AppSettings["MessageControler"].ToString() == "Y") && CommonFunctions.objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00001", "Transaction completed successfully.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.noRecordsFound)
                {
                    // The other message types ignore MessageControler and depend only on
                    // objDatasetSAP being non-null. Before that dataset is loaded, nothing is
                    // shown.
                    if (CommonFunctions.objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00002", "No records found.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.restricted)
                {
                    if (CommonFunctions.objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00003", "Record must be entered or deleted first.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.recordProtected)
                {
                    if (CommonFunctions.objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00004", "Record protected against changes.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.transactionFailed)
                {
                    if (CommonFunctions.objDatasetSAP != null)
                    {
                        ShowSystemMessage("SYS_MSG_00006", "Transaction failed.");
                    }
                }
                else if (objMessageType == MessageWindowTypes.childExist)
                {
                    if (CommonFunctions.objDatasetSAP != null)
                    {
                        // The ID order does not follow the branch order: childExist uses
                        // SYS_MSG_00005 and transactionFailed uses SYS_MSG_00006.
                        ShowSystemMessage("SYS_MSG_00005", "Cannot delete master record when matching detail records exist.");
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while showing the message is reported through ShowException and is not
                // rethrown to the caller.
                ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// This method displays the user the warning given in the parameter stringMessage, and with the given title.
        /// </summary>
        /// <param name="stringTitle">Title of the warning.</param>
        /// <param name="stringMessage">Warning message.</param>
        public static void ShowWarningMessage(string stringTitle, string stringMessage)
        {
            // Resets the shared stringResult like ShowErrorMessage does; the finally block clears
            // it to null again.
            stringResult = new string[7];
            

            try
            {
                Mouse.OverrideCursor = null;
                // The WPF MessageBox is modal, with an OK button and a warning icon, so the call
                // returns only after the user dismisses it.
                MessageBox.Show(stringMessage, stringTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (Exception e)
            {
                ShowException(e);
            }
            finally
            {
                // Clearing the parameters only affects local copies; the caller's strings are
                // untouched.
                stringResult = null;
                stringMessage = null;
                stringTitle = null;
            }
        }
     
        #region CONFIRMATION FUNCTIONS
        /// <summary>
        /// Displays confirmation dialog depending upon the argument passed as stringMessageID to the method.
        /// </summary>
        /// <param name="stringMessageID">Message ID string.</param>
        /// <returns>MessageBoxResult instance.</returns>
        public static MessageBoxResult ShowConfirmMessage(string stringMessageID)
        {
            try
            {
                // Restores the normal cursor so the confirmation can be answered with the mouse.
                Mouse.OverrideCursor = null;
                // A null ID returns MessageBoxResult.None with no dialog, so callers must treat
                // None as neither yes nor no.
                if (stringMessageID != null)
                {
                    // These three IDs get only Yes and No, so code handling them never receives
                    // Cancel. Every other ID gets Yes, No and Cancel.
                    if (stringMessageID == "SYS_MSG_00146" || stringMessageID == "SYS_MSG_CLS_00826" || stringMessageID == "SYS_MSG_CLS_00881")
                    {
                        // The single-argument ShowSystemMessage returns the message text used as
                        // the dialog body; the title is always "Confirmation".
                        return MessageBox.Show(ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    }
                    else
                    {
                        return MessageBox.Show(ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                    }
                }
                else
                    return MessageBoxResult.None;
            }
            catch (Exception e)
            {
                // Any failure while building or showing the dialog also yields None, the same
                // result as a null ID.
                ShowException(e);
                e = null;
                return MessageBoxResult.None;
            }
        }

        /// <summary>
        /// Displays confirmation dialog depending upon the argument passed as stringQuestion to the method.
        /// </summary>
        /// <param name="stringQuestion">Message ID string.</param>
        /// <param name="objMessageBoxButton">Buttons to display.</param>
        /// <returns>MessageBoxResult instance.</returns>
        public static MessageBoxResult ShowConfirmMessage(string stringQuestion, MessageBoxButton objMessageBoxButton)
        {
            try
            {
                // Restores the normal cursor before the dialog opens.
                Mouse.OverrideCursor = null;

                // Only SYS_MSG_00019 and SYS_MSG_00317 are recognised. Any other value, including
                // null, returns None without a dialog, so the caller's button choice applies only
                // to these two IDs.
                if (stringQuestion == "SYS_MSG_00019")
                {
                    return MessageBox.Show(ShowSystemMessage("SYS_MSG_00019"), "Confirmation", objMessageBoxButton, MessageBoxImage.Question);
                }
                else if(stringQuestion == "SYS_MSG_00317")
                {
                    return MessageBox.Show(ShowSystemMessage("SYS_MSG_00317"), "Confirmation", objMessageBoxButton, MessageBoxImage.Question);
                }
                else
                {
                    return MessageBoxResult.None;
                }
            }
            catch (Exception e)
            {
                // Failures are reported and mapped to None, like the single-argument overload.
                ShowException(e);
                e = null;
                return MessageBoxResult.None;
            }
        }


        /// <summary>
        /// Opens the custom GSConfirmMessage window and returns the choice it leaves in the shared
        /// intMessageResult.
        /// </summary>
        public static MessageBoxResult ShowGsConfirmMessage(string stringMessageID)
        {
            try
            {

                // With a null ID no window opens, but the method still returns whatever
                // intMessageResult holds at that moment.
                if (stringMessageID != null)
                {
                    GSConfirmMessage objConfirmMessage = new GSConfirmMessage(CommonFunctions.ShowSystemMessage(stringMessageID));
                    // The window is given AssignConfirmDate as its PassDatas delegate, so a date
                    // it passes back is stored in the shared objDateTimeConfirm.
                    objConfirmMessage.delPassDatas = new GSConfirmMessage.PassDatas(AssignConfirmDate);
                    CommonFunctions.ShowWindow(objConfirmMessage);
                }
                // The stored number is converted to a 16-bit integer and cast to MessageBoxResult.
                // For example 6 becomes Yes and 7 becomes No. A value outside the Int16 range
                // throws and lands in the catch.
                return (MessageBoxResult)Convert.ToInt16(CommonFunctions.intMessageResult);

            }
            catch (Exception e)
            {
                // Unlike the MessageBox-based confirm methods, a failure here returns No rather
                // than None.
                ShowException(e);
                e = null;
                return MessageBoxResult.No;
            }
        }

        /// <summary>
        /// Same flow as ShowGsConfirmMessage, but it shows the GSCopyJob window and reads its
        /// answer from the shared intMessageResult.
        /// </summary>
        public static MessageBoxResult ShowGsCopyJob(string stringMessageID)
        {
            try
            {

                // A null ID skips the window and returns the current intMessageResult unchanged.
                if (stringMessageID != null)
                {
                    GSCopyJob objConfirmMessage = new GSCopyJob(CommonFunctions.ShowSystemMessage(stringMessageID));
                    // Wires the same AssignConfirmDate delegate, so a date from this window also
                    // ends up in objDateTimeConfirm.
                    objConfirmMessage.delPassDatas = new GSCopyJob.PassDatas(AssignConfirmDate);
                    CommonFunctions.ShowWindow(objConfirmMessage);
                }
                return (MessageBoxResult)Convert.ToInt16(CommonFunctions.intMessageResult);

            }
            catch (Exception e)
            {
                // Failures are reported and mapped to No.
                ShowException(e);
                e = null;
                return MessageBoxResult.No;
            }
        }

        /// <summary>
        /// Displays conformation dialogs with the prefix as the first argument.
        /// </summary>
        /// <param name="stringPrefix">Prefix string.</param>
        /// <param name="stringMessageID">Message ID string.</param>
        /// <returns>MessageBoxResult instance.</returns>
        public static MessageBoxResult ShowConfirmMessage(string stringPrefix, string stringMessageID)
        {
            // Unlike the other ShowConfirmMessage overloads, this one does not reset
            // Mouse.OverrideCursor before showing the dialog.
            try
            {
                
                // A null ID returns None with no dialog, regardless of the prefix.
                if (stringMessageID != null)
                {
                    // Only these two IDs use the prefix, joined to the message text by a single
                    // space, with Yes/No buttons.
                    if (stringMessageID == "SYS_MSG_RMS_00142" || stringMessageID == "SYS_MSG_RMS_00154")
                    {
                        return MessageBox.Show(stringPrefix + ' ' + CommonFunctions.ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question);
                    }
                    else if (stringMessageID == "SYS_MSG_CLS_00355" || stringMessageID == "SYS_MSG_RMS_00188")
                    {
                        // The fifth MessageBox argument is the default result, so for these two
                        // IDs pressing Enter answers No.
                        return MessageBox.Show(CommonFunctions.ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question,MessageBoxResult.No);
                        
                    }
                    else if (stringMessageID == "SYS_MSG_RMS_00200")
                    {
                        // For this ID the default result is Yes, so Enter confirms.
                        return MessageBox.Show(CommonFunctions.ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes);
                    }
                    else
                    {
                        // Every other ID ignores the prefix and shows Yes/No/Cancel with no
                        // explicit default.
                        return MessageBox.Show(CommonFunctions.ShowSystemMessage(stringMessageID), "Confirmation", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                    }
                }
                else
                    return MessageBoxResult.None;
            }
            catch (Exception e)
            {
                // Failures are reported through ShowException and mapped to None.
                ShowException(e);
                e = null;
                return MessageBoxResult.None;
            }
        }
        #endregion

        
        /// <summary>
        /// Stores the date returned by the confirmation dialog (FCS0201- Consignment Shipment Interface).
        /// </summary>
        /// <param name="objDateTimeConfirmDate">Confirmed date.</param>
        public static void AssignConfirmDate(DateTime objDateTimeConfirmDate)
        {
            try
            {
                // Stores the date in the shared objDateTimeConfirm, where it stays until the next
                // assignment; this method returns nothing to the dialog.
                objDateTimeConfirm = objDateTimeConfirmDate;
            }
            catch (Exception exception)
            {
                ShowException(exception);
                exception = null;
            }
        }

        #region QUERY FORMING FUNCTIONS
        /// <summary>
        /// This method forms a where condition string based on the controls passed as the list array. 
        /// Currently it principally applies a filter based on two controls, a GsTextBox and a GsDatePicker control.
        /// </summary>
        /// <param name="objControls">Array of two controls, a GsTextBox and a GsDatePicker.</param>
        /// <returns>Where criteria string.</returns>
        public static string FormCondition(object[] objControls)
        {

            // With no usable controls the result stays empty, which the caller receives as "" and
            // can tell apart from null, the failure result.
            string stringCondition = ""; 

            try
            {

                #region FORM CONDITION

                // A null array throws here and is caught below, so the method then returns null.
                foreach (object objControl in objControls)
                {
                    // A text box counts only if its text has something besides '%' characters, so
                    // "%" or "%%" adds no condition. Its Tag must hold a non-null column name.
                    if ((objControl) is GsTextBox && ((TextBox)(GsTextBox)objControl).Text.ToString().Replace("%", "").Length > 0)
                    {
                        // A value the user already starts or ends with '%' (after trimming) is
                        // used as typed. Otherwise a trailing '%' is added for a prefix match. For
                        // example, Tag NAME with text " ab " gives NAME LIKE 'ab%' AND, while
                        // "%ab" gives NAME LIKE '%ab' AND.
                        if (((TextBox)(GsTextBox)objControl).Text.ToString().Trim().StartsWith("%") || ((TextBox)(GsTextBox)objControl).Text.ToString().Trim().EndsWith("%"))
                        {
                            // Single quotes are doubled so the value stays inside its SQL string
                            // literal; O'Neil becomes 'O''Neil'.
                            stringCondition += ((GsTextBox)objControl).Tag.ToString() + " LIKE '" + ((GsTextBox)objControl).Text.ToString().Trim().Replace("'", "''") + "' AND ";
                        }
                        else
                        {
                            stringCondition += ((GsTextBox)objControl).Tag.ToString() + " LIKE '" + ((GsTextBox)objControl).Text.ToString().Trim().Replace("'", "''") + "%' AND ";
                        }
                    }
                    else if (objControl is GsDateTimePicker)
                    {
                        if ((objControl as GsDateTimePicker) != null)
                        {
                            // A date picker with no selected date adds no condition.
                            if (((GsDateTimePicker)objControl).SelectedDate != null)
                            {
                                DateTime dtDate = ((GsDateTimePicker)objControl).SelectedDate.Value;
                                if (((GsDateTimePicker)objControl).SelectedDate.ToString() != "")
                                {
                                    // A new DateTimeFormatInfo gives invariant-culture formatting,
                                    // so the month is always a three-letter English abbreviation,
                                    // with two-digit day and year and a 24-hour time. The
                                    // comparison is exact equality on the Tag column.
                                    stringCondition += ((GsDateTimePicker)objControl).Tag.ToString() + " = '" + ((GsDateTimePicker)objControl).SelectedDate.Value.ToString("dd-MMM-yy HH:mm:ss", new DateTimeFormatInfo()) + "' AND ";
                                }

                            }
                        }
                    }
                }

                // Each condition ends in "' AND ", so a non-empty result always passes this test.
                if (stringCondition.Length > 3 && stringCondition.EndsWith("' AND "))
                {
                    // Remove(Length - 4) drops the final "AND " but keeps the space before it. For
                    // example, NAME LIKE 'ab%' AND becomes AND(NAME LIKE 'ab%' ). The leading AND
                    // lets the caller append the result to an existing WHERE clause.
                    stringCondition = "AND(" + stringCondition.Remove(stringCondition.Length - 4) + ")";
                }

                #endregion

                return stringCondition;

            }
            catch (Exception objException)
            {
                // Any failure is reported and null is returned instead of a partial condition.
                ShowException(objException);
                return null;
            }

        }
        #endregion

        #region Write ins and outs in a file
        /// <summary>
        /// Appends the given strings to a per-day text file in a Log folder derived from the
        /// TimeLogLocation app setting.
        /// </summary>
        public static void WriteinPutsLog(string[] stringInputs)
        {
            DateTimeFormatInfo dtMonthDayFormat;
            string stringTimeLogLocation = "";
            try
            {
                // A null array writes nothing, and no folder or file is created.
                if (stringInputs != null)
                {
                    // The setting is used only when the key exists and is non-empty; otherwise a
                    // fixed default folder under the C: drive is used.
                    if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Contains("TimeLogLocation") && System.Configuration.ConfigurationManager.AppSettings["TimeLogLocation"].ToString().Length > 0)
                    {
                        stringTimeLogLocation = System.Configuration.ConfigurationManager.AppSettings["TimeLogLocation"].ToString();
                    }
                    else
                    {
                        stringTimeLogLocation = "C:\\Evtaren\\G8CLS\\TimeLogs\\";
                    }

                    // GetDirectoryName keeps everything before the last separator. A configured
                    // value must end in a backslash to be used whole: X:\A\B\ gives X:\A\B, but
                    // X:\A\B gives X:\A.
                    string stringLogPath = System.IO.Path.GetDirectoryName(stringTimeLogLocation);
                    // The file name comes from the ShortDatePattern of the format info filled in
                    // by DateTimeFormatInformation.
                    DateTimeFormatInformation(out dtMonthDayFormat);
                    // Naming the file by today's date puts all calls made on one day into the same
                    // file.
                    string stringD = DateTime.Now.ToString(dtMonthDayFormat.ShortDatePattern);
                    String stringTimeofDay = DateTime.Now.ToString(dtMonthDayFormat.LongDatePattern);
                    // Logs always go into a "Log" subfolder under the derived directory.
                    String stringLogLocation = stringLogPath + "\\Log";
                    string stringLogFilePath = stringLogLocation + "\\" + stringD + ".txt";

                    // CreateDirectory also creates any missing parent folders.
                    if (!System.IO.Directory.Exists(stringLogLocation + "\\"))
                    {
                        System.IO.Directory.CreateDirectory(stringLogLocation + "\\");
                    }

                    System.IO.StreamWriter sw;
                    // Both branches write the same content and differ only in creating a new file
                    // or appending to the existing one.
                    if (!System.IO.File.Exists(stringLogFilePath))
                    {
                        sw = System.IO.File.CreateText(stringLogFilePath);
                        foreach (string str in stringInputs)
                        {
                            // Each input becomes its own line ending in " ,", and "Log Ended"
                            // closes the block written by this call.
                            sw.WriteLine(str + " ,");
                        }
                        sw.WriteLine("Log Ended");
                        // Close flushes the writer, so the lines reach the file before the method
                        // returns.
                        sw.Close();
                    }
                    else
                    {
                        sw = System.IO.File.AppendText(stringLogFilePath);
                        foreach (string str in stringInputs)
                        {
                            sw.WriteLine(str + " ,");
                        }
                        sw.WriteLine("Log Ended");
                        sw.Close();
                    }
                }
            }
            catch (Exception e)
            {
                // File system failures, such as a missing drive or no write access, are reported
                // through ShowException and the entries are lost.
                ShowException(e);
            }

        }
        #endregion


        /// <summary>
        /// GET SETTINGS DETAILS OF PRODUCTS AS PER CUSTOMER
        /// </summary>
        /// <param name="stringCustomerID">Customer ID.</param>
        /// <param name="SupplierID">Supplier ID.</param>
        /// <param name="objDataRowCurrent">Row receiving the product settings.</param>
        public static void ProductSettings(string stringCustomerID, string SupplierID, DataRow objDataRowCurrent)
        {
            // These values are filled only on the conversion-location path, from the selected rows
            // of the page's two grids.
            String stringDockCode = null;
            String stringLocationID = null;
            String stringStockStatus = null;
            String stringQty = null;
            String stringQty2 = null;

            String stringWhereCon = null;
            int intRecordCount;
            
            // Holds the rows matched in the chosen product source; the first match supplies the
            // settings copied onto the current row.
            DataRow[] drXPath = null;  // taking row for Pick by By orders 

            try
            {
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                {
                }
                // When no row is passed, the selected row of objDataGridCurrent is used if it is a
                // DataRowView. Otherwise the row stays null and only the final merge step is
                // reached, which then throws into the catch.
                if (objDataRowCurrent == null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                }

                #region FILTER CUSTOMER(CUS)/SUPPLIER(SUP)/CUS&SUP(BE) WISE DATA

                // The ITEM value of "WMS Settings" picks the ownership filter: CUS filters by
                // customer, SUP by supplier, BE adds nothing. Any other value leaves
                // stringWhereCon null, which adds nothing when concatenated.
                if (CommonFunctions.objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "CUS")
                {
                    stringWhereCon = " AND BECUS_ID ='" + stringCustomerID + "'";
                }
                else if (CommonFunctions.objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "SUP")
                {
                    stringWhereCon = " AND BESUP_ID ='" + SupplierID + "'";
                }
                else if (CommonFunctions.objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "BE")
                {
                    stringWhereCon = "";
                }
                #endregion
                #region FILTER BASED ON PRODUCT INDICATOR R/H/C/P(RELEASE/HUB/CONVERSION/PI)
                // The lookup runs only when the LOV dataset and a row exist and at least one of
                // the listed cached product tables is present.
                if (CommonFunctions.objDatasetLOV != null && objDataRowCurrent != null)
                {
                    if (CommonFunctions.objDatasetLOV.Tables.Contains("UserProducts") || CommonFunctions.objDatasetLOV.Tables.Contains("HubProducts") || CommonFunctions.objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") || CommonFunctions.objDatasetLOV.Tables.Contains("FOP0216ProductProfiles") || CommonFunctions.objDatasetLOV.Tables.Contains("FOP0214ProductProfiles"))
                    {
                        // The row qualifies only if it has a non-empty BEI_ID, the customer ID is
                        // not an empty string, SETTINGS_FLAGS is "false" in any letter case, and a
                        // DML_INDICATOR column exists.
                        if (objDataRowCurrent.Table.Columns.Contains("BEI_ID") && objDataRowCurrent["BEI_ID"].ToString().Length > 0 && stringCustomerID != "" && objDataRowCurrent.Table.Columns.Contains("SETTINGS_FLAGS") && objDataRowCurrent["SETTINGS_FLAGS"].ToString().ToUpper() == "FALSE" && objDataRowCurrent.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            // Only rows marked "I" or "DEFAULT" are filled; other rows fall
                            // through to the merge at the end.
                            if (objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "I" || objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "DEFAULT")
                            {
                                // A missing INV_BY_CURRENCY column is treated as a sign that
                                // objDataTableWMSSettings has not been merged into this row's
                                // table yet. The merge adds any columns the table lacks.
                                if (!objDataRowCurrent.Table.Columns.Contains("INV_BY_CURRENCY"))//
                                {
                                    objDataRowCurrent.Table.Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                                }

                                // Quotes in the product ID are doubled because the ID is placed
                                // inside quoted literals in the Select filters and the server
                                // where fragments.
                                String stringProductID = objDataRowCurrent["BEI_ID"].ToString().Replace("'", "''");
                                if (objDataRowCurrent.Table.Columns.Contains("SETTINGS_FLAGS"))
                                {
                                    // The flag is set before the lookup, so a second call on the
                                    // same row is skipped even if this lookup finds no product.
                                    objDataRowCurrent["SETTINGS_FLAGS"] = "true";
                                }

                                #region RELEASE
                                // The page Tag prefix chooses the product source. In each case a
                                // cached LOV table is used when it exists and has rows; otherwise
                                // the server is queried.
                                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0305")) //Release Product Maintenance
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables.Contains("ReleaseProducts") && CommonFunctions.objDatasetLOV.Tables["ReleaseProducts"].Rows.Count > 0)
                                    {
                                        // Matches cached rows on both product ID and customer.
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["ReleaseProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else
                                    {
                                        // A new list-of-values proxy is created for each server
                                        // fallback.
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());

                                        #region Option R1V1 To retrieve LOV locations

                                        // The where fragment compares IDs in upper case. The
                                        // status and result are written to the shared stringStatus
                                        // and stringResult, and the returned first table is
                                        // filtered again below.
                                        DataSet objDataSetR2V1 = objListOfValues.ReteriveRelease_ProductsR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion

                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                }
                                #endregion
                                #region HUB
                                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0301") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0333") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0334") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0302") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0304"))
                                {
                                    // Hub pages use the HubProducts cache when it is present and
                                    // non-empty.
                                    if (CommonFunctions.objDatasetLOV.Tables.Contains("HubProducts") && CommonFunctions.objDatasetLOV.Tables["HubProducts"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["HubProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else
                                    {
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                        #region Option R1V1 To retrieve LOV locations

                                        DataSet objDataSetR2V1 = objListOfValues.ReteriveHub_ProductR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID + "'))", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion

                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                }
                                #endregion
                                #region CONVERSIONLOCATION
                                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FWM0303")) //Conversion Location Profile
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables.Contains("ConversionProducts") && CommonFunctions.objDatasetLOV.Tables["ConversionProducts"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["ConversionProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else
                                    {
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                        // Both grids are found by name on the current page; if
                                        // either name is missing, FindName returns null and the
                                        // access throws into the catch. Values stay null when a
                                        // grid has no DataRowView selected.
                                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                                        {
                                            stringDockCode = ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                                        }
                                        if ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                                        {
                                            stringLocationID = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["ISN_ID"].ToString();
                                            stringStockStatus = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["BELOC_ID"].ToString();
                                            stringQty = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["QTY"].ToString();
                                            stringQty2 = ((CommonFunctions.objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["QTY_2"].ToString();

                                        }
                                        #region Option R1V1 To retrieve LOV locations

                                        // The argument array order is customer, dock code, two
                                        // nulls, then the four values taken from the second grid's
                                        // selected row.
                                        DataSet objDataSetR2V1 = objListOfValues.ReteriveConversionLocByISNR1V1(new string[] { stringCustomerID, stringDockCode, null, null, stringLocationID, stringStockStatus, stringQty, stringQty2 }, " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion
                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                }
                                #endregion
                                #region FOP01*, FFR0102-GENERATE PICK LIST BY ORDERS
                                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP01") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0102"))//Application Products
                                {
                                    // These pages use the UserProducts cache when it is present
                                    // and non-empty.
                                    if (CommonFunctions.objDatasetLOV.Tables.Contains("UserProducts") && CommonFunctions.objDatasetLOV.Tables["UserProducts"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else
                                    {
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                        #region Option R1V1 To retrieve LOV locations

                                        DataSet objDataSetR2V1 = objListOfValues.ApplicationProductsLOVR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion
                                        // Server rows are filtered by ID plus the ownership filter
                                        // from WMS Settings, not by BECUS_ID directly.
                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + stringWhereCon);
                                    }
                                }
                                #endregion
                                #region FOP02* - GENERATE PICK LIST BY ORDERS
                                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0201") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FFR0202")||CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0214")|| CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0216"))
                                {
                                    // Rules are checked in order: pick by orders, by items, by
                                    // group orders, then page-specific profile tables. A null
                                    // objDataRowRules always takes this first branch, so the later
                                    // null tests matter only when a rules row exists.
                                    if (objDataRowRules == null || objDataRowRules["PICK_BY_ORDERS"].ToString() == "Y")
                                    {
                                        // FOP0216 and FOP0214 pages first try their own cached
                                        // profile tables; otherwise FOP0201ProductProfiles is
                                        // used, and the server is called as a last resort.
                                        if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0216") && CommonFunctions.objDatasetLOV.Tables.Contains("FOP0216ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0216ProductProfiles"].Rows.Count > 0)
                                        {
                                            drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0216ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                        else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0214") && CommonFunctions.objDatasetLOV.Tables.Contains("FOP0214ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0214ProductProfiles"].Rows.Count > 0)
                                        {
                                            drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0214ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Rows.Count > 0)
                                        {
                                            drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                        else
                                        {
                                            objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                            #region Option R1V1 To retrieve LOV locations

                                            DataSet objDataSetR2V1 = objListOfValues.ReterivePIProductsR1V1(stringCustomerID, "", " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                            #endregion
                                            // Only this server result is checked for null; if it
                                            // is null, drXPath stays null and no settings are
                                            // copied.
                                            if (objDataSetR2V1 != null)
                                            {
                                                drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                            }
                                        }
                                    }

                                    else if (objDataRowRules == null || objDataRowRules["PICK_BY_ITEMS"].ToString() == "Y")
                                    {
                                        // Item picking uses the UserProducts cache, falling back
                                        // to the application products query with the ownership
                                        // filter.
                                        if (CommonFunctions.objDatasetLOV.Tables.Contains("UserProducts") && CommonFunctions.objDatasetLOV.Tables["UserProducts"].Rows.Count > 0)
                                        {
                                            drXPath = CommonFunctions.objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                        else
                                        {
                                            objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                            #region Option R1V1 To retrieve LOV locations

                                            DataSet objDataSetR2V1 = objListOfValues.ApplicationProductsLOVR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                            #endregion
                                            drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + stringWhereCon);
                                        }
                                    }
                                    else if (objDataRowRules == null || objDataRowRules["PICK_BY_GRP_ORDERS"].ToString() == "Y")
                                    {
                                        // Group-order picking uses the SumOfGrpProducts cache when
                                        // it has rows.
                                        if (CommonFunctions.objDatasetLOV.Tables.Contains("SumOfGrpProducts") && CommonFunctions.objDatasetLOV.Tables["SumOfGrpProducts"].Rows.Count > 0)
                                        {
                                            drXPath = CommonFunctions.objDatasetLOV.Tables["SumOfGrpProducts"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                        else
                                        {
                                            objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                            #region Option R1V1 To retrieve LOV locations

                                            // The dock code comes from the selected row of
                                            // datagridLevel1; with no selection, the cast gives
                                            // null and the access throws into the catch.
                                            DataSet objDataSetR2V1 = objListOfValues.ReteriveSumOfGrpProductsR1V1(stringCustomerID, null, ((CommonFunctions.objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString(), null, "WO", "OUT", " AND (Upper(ISN.BEI_ID) = Upper('" + stringProductID + "'))", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                            #endregion
                                            // These server rows are matched on BEI_ID instead of
                                            // ID.
                                            drXPath = objDataSetR2V1.Tables[0].Select("BEI_ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                        }
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0216") && CommonFunctions.objDatasetLOV.Tables.Contains("FOP0216ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0216ProductProfiles"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0216ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0214") && CommonFunctions.objDatasetLOV.Tables.Contains("FOP0214ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0214ProductProfiles"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0214ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else if (CommonFunctions.objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    else
                                    {
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                        #region Option R1V1 To retrieve LOV locations

                                        DataSet objDataSetR2V1 = objListOfValues.ReterivePIProductsR1V1(stringCustomerID, "", " AND (Upper(ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion
                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }

                                }
                                #endregion
                                #region FOP0202- AUTO CONFIRM WAVE
                                else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") && CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Rows.Count > 0)
                                    {
                                        drXPath = CommonFunctions.objDatasetLOV.Tables["FOP0201ProductProfiles"].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                    // The server is queried only when the cache was searched and
                                    // matched nothing. If the cached table is missing or empty,
                                    // drXPath stays null, no query is made and nothing is copied.
                                    if (drXPath != null && drXPath.Length == 0)
                                    {
                                        objListOfValues = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                                        #region Option R1V1 To retrieve LOV locations

                                        // This fragment qualifies the column as ISN.ID, unlike the
                                        // other PI product queries.
                                        DataSet objDataSetR2V1 = objListOfValues.ReterivePIProductsR1V1(stringCustomerID, "", " AND (Upper(ISN.ID) = Upper('" + stringProductID + "'))", "", 1, 2, out intRecordCount, out stringStatus, out stringResult);
                                        #endregion
                                        drXPath = objDataSetR2V1.Tables[0].Select("ID ='" + stringProductID + "'" + " AND BECUS_ID ='" + stringCustomerID + "'");
                                    }
                                }
                                #endregion
                                
                                // Only the first matching row is used. The current row must
                                // already have these nine columns, otherwise the assignment throws
                                // into the catch. All values are copied as strings.
                                if (drXPath != null && drXPath.Length > 0)
                                {
                                    objDataRowCurrent["LOT_NO_FLAG"] = drXPath[0]["LOT_NO_FLAG"].ToString();
                                    objDataRowCurrent["SERIAL_NO_FLAG"] = drXPath[0]["SERIAL_NO_FLAG"].ToString();
                                    objDataRowCurrent["BATCH_NO_FLAG"] = drXPath[0]["BATCH_NO_FLAG"].ToString();
                                    objDataRowCurrent["VARIABLE_WEIGHT_FLAG"] = drXPath[0]["VARIABLE_WEIGHT_FLAG"].ToString();
                                    objDataRowCurrent["VARIABLE_VOLUME_FLAG"] = drXPath[0]["VARIABLE_VOLUME_FLAG"].ToString();
                                    objDataRowCurrent["UOM_METHOD"] = drXPath[0]["UOM_METHOD"].ToString();
                                    objDataRowCurrent["MFG_FLAG"] = drXPath[0]["MFG_FLAG"].ToString();
                                    objDataRowCurrent["SHELF_LIFE_FLAG"] = drXPath[0]["SHELF_LIFE_FLAG"].ToString();
                                    objDataRowCurrent["CYCLE_COUNT_DAYS"] = drXPath[0]["CYCLE_COUNT_DAYS"].ToString();
                                    // Each ORIGINAL_* value is copied only when the target row and
                                    // the source row both have the paired column, so missing
                                    // columns are skipped rather than raising an error.
                                    if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_QTY_AVAILABLE") && drXPath[0].Table.Columns.Contains("QTY_AVAILABLE"))
                                    {
                                        objDataRowCurrent["ORIGINAL_QTY_AVAILABLE"] = drXPath[0]["QTY_AVAILABLE"].ToString();
                                    }
                                    if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT") && drXPath[0].Table.Columns.Contains("GROSS_WEIGHT"))
                                    {
                                        objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"] = drXPath[0]["GROSS_WEIGHT"].ToString(); ;
                                    }
                                    if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT") && drXPath[0].Table.Columns.Contains("NET_WEIGHT"))
                                    {
                                        objDataRowCurrent["ORIGINAL_NET_WEIGHT"] = drXPath[0]["NET_WEIGHT"].ToString(); ;
                                    }
                                    if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME") && drXPath[0].Table.Columns.Contains("VOLUME"))
                                    {
                                        objDataRowCurrent["ORIGINAL_VOLUME"] = drXPath[0]["VOLUME"].ToString(); ;
                                    }

                                }
                                // Returns early so the merge below is not repeated for rows
                                // already handled. A row with no match keeps its old flags but is
                                // still marked as processed.
                                return;
                            }
                        }
                    }
                }

                #endregion

                // Rows that skipped the lookup still get the WMS settings columns merged into
                // their table.
                if (!objDataRowCurrent.Table.Columns.Contains("INV_BY_CURRENCY"))//
                {
                    objDataRowCurrent.Table.Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                }
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                // Both catch blocks report the exception the same way and the caller gets no
                // error; the row may be left partly updated.
                ShowException(objArgumentNullException);
                objArgumentNullException = null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {               
                // Clears the local match array on every exit path.
                drXPath = null;
            }
        }
    }
}
