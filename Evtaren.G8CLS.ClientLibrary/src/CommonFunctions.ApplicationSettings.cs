/*
 * Loads the signed-in user's application settings from the server at startup into the shared
 * static fields of CommonFunctions, and joins arrays into one. ApplicationSettings clears the
 * cached datasets, fills in the user ID if none is set, and can verify the connection first. It
 * then asks the server for the settings dataset. On success it copies row 0 of the "Default
 * Settings" table into static fields, the thread culture, the value converters' formats, the
 * command gestures and the shortcut keys, and then fetches an exchange rate and the server time
 * zone. On failure it shows messages and may shut the application down. ConcatenateArrays stands
 * apart: it builds one array of the shared element type from several arrays.
 */
namespace Evtaren.G8CLS.ClientLibrary
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.ServiceModel;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;

    using Evtaren.G8CLS.Proxy.Validation;
    using Evtaren.G8Proxy.Server;
    using Evtaren.UserControls;
    using WinForms = System.Windows.Forms;

    #endregion

    /// <summary>
    /// This class contains the functions used in all windows
    /// </summary>
    public partial class CommonFunctions
    {
        #region RoutedUICommand

        /// <summary>
        /// The ApplicationSettings function should be called on the startup of the Application, in before 
        /// calling the InitializeComponent function
        /// It contain the following information.
        /// 1. Assign RoutedUICommands on the Shortcut and Master
        /// 2. Get Application data from the Server
        /// 3. Get Data for Business Unit and give it to the Dataset
        /// </summary>
        /// <param name="objRoutedUICommands">All Shortcut are passed as the array</param>
        /// <param name="objApplicationCurrent">Current Application Object</param>
        /// <param name="stringComponents">Application Name whose Listof Values and Field Type needed</param>
        /// <param name="objPropertyWindowKey">Key associated with view Properties Window</param>
        /// <param name="objobjShortcutWindowKey">Key associated with Show ShortCut Window.</param>
        /// <param name="objEditorWindowKey">Key associated with the Editor</param>
        /// <param name="objKeyclone">Key associated with the Clone</param>
        /// <param name="objFeildCopy">Key associated with the Field Copy</param>
        /// <returns>The status returned by the server, "Not an authenticated user", "Error", or null on an exception</returns>
        /// <example> 
        /// This sample shows how to call the ApplicationSettings function.
        /// <code>
        /// <![CDATA[
        /// string[] stringRoutedUICommandNames;
        /// RoutedUICommand[] objRoutedUICommands; // Array of RoutedUICommand is Created
        /// 
        /// stringRoutedUICommandNames = new string[]
        ///                                 {
        ///                                     "Add",
        ///                                     "Close",
        ///                                     "Delete",
        ///                                     "Export",
        ///                                     "First",
        ///                                     "Help",
        ///                                     "Last",
        ///                                     "Next",
        ///                                     "NextBlock",
        ///                                     "Previous",
        ///                                     "Print",
        ///                                     "PrintPreview",
        ///                                     "Save",
        ///                                     "Ascending",
        ///                                     "Descending",
        ///                                     "ListValue"
        ///                                 };
        /// 
        /// int intObject;
        /// 
        /// objRoutedUICommands = new RoutedUICommand[stringRoutedUICommandNames.Length]; // Array of RoutedUICommand is Created
        /// 
        /// for (intObject = 0; intObject < stringRoutedUICommandNames.Length; intObject = intObject + 1)
        /// {
        ///     objRoutedUICommands[intObject] = (RoutedUICommand)FindResource(stringRoutedUICommandNames[intObject]);
        /// }
        /// 
        /// string stringResultSettings = CommonFunctions.ApplicationSettings(objRoutedUICommands, Application.Current, new string[] { "4009", "4003", "4032" }, Key.Z, Key.Z, Key.Z, Key.Z, Key.Z);
        /// switch (stringResultSettings)
        /// {
        ///     case "SUCCESS":
        ///         break;
        ///     default:
        ///         MessageBox.Show(stringResultSettings, "Error from Back End", MessageBoxButton.OK, MessageBoxImage.Error);
        ///         Application.Current.Shutdown();
        ///         return;
        /// }
        /// 
        ///]]>
        /// </code>
        /// </example>
        public static string ApplicationSettings(RoutedUICommand[] objRoutedUICommands, Application objApplicationCurrent, string[] stringComponents, Key objPropertyWindowKey, Key objobjShortcutWindowKey, Key objEditorWindowKey, Key objKeyclone, Key objFeildCopy)
        {
            // Every catch below returns null. The specific WCF exceptions come before
            // CommunicationException because they derive from it, and C# requires a derived catch
            // to appear before its base. The communication errors are written to the server log
            // through objServerSettings; anything else goes to ShowException.
            try
            {
                // All DataSetes are made null on the start of the Application

                objDatasetLOV = null;
                objDatasetLocalization = null;
                objDatasetSAP = null;
                objDatasetDefault = null;
                // Of the cached datasets, this is the only one reset to a new empty dictionary
                // rather than to null.
                objDatasetAppDefault = new Dictionary<string, DataSet>();
                objDatasetUserSettings = null;
                objDatasetTosave = null;
                objDatasetTodelete = null;

                // When business unit selection is enabled and stringBUidSelection is not "Y",
                // stringBeID is cleared. It is then refilled from the server's User_Business
                // column further down.
                if (stringBUidSelection != "Y" && stringBusinessUnitSelectionEnable != null && stringBusinessUnitSelectionEnable == "Y")
                {
                    // This is stored to enable the Defaut BU Window.
                    stringBeID = null;
                }

                // The Windows user name is used only when no user ID has been set yet, so an ID
                // set before this call is kept. Both fields start out equal and uppercased, for
                // example "abc" becomes "ABC".
                if (CommonFunctions.stringUserID == null)
                {
                    // This is stored to enable the Imperonation.
                    stringUserID = WinForms.SystemInformation.UserName.ToUpper();
                    stringImperUserID = WinForms.SystemInformation.UserName.ToUpper();
                }

                // A fresh server settings object is built for every call. The finally block sets
                // it back to null, so it is only available while this method runs, including in
                // the catch blocks that log through it.
                objServerSettings = new clsServerSettings(ServiceSettings());
                bool boolConnectionCheck = false;

                // The connection check runs only when boolConnectionOnOff is true. Otherwise
                // boolConnectionCheck stays false and the condition below relies on the switch
                // being off.
                if (boolConnectionOnOff == true)
                {
                    boolConnectionCheck = VerifyConnectionVersion1();
                }

                // This test reads the shared stringStatus, so the outcome depends on its value
                // after VerifyConnectionVersion1 returns. With the check switched off, the
                // settings are requested without looking at stringStatus at all.
                if (boolConnectionOnOff == false || (boolConnectionCheck == true && stringStatus == "SUCCESS"))
                {
                    // Dataset for the Settings
                    objDatasetSAP = objServerSettings.ApplicationSettings_805("windows", stringComponents, out stringStatus, out stringResult);

                    // The server call has just overwritten stringStatus and stringResult. Only
                    // "SUCCESS" fills in the settings. Any other status falls through to the
                    // license and error messages below and is returned without a shutdown.
                    if (stringStatus == "SUCCESS")
                    {
                        // When the Application is Success, the system get all the Data from the Dataset
                        objApplication = objApplicationCurrent;
                        // stringBeID is taken from the server only when business unit selection is
                        // enabled and either selection is not "Y" or boolBUCount is true. In all
                        // other cases the value it already holds is kept.
                        if (stringBUidSelection != "Y" || CommonFunctions.boolBUCount == true)
                        {
                            if (stringBusinessUnitSelectionEnable != null && stringBusinessUnitSelectionEnable == "Y")
                            {
                                // All user settings come from row 0 of "Default Settings". A
                                // missing table or an empty one throws here, lands in the general
                                // catch and makes the method return null.
                                stringBeID = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Business"].ToString();
                            }
                        }
                        // Default Application for the user
                        stringDefaultApplication = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultApplication"].ToString();

                        // Registering Application Master Tabels
                        GetApplicationMasterTabels();

                        // WMS Setting
                        WMSSettingTable();

                        // Runs after stringBeID has been set above, so it sees the server's
                        // business unit when that branch applied.
                        ChangeBusinessUnits();

                        // FAD1302 Report Config
                        GetServiceReportingConfig("FAD1302R1V1");

                        // Each command passed in whose Name matches a case adds its first input
                        // gesture to the static command of the same name. For example, a "Save"
                        // command whose first gesture is Ctrl+S gives CommonFunctions.Save that
                        // gesture. Gestures are appended to those the static command already
                        // holds.
                        foreach (RoutedUICommand objCurrentUICommand in objRoutedUICommands)
                        {
                            // A matching command with no input gestures throws at
                            // InputGestures[0], which ends up in the general catch.
                            switch (objCurrentUICommand.Name)
                            {
                                case "Close":
                                    CommonFunctions.Close.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Print":
                                    CommonFunctions.Print.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "PrintPreview":
                                    CommonFunctions.PrintPreview.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Add":
                                    CommonFunctions.Add.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Save":
                                    CommonFunctions.Save.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Delete":
                                    CommonFunctions.Delete.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "First":
                                    CommonFunctions.First.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Previous":
                                    CommonFunctions.Previous.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Next":
                                    CommonFunctions.Next.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Last":
                                    CommonFunctions.Last.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Ascending":
                                    CommonFunctions.Ascending.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Descending":
                                    CommonFunctions.Descending.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "ListValue":
                                    CommonFunctions.ListValue.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "NextBlock":
                                    CommonFunctions.NextBlock.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Editor":
                                    CommonFunctions.Editor.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "AuditTrial":
                                    CommonFunctions.AuditTrial.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Export":
                                    CommonFunctions.Export.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "TaskList":
                                    CommonFunctions.TaskList.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "UserSetting":
                                    CommonFunctions.UserSetting.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                case "Help":
                                    CommonFunctions.Help.InputGestures.Add(objCurrentUICommand.InputGestures[0]);
                                    break;
                                // Names with no case, for example any spelling not listed here,
                                // are ignored without error.
                                default:
                                    break;
                            }
                        }

                        // The five keys passed in are stored only on the success path; after a
                        // failure the static keys keep their earlier values.
                        objPropertyKey = objPropertyWindowKey;
                        objShortcutKey = objobjShortcutWindowKey;
                        objEditorKey = objEditorWindowKey;
                        objCloneKey = objKeyclone;
                        objFeildCopyKey = objFeildCopy;

                        // Stock Take Warehouse
                        stringStockTakeWarehouse = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_WareHouse"].ToString();

                        // Stock Take Customer
                        stringUserCustomer = objDatasetSAP.Tables["Default Settings"].Rows[0]["User_Customer"].ToString();

                        // Default Application for the user
                        stringDefaultApplication = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultApplication"].ToString();

                        //Default Dashboard
                        stringDefaultDashboard = objDatasetSAP.Tables["Default Settings"].Rows[0]["defaultDashboard"].ToString();

                        // ServerTimeZoneID
                        stringServerTimeZoneID = objDatasetSAP.Tables["Default Settings"].Rows[0]["Server_timeZone"].ToString();

                        // Default Currency
                        stringDefaultCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["Currency"].ToString();

                        // RegistrationNo
                        stringRptRegistrationNo = objDatasetSAP.Tables["Default Settings"].Rows[0]["RegNo"].ToString();

                        // TaxRefNo
                        stringRptTaxRefNo = objDatasetSAP.Tables["Default Settings"].Rows[0]["TaxNo"].ToString();

                        stringUserName = objDatasetSAP.Tables["Default Settings"].Rows[0]["userName"].ToString();

                        // An empty DecimalFormat gives 2 digits and "3" gives 3. Text that is not
                        // a number makes Convert.ToInt16 throw, which is caught by the general
                        // catch.
                        GsControlUpdated.intDigit = (objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalFormat"].ToString() != "") ? Convert.ToInt16(objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalFormat"].ToString()) : 2;
                        stringUserManager = objDatasetSAP.Tables["Default Settings"].Rows[0]["manager"].ToString();
                        stringUserEmailID = objDatasetSAP.Tables["Default Settings"].Rows[0]["email"].ToString();
                        stringUserEmailID1 = objDatasetSAP.Tables["Default Settings"].Rows[0]["Email"].ToString();
                        stringTelephoneNo = objDatasetSAP.Tables["Default Settings"].Rows[0]["TelephoneNo1"].ToString();
                        stringUserWebSite = objDatasetSAP.Tables["Default Settings"].Rows[0]["Website"].ToString();
                        stringUserFax = objDatasetSAP.Tables["Default Settings"].Rows[0]["Fax1"].ToString();
                        stringUserDepartment = objDatasetSAP.Tables["Default Settings"].Rows[0]["department"].ToString();
                        stringGSTRegNO = objDatasetSAP.Tables["Default Settings"].Rows[0]["RegNo"].ToString();
                        stringSysAdminGroup = objDatasetSAP.Tables["Default Settings"].Rows[0]["SysAdminGroup"].ToString();
                        // A CultureInfo built from a name is writable, so its NumberFormat can be
                        // changed below. When cultureName is blank, the current culture is copied
                        // by name for the same reason.
                        System.Globalization.CultureInfo culture;
                        if (objDatasetSAP.Tables["Default Settings"].Rows[0]["cultureName"].ToString().Trim().Length > 0)
                        {
                            culture = new System.Globalization.CultureInfo(objDatasetSAP.Tables["Default Settings"].Rows[0]["cultureName"].ToString());
                        }
                        else
                        {
                            culture = new System.Globalization.CultureInfo(System.Globalization.CultureInfo.CurrentCulture.Name);
                        }
                        // The server's decimal and group separators replace the culture's own and
                        // are also kept in stringDecimalSep and stringGrpSep. The typographic
                        // apostrophe ’ is replaced by the plain ', so "1’000" becomes "1'000".
                        culture.NumberFormat.NumberDecimalSeparator = stringDecimalSep = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();
                        culture.NumberFormat.NumberGroupSeparator = stringGrpSep = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        // Only the calling thread gets this culture; other threads keep their own.
                        // Every parse and format on this thread from here on uses the server
                        // separators.
                        Thread.CurrentThread.CurrentCulture = culture;
                        Thread.CurrentThread.CurrentUICulture = culture;

                        // Six ListView converters each get their own format column (Qty, Volume,
                        // Weight, Exrate, Currency, Unit) together with the same group and decimal
                        // separators. The separators are cleaned the same way as above.
                        string stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["QtyFormat"].ToString();
                        ListViewQtyValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewQtyValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewQtyValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["VolumeFormat"].ToString();
                        ListViewVolumeValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewVolumeValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewVolumeValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["WeightFormat"].ToString();
                        ListViewWeightValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewWeightValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewWeightValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["ExrateFormat"].ToString();
                        ListViewExrateValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewExrateValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewExrateValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["CurrencyFormat"].ToString();
                        ListViewMoneyValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewMoneyValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewMoneyValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        stringNumberFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["UnitFormat"].ToString();
                        ListViewUnitPriceValueConverter.strinNumberFormat = stringNumberFormat;
                        ListViewUnitPriceValueConverter.stringGroupSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["GroupSeparator"].ToString().Replace(@"’", "'");
                        ListViewUnitPriceValueConverter.stringDecimalSeperator = objDatasetSAP.Tables["Default Settings"].Rows[0]["DecimalSeparator"].ToString();

                        // Report formats turn each 'N' into '#' and each '9' into '0', so
                        // "NNN9.99" becomes "###0.00". Only five report formats are built;
                        // UnitFormat has none.
                        stringRptQtyFormat = objDatasetSAP.Tables["Default Settings"].Rows[0]["QtyFormat"].ToString();
                        stringRptQtyFormat = stringRptQtyFormat.Replace('N', '#').Replace('9', '0');
                        stringRptVolume = objDatasetSAP.Tables["Default Settings"].Rows[0]["VolumeFormat"].ToString();
                        stringRptVolume = stringRptVolume.Replace('N', '#').Replace('9', '0');
                        stringRptWeight = objDatasetSAP.Tables["Default Settings"].Rows[0]["WeightFormat"].ToString();
                        stringRptWeight = stringRptWeight.Replace('N', '#').Replace('9', '0');
                        stringRptExrate = objDatasetSAP.Tables["Default Settings"].Rows[0]["ExrateFormat"].ToString();
                        stringRptExrate = stringRptExrate.Replace('N', '#').Replace('9', '0');
                        stringRptCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["CurrencyFormat"].ToString();
                        stringRptCurrency = stringRptCurrency.Replace('N', '#').Replace('9', '0');

                        stringFontName = objDatasetSAP.Tables["Default Settings"].Rows[0]["LangFontName"].ToString();
                        doubleFontSize = Convert.ToDouble(objDatasetSAP.Tables["Default Settings"].Rows[0]["PageFontSize"].ToString());

                        //Setting Date time format
                        if (objDatasetSAP.Tables["DateTimeFormatSettings"] != null)
                        {
                            DateTimeValueConverter.stringDateFormat = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["shortDatePattern"].ToString();
                            DateTimeValueConverter.stringTimeFormat = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["timePattern"].ToString();
                            DateTimeValueConverter.stringTimeSeparator = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["timeSeparator"].ToString();
                            DateTimeValueConverter.stringAMSymbol = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["amSymbol"].ToString();
                            DateTimeValueConverter.stringPMSymbol = objDatasetSAP.Tables["DateTimeFormatSettings"].Rows[0]["pmSymbol"].ToString();
                        }

                        stringBOName = objDatasetSAP.Tables["Default Settings"].Rows[0]["BO_Name"].ToString();
                        stringAddress = objDatasetSAP.Tables["Default Settings"].Rows[0]["Address"].ToString();
                        stringCountryCode = objDatasetSAP.Tables["Default Settings"].Rows[0]["Country"].ToString();
                        stringCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["Currency"].ToString();
                        stringTaxCurrency = objDatasetSAP.Tables["Default Settings"].Rows[0]["TaxCurrency"].ToString();
                        stringRestrictedWarehouseAccess = objDatasetSAP.Tables["Default Settings"].Rows[0]["allWarEnabled"].ToString();
                        // The exchange rate is fetched only when a currency is set; otherwise it
                        // is "1". The rate call writes stringStatus again, so in that case the
                        // value returned below is the status of the rate lookup.
                        if (stringCurrency.Length > 0)
                        {
                            clsValidation objValidation = new clsValidation(ServiceSettings());
                            DateTimeFormatInfo dateInfo;
                            // Fills dateInfo, which is then used to format today's date as the
                            // string sent with the exchange rate request.
                            DateTimeFormatInformation(out dateInfo);
                            stringExrate = objValidation.ReteriveExratesR1V1(stringCurrency, System.DateTime.Today.ToString(dateInfo), out stringStatus, out stringResult);
                        }
                        else
                        {
                            stringExrate = "1";
                        }
                        // Fills objServerTimeZoneInfo as the last step before the status is
                        // returned.
                        GetServerTimeZone(out objServerTimeZoneInfo);
                        return stringStatus;
                    }

                    // Element 1 of stringResult carries the server's message. A license message
                    // gets its own message box; other errors are shown only when stringPassword is
                    // not null. In both cases the status is returned and the application keeps
                    // running.
                    if (stringResult[1] == "Invalid license key.")
                    {
                        MessageBox.Show("Un-Authorized License Copy. Please contact Evtaren immediately", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        if (stringPassword != null)
                        {
                            ShowErrorMessage(stringResult);
                        }
                    }
                    return stringStatus;
                }
                else
                {
                    // Reached when the connection check is switched on and either failed or left a
                    // status other than "SUCCESS". "Not an authenticated user" is returned as it
                    // is, with no shutdown, so the caller can act on it; any other message is
                    // shown and the application then shuts down.
                    if (stringStatus == "SUCCESS" && stringResult[1] != null)
                    {
                        if (stringResult[1] == "Not an authenticated user")
                        {
                            return stringResult[1];
                        }
                        else
                        {
                            MessageBox.Show(stringResult[1].ToString(), "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    else if (stringStatus != "SUCCESS")
                    {
                        ShowErrorMessage(stringResult);
                    }

                    // Shuts the application down and returns "Error". A caller that treats every
                    // result other than "SUCCESS" as a failure will also stop here.
                    objApplicationCurrent.ShutdownMode = ShutdownMode.OnExplicitShutdown;
                    objApplicationCurrent.Shutdown();
                    return "Error";
                }
            }
            catch (System.Net.Sockets.SocketException objException)
            {
                // Each communication catch logs the exception through the server settings object,
                // shows a fixed message, and returns null.
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show(objException.Message.ToString(), "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (AddressAccessDeniedException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("you are not allowed to access the particular address", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (ProtocolException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The Protocal configured with the server is in fault", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (ServerTooBusyException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The WebServer is too Busy to Access the Exception", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (ServiceActivationException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The Service Could not be Activated", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (CommunicationObjectAbortedException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The Commucation Made to the server will be aborted", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (EndpointNotFoundException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The Endpoint You are accessing is invalid", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (CommunicationException objException)
            {
                objServerSettings.WriteLog(ServiceSettings(), objException);
                MessageBox.Show("The Commucation is not made properly with server", "Exception", MessageBoxButton.OK, MessageBoxImage.Error);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {

                // Exceptions of any other type are reported only through ShowException, not
                // through the server log.
                ShowException(objException);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the returns inside the try, so objServerSettings
                // is null again whenever this method has returned.
                if (objServerSettings != null)
                {
                    objServerSettings = null;
                }
            }
        }

        /// <summary>
        /// Joins the given arrays in order into one new array of the first array's element type.
        /// For example, int[]{1,2} and int[]{3} give int[]{1,2,3}. Any error, including the
        /// argument checks below, is shown through ShowException and the method returns null
        /// instead of throwing.
        /// </summary>
        public static Array ConcatenateArrays(params Array[] objArray)
        {
            Array objResult = null;
            try
            {
                if (objArray == null)
                {
                    throw new ArgumentNullException("arrays");
                }
                if (objArray.Length == 0)
                {
                    throw new ArgumentException("No arrays specified");
                }

                // Element types must match exactly, so mixing string[] with object[] fails even
                // though a string is an object. A null entry in the list throws here or in the
                // loop and is caught below.
                Type typThis = objArray[0].GetType().GetElementType();
                int intAll = objArray[0].Length;

                for (int intLoop = 1; intLoop < objArray.Length; intLoop++)
                {
                    if (objArray[intLoop].GetType().GetElementType() != typThis)
                    {
                        throw new ArgumentException("Arrays must all be of the same type");
                    }
                    // intAll sums every length up front, so the result is allocated once at its
                    // full size.
                    intAll += objArray[intLoop].Length;
                }

                // Array.CreateInstance with a single length creates a one-dimensional, zero-based
                // array.
                objResult = Array.CreateInstance(typThis, intAll);

                int intTotalCopied = 0;

                foreach (Array objCurrentArray in objArray)
                {
                    // intTotalCopied is the write offset. After copying {1,2} it is 2, so {3}
                    // lands at index 2.
                    Array.Copy(objCurrentArray, 0, objResult, intTotalCopied, objCurrentArray.Length);
                    intTotalCopied += objCurrentArray.Length;
                }

            }
            catch (Exception objException)
            {
                // The thrown argument exceptions also end up here, so callers get null back rather
                // than an exception.
                ShowException(objException);
                objException = null;
                objResult = null;
            }

            return objResult;
        }

        #endregion ApplicationSettings
    }
}
