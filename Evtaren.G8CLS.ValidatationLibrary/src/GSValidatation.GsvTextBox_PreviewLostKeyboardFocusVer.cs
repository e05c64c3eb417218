/*
 * Holds static helpers of the validation class that work through shared static state: the current
 * page, the current data grid, the status and result strings filled by service calls, and the
 * stored report-settings row. ReportSettingRuls fetches the last report-setting record and keeps
 * its first row. The focus-loss handler branches on sender type, the control's Tag and the current
 * page's Tag prefix, then fills dates, runs weight and volume calculation, or fills district
 * details. IsValidate decides whether a field must have a value by checking its tag against a
 * fixed exemption list.
 */
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.UserControls;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using Microsoft.Win32;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Common Tasks Library  - Validations
    /// </summary>
    public partial class GSValidatation : ClientLibrary.CommonFunctions
    {
        /// <summary>
        /// Report Setting - Header Footer Position
        /// </summary>
        public static void ReportSettingRuls()
        {
            DataSet dsTable;
            AdminDataModification objAdminDataModification;
            try
            {
                // The service call writes into the shared stringStatus and stringResult, which the
                // next check reads.
                objAdminDataModification = new AdminDataModification(ServiceSettings("FAD1401R1V1"));
                dsTable = objAdminDataModification.LastRecord(null, out stringStatus, out stringResult);

                // The shared row is replaced only on a "SUCCESS" status with at least one row, so
                // otherwise it keeps whatever value it held before.
                if (stringStatus == "SUCCESS" && dsTable.Tables[0].Rows.Count > 0)
                {
                    objDataRowReportSettingsRule = dsTable.Tables[0].Rows[0];
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so callers cannot tell whether
                // the load succeeded.
                ShowException(ex);
            }
            finally
            {
                dsTable = null;
                objAdminDataModification = null;
            }
        }

        /// <summary>
        /// Gsv TextBox Preview Lost KeyboardFocus Ver
        /// </summary>
        public static void GsvTextBox_PreviewLostKeyboardFocusVer(object sender, KeyboardFocusChangedEventArgs e)
        {
            string stringMonthYear = null;
            GsTextBox objGsTextBox = null;
            GsDateTimePicker objGsDateTimePicker = null;
            clsListOfValues objclsListOfValues = null;
            try
            {
                if (sender is GsTextBox)
                {
                    objGsTextBox = sender as GsTextBox;

                    // Only a Tag of "ID" on a page whose Tag starts with "FAD5002" reaches this
                    // branch; the other branches are tried only when this test fails.
                    if (objGsTextBox != null && objGsTextBox.Tag != null && objGsTextBox.Tag.ToString() == "ID" &&
                        objPageCurrent.Tag.ToString().StartsWith("FAD5002"))
                    {

                        // Repeats the page check and skips writing dates when the text box has its
                        // GsProductedField flag set.
                        if (objPageCurrent.Tag.ToString().StartsWith("FAD5002") && !objGsTextBox.GsProductedField)
                        {
                            DateTime dtmDateSelected;
                            int intMonth, intYear;
                            string stringStartDAte, stringEndDAte;

                            // The text is read as a month and year, so the day is fixed at 1. For
                            // example, "03/2024" becomes "01/03/2024", and how that parses depends
                            // on the current culture's date order.
                            stringMonthYear = "01/" + objGsTextBox.Text;
                            DateTime parsedDate;
                            // Text that does not parse writes nothing to the grid row, though the
                            // flag further down is still set.
                            if (DateTime.TryParse(stringMonthYear, out parsedDate))
                            {
                                dtmDateSelected = parsedDate;
                               
                                // Only the month and year of the parsed date are passed to the
                                // server, which returns the first and last day of that month.
                                intMonth = dtmDateSelected.Month;
                                intYear = dtmDateSelected.Year;

                                objclsListOfValues = new clsListOfValues(ServiceSettings());
                                // Both calls write into the same shared status and result strings,
                                // so after the second call they describe only that call.
                                stringStartDAte = objclsListOfValues.RetrieveServerStartOfMonthR1V1(intMonth, intYear, out stringStatus, out stringResult);
                                stringEndDAte = objclsListOfValues.RetrieveServerEndOfMonthR1V1(intMonth, intYear, out stringStatus, out stringResult);

                                (objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"] = Convert.ToDateTime(stringStartDAte);
                                (objDataGridCurrent.SelectedItem as DataRowView).Row["END_DATE"] = Convert.ToDateTime(stringEndDAte);
                                // Marks that the grid row was changed in code.
                                GsControlUpdated.boolUpdate = true;
                            }
                        }
                        // Set whenever the ID branch runs, including when the field is protected
                        // or its text did not parse.
                        boolVersionPreviewLost = true;
                    }
                    else if (objGsTextBox == null || objGsTextBox.Tag == null)
                    {
                    }
                    else if (objGsTextBox.Tag.ToString() == "QTY" || objGsTextBox.Tag.ToString() == "UOM_QTY" || objGsTextBox.Tag.ToString() == "QTY_PICKED")
                    {
                        // Quantity tags are handled only on pages whose Tag starts with "FOP", and
                        // the calculation runs only on "FOP0101" pages.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
                        {
                            string tempString = "QTY_AVAILABLE"; 
                            decimal tempDecimalValue = 0; 
                            if(objPageCurrent.Tag.ToString().StartsWith("FOP0101"))
                                 WeightAndVolumeCalculation(objGsTextBox.Tag.ToString(), Convert.ToDouble(objGsTextBox.Text), tempString, tempDecimalValue);
                        }
                    }
                    else if ((objGsTextBox.Tag.ToString() == "ZIP_CODE_1" || objGsTextBox.Tag.ToString() == "ZIP_CODE") && (objPageCurrent.Tag.ToString().StartsWith("FCL0202") ||
                        objPageCurrent.Tag.ToString().StartsWith("FCL0203") || objPageCurrent.Tag.ToString().StartsWith("FCL0214") || objPageCurrent.Tag.ToString().StartsWith("FCL0216") ||
                        objPageCurrent.Tag.ToString().StartsWith("FCL0402") || objPageCurrent.Tag.ToString().StartsWith("FCL0212") || objPageCurrent.Tag.ToString().StartsWith("FCL3001") ||
                        objPageCurrent.Tag.ToString().StartsWith("FCL3002")))
                    {
                        // Runs only for zip-code tags on the listed FCL page prefixes.
                        PopulateDistrictDetails(objGsTextBox);
                    }
                }
                else if (sender is GsDateTimePicker)
                {
                    objGsDateTimePicker = sender as GsDateTimePicker;
                    if (e != null)
                    {
                        // Handling is skipped when focus moves into the calendar parts, so opening
                        // the drop-down and picking a day does not count as leaving the picker.
                        if (e.NewFocus == null ||
                           (!(e.NewFocus is GsMonthCalendarItem)
                               && !(e.NewFocus is System.Windows.Controls.Primitives.CalendarDayButton)
                                 && !(e.NewFocus is System.Windows.Controls.Calendar)))
                        {
                            if (!objGsDateTimePicker.GsProductedField)
                            {
                                // Requires a selected DataRowView whose table has a column named
                                // by the picker's Tag.
                                if (objGsDateTimePicker.SelectDate != null && objDataGridCurrent != null
                                    && objDataGridCurrent.SelectedItem != null
                                    && objDataGridCurrent.SelectedItem is DataRowView
                                    && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(objGsDateTimePicker.Tag.ToString()))
                                {
                                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP")))
                                    {
                                    }
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler, such as a conversion failure, is shown and then
                // swallowed.
                ShowException(ex);
            }
        }

        /// <summary>
        /// IS Validate
        /// </summary>
        public static bool IsValidate(string stringTagName)
        {
            try
            {
                // Entries are either a bare tag, which is exempt on every page, or a tag prefixed
                // with a page Tag and a dot, which is exempt only on that page.
                String[] stringIsNotRequire = new String[] { "REASON", "BUYER", "BUYER_1", "FCL0207R1V1.ID", "QTY_BALANCE", "QTY", "VESSEL",
                    "SHIP_TO_CONTACT_PERSON", "CUSTOMER_REF_1", "CUSTOMER_REF", "CONTACT_PERSON", "BROKER_REF",
                    "FOP0101R1V2.BESP_ID_2", "FOP0105R1V1.BESP_ID", "CONTACT_PERSON_1", "FOP0205R1V1.BESP_ID",
                    "FOP0103R1V2.BROKER_REF", "FOP0203R1V2.REFERENCE_2","FSL0302R1V2.UNIT_PRICE",
                    "FSL0106R1V1.PRICE_UNIT_PRICE","FSL0107R1V1.PRICE_UNIT_PRICE", "FSL0109R1V1.PRICE_UNIT_PRICE", 
                    "FWM0311R1V1.LOT_NO","FWM0305R1V2.BILLING_PARTY_ATTN","FWM0601R1V2.BANK_ATTN_1","FWM0601R1V2.BANK_ATTN", 
                    "BROKER_REF","BANK_ATTN", "FWM0101R1V1.EXT_SYS_REF_NO", "FAD1302R1V1.SERVICE_1" , "FAD1302R1V1.REPORT_TYPE","FAD1302R1V1.ID" , 
                    "FPS0101R1V21.BECUS_ID","FPS0101R1V21.HOUSE_TYPE",
                    "FSL0202R1V21.BILLING_ADDRESS","FSL0202R1V21.SHIPPING_ADDRESS",
                    "FSL0254R1V1.BILLING_ADDRESS","FSL0254R1V1.SHIPPING_ADDRESS",
                    "FSL0257R1V1.BECUS_ID","FSL0260R1V1.BECUS_ID"};


                // The tag name is trimmed and upper-cased, but the page Tag is used as it stands.
                // For example, page "FOP0105R1V1" with tag " besp_id " gives
                // "FOP0105R1V1.BESP_ID", which matches, so the method returns false.
                if (stringIsNotRequire.Contains(stringTagName.Trim().ToUpper()) || stringIsNotRequire.Contains(objPageCurrent.Tag.ToString() + "." + stringTagName.Trim().ToUpper()))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                // On an exception, such as a null tag name or page Tag, the field is treated as
                // not required.
                return false;
            }
        }


    }
}
