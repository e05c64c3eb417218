/*
 * Builds the string arrays that carry a report's parameters and header for the reporting window,
 * plus helpers for control lookup, dependent-field filtering and Excel export. Both builders walk
 * rows of objDataRptArgTable and find each row's input control by putting "txt" or "dtp" before a
 * name cleaned by GetStringName. Each row becomes a "name-->value" string, with a single space
 * where no value exists. The result is a fixed ten-item header followed by those entries, joined
 * through CommonFunctions.ConcatenateArrays. SetParameterAndExpre copies parent-field values or a
 * fixed condition into GSValidatation's filter fields so a dependent lookup can be narrowed, and
 * ExportExcell hands the loaded report table and its grid to the Excel export.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.UserControls;
using System.Globalization;
using Evtaren.G8CLS.ValidatationLibrary;
using Evtaren.G8CLS.Proxy.Reporting;
using System.Configuration;
#endregion
namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V1_ReportingTool.xaml
    /// </summary>
    public partial class FAD1302R1V1_ReportingTool : Window
    {
        /// <summary>
        /// Collects parameter entries keyed by rptPmName and returns them after the ten-item
        /// header. It returns null when no row has a rptPmName or when an exception is shown. Rows
        /// named BEID are left out. A row can add two entries: its own and, when rptPmName_1 is
        /// filled, a second one read from a textbox named after rptPmName_1.
        /// </summary>
        string[] GetStringReportParam()
        {
            try
            {
                // stringRowCon holds the current row's main entry and stringRowCon1 the optional
                // rptPmName_1 entry, which is emptied after each use.
                string[] stringHeader = null;
                string[] stringReturn = null;
                string stringRowCont,stringRowCont1;
                stringRowCont = "";
                stringRowCont1 = "";
                string stringRowCon = "";
                string stringRowCon1 = "";
                // The filter is a DataTable expression with no sort order given, so only rows with
                // a non-empty rptPmName are visited.
                DataRow[] data = objDataRptArgTable.Select("rptPmName <> ''");
                System.Collections.Generic.List<string> lStr = null;
                if (data.Length > 0)
                {
                    lStr = new System.Collections.Generic.List<string>();
                    foreach (DataRow objDataRow in data)
                    {
                        // Start of modification to fix issue regarding header array for stock details flow.
                        if (objDataRow.Table.Columns.Contains("rptPmName") && objDataRow["rptPmName"].ToString().Length > 0 && objDataRow["rptPmName"].ToString() != "BEID")
                        {
                            // These two columns read no control; they carry fixed report formats
                            // from CommonFunctions under the keys CurrencyFormat and ExrateFormat.
                            if (objDataRow["ColumnName"].ToString().ToUpper() == "CURRENCYDATE" || objDataRow["ColumnName"].ToString().ToUpper() == "EXRATEFORMAT")
                            {
                                if (objDataRow["ColumnName"].ToString().ToUpper() == "CURRENCYDATE")
                                {
                                    stringRowCon = "CurrencyFormat-->" + CommonFunctions.stringRptCurrency;
                                }
                                else
                                {
                                    stringRowCon = "ExrateFormat-->" + CommonFunctions.stringRptExrate;
                                }
                            }
                            else if (objDataRow["dataType"].ToString().ToUpper() == "STRING" || objDataRow["dataType"].ToString().ToUpper() == "DECIMAL")
                            {
                                // To support data type DECIMAL.
                                 if ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString())) == null)
                                {
                                    // No textbox exists for this parameter, so the value falls
                                    // back to tag4, or to a single space when tag4 is absent or
                                    // empty.
                                    if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
                                    {
                                      stringRowCont = objDataRow["tag4"].ToString();
                                    }
                                    else
                                    {
                                       stringRowCont = " ";
                                    }
                                    // A name parameter with no textbox of its own can take its
                                    // value from a description textbox. The rows match when
                                    // displayName without "Name" and spaces equals another row's
                                    // tag2 without "Description" and spaces; for example "Item
                                    // Name" and "Item Description" both reduce to "Item". The last
                                    // matching row wins, and its text replaces the tag4 fallback.
                                    foreach (DataRow objDataRow1 in data)
                                    {
                                        if (objDataRow["displayName"].ToString().Replace("Name", "").Replace(" ", "") == objDataRow1["tag2"].ToString().Replace("Description", "").Replace(" ", ""))
                                        {
                                       stringRowCont = ((GsTextBox)FindControl("txt" + GetStringName(objDataRow1["tag2"].ToString().Replace(" ", "")))).Text.ToString();
                                        }
                                    }

                                    
                                }
                                 // START of modification : Added to fix, Item Description and Item description2 - FDM to show Name with code
                        
                                else 
                                        if ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", ""))) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).Text.ToString().Length > 0)
                                        {
                                            // A textbox exists for displayName. Its text is used
                                            // when it is non-empty; otherwise a single space is
                                            // used, so the text after the arrow is never empty.
                                            stringRowCont = ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).Text.ToString();
                                        }
                                        else
                                        {
                                            stringRowCont = " ";
                                        }                
                            // END of modification : Added to fix, Item Description and Item description2 - FDM to show Name with code
                                stringRowCon = objDataRow["rptPmName"].ToString() + "-->" + stringRowCont;
                                // The optional second parameter name adds its own entry, and a
                                // missing or empty textbox for it yields a space.
                                if (objDataRow.Table.Columns.Contains("rptPmName_1") && objDataRow["rptPmName_1"].ToString().Length > 0)
                                {                                  
                                        if ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["rptPmName_1"].ToString())) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["rptPmName_1"].ToString()))).Text.ToString().Length > 0)
                                    {
                                     stringRowCont1 = ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["rptPmName_1"].ToString()))).Text.ToString();
                                    }
                                    else
                                    {
                                       stringRowCont1 = " ";
                                    }
                                    stringRowCon1 = objDataRow["rptPmName_1"].ToString() + "-->" + stringRowCont1;
                                }
                            }
                            else if (objDataRow["dataType"].ToString().ToUpper() == "DATE")
                            {
                                 // Without a date picker, tag4 is read as a day offset from the
                                 // current date and time. For example, a tag4 of -7 gives the
                                 // moment seven days earlier, written with the culture's default
                                 // DateTime.ToString format rather than stringDateFormat.
                                 if (FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString())) == null)
                                {
                                    if (objDataRow.Table.Columns.Contains("tag4") && objDataRow["tag4"].ToString().Length > 0)
                                    {
                                        clsListOfValues objclsListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(Tag.ToString()));
                                        System.DateTime winPreviousFromDate = Convert.ToDateTime(DateTime.Now);
                                        System.DateTime WeekDayComputationtwo = winPreviousFromDate.AddDays(Convert.ToDouble(objDataRow["tag4"]));
                                        stringRowCont = WeekDayComputationtwo.ToString();
                                    }
                                    else
                                    {
                                        stringRowCont = " ";
                                    }
                                }
                                else
                                {
                                    if (FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString())) != null)
                                    {
                                        if (((GsDateTimePicker)FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString()))).SelectDate != null)
                                        {
                                            // A chosen date is written with
                                            // DateTimeValueConverter.stringDateFormat; a picker
                                            // with no selection yields a space.
                                            stringRowCont = ((GsDateTimePicker)FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString()))).SelectDate.Value.ToString(DateTimeValueConverter.stringDateFormat);
                                        }
                                        else
                                        {
                                            stringRowCont = " ";
                                        }
                                    }
                                    else
                                    {
                                        stringRowCont = " ";
                                    }
                                }
                                stringRowCon = objDataRow["rptPmName"].ToString() + "-->" + stringRowCont;
                            }
                            // The main entry is added first and any rptPmName_1 entry right after
                            // it, keeping the pair adjacent. Clearing stringRowCon1 stops that
                            // entry from being added again for later rows.
                            lStr.Add(stringRowCon);
                            if (stringRowCon1 != "")
                            {
                                lStr.Add(stringRowCon1);
                                stringRowCon1 = "";
                            }
                        }
                        // End of modification to fix issue regarding header array for stock details flow.
                    }
                    stringHeader = lStr.ToArray();

                    // Start of modification to get the exact customer & invoice format based on BE selection.
                     string[] stringRptHeader = new string[] { CommonFunctions.stringBOName
                                                                , CommonFunctions.stringAddress
                                                                , DateTimeValueConverter.stringDateFormat
                                                                , CommonFunctions.stringRptQtyFormat
                                                                , CommonFunctions.stringRptVolume
                                                                , CommonFunctions.stringRptVolume
                                                                , ConfigurationManager.AppSettings["Copyright"].ToString()
                                                                , stringDetailID != null ? stringDetailID : objDataRowSelecedRep["reportId"].ToString()
                                                                , ((GsTextBox)FindControl("txtReportFormat")).Text.ToString()
                                                                , objDataRowSelecedRep["reportName"].ToString() };
                   // End of modification to get the exact customer & invoice format based on BE selection.
                    stringReturn = (string[])CommonFunctions.ConcatenateArrays(new System.Array[] { stringRptHeader, stringHeader });
                }
                // stringReturn is still null when the filter matched no rows.
                return stringReturn;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                // On any exception the caller gets null rather than a partial array, after the
                // message is shown.
                return null;
            }
        }

        /// <summary>
        /// Variant for the generic reporting tool. It visits rows whose Visibility is Y, keys each
        /// entry by displayName instead of rptPmName, and ends the entry list with
        /// CommonFunctions.stringCurrency. It then adds the same ten-item header in front, except
        /// that the format slot holds the literal "REPORTING TOOL" and the report id always comes
        /// from the selected report row.
        /// </summary>
        string[] GetStringReportParam_1()
        {
            try
            {
                string[] stringHeader = null;
                string[] stringReturn = null;
                string stringRowCont, stringRowCont1;
                stringRowCont = "";
                stringRowCont1 = "";
                string stringRowCon = "";
                string stringRowCon1 = "";
                // Rows are read in ascending ListViewPosition, so the entry order follows that
                // column.
                DataRow[] data = objDataRptArgTable.Select("Visibility = 'Y'","ListViewPosition ASC");
                System.Collections.Generic.List<string> lStr = null;
                if (data.Length > 0)
                {
                    lStr = new System.Collections.Generic.List<string>();
                    foreach (DataRow objDataRow in data)
                    {
                        if (objDataRow["dataType"].ToString().ToUpper() == "STRING" || objDataRow["dataType"].ToString().ToUpper() == "DECIMAL")
                        {
                            // To support data type DECIMAL.
                            if ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", ""))) != null && ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).Text.ToString().Length > 0)
                            {
                                stringRowCont = ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).Text.ToString();
                                // When tag2 names a second textbox, its text is appended after a
                                // comma; for example "A100" and "B200" become "A100,B200".
                                if (objDataRow["tag2"].ToString() != "" && objDataRow["tag2"].ToString() != null)
                                {
                                    stringRowCont = stringRowCont + "," + ((GsTextBox)FindControl("txt" + GetStringName(objDataRow["tag2"].ToString().Replace(" ", "")))).Text.ToString();
                                }

                            }
                            else
                            {
                                stringRowCont = " ";
                            }
                            // A lone "%" is cleared to an empty string, unlike the single space
                            // used for a missing value, so the entry reads "name-->" with nothing
                            // after it.
                            if (stringRowCont.ToString().Trim() == "%")
                            {
                                stringRowCont = "";
                            }
                            stringRowCon = objDataRow["displayName"].ToString() + "-->" + stringRowCont;
                        }
                        else if (objDataRow["dataType"].ToString().ToUpper() == "DATE")
                        {
                            if ((GsDateTimePicker)FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", ""))) != null)
                            {
                                if (((GsDateTimePicker)FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).SelectDate != null)
                                {
                                    // Dates here use the fixed pattern dd-MMM-yy with a
                                    // culture-independent DateTimeFormatInfo, so month
                                    // abbreviations stay in English whatever the user's culture.
                                    stringRowCont = ((GsDateTimePicker)FindControl("dtp" + GetStringName(objDataRow["displayName"].ToString().Replace(" ", "")))).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                                }
                                else
                                {
                                    stringRowCont = " ";
                                }
                            }
                            else
                            {
                                stringRowCont = " ";
                            }
                            stringRowCon = objDataRow["displayName"].ToString() + "-->" + stringRowCont;
                        }
                        lStr.Add(stringRowCon);
                        if (stringRowCon1 != "")
                        {
                            lStr.Add(stringRowCon1);
                            stringRowCon1 = "";
                        }
                    }
                    // The currency string is added after every parameter entry, so it is the last
                    // element of the returned array.
                    lStr.Add(CommonFunctions.stringCurrency);
                    stringHeader = lStr.ToArray();
                     string[] stringRptHeader = new string[] { CommonFunctions.stringBOName
                                                                , CommonFunctions.stringAddress
                                                                , DateTimeValueConverter.stringDateFormat
                                                                , CommonFunctions.stringRptQtyFormat
                                                                , CommonFunctions.stringRptVolume
                                                                , CommonFunctions.stringRptVolume
                                                                , ConfigurationManager.AppSettings["Copyright"].ToString()
                                                                , objDataRowSelecedRep["reportId"].ToString()
                                                                , "REPORTING TOOL"
                                                                , objDataRowSelecedRep["reportName"].ToString() };
                    stringReturn = (string[])CommonFunctions.ConcatenateArrays(new System.Array[] { stringRptHeader, stringHeader });
                }
                return stringReturn;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Turns a display or field name into the suffix used in control names by removing spaces
        /// and the characters . / \ - ( ) and :. For example, "From Date (dd/mm)" becomes
        /// "FromDateddmm". A null input throws inside the try, which is shown and gives null.
        /// </summary>
        string GetStringName(string stringInput)
        {
            try
            {
                return stringInput.Replace(" ", "").Replace(".", "").Replace("/", "").Replace("\\", "").Replace("-", "").Replace("(", "").Replace(")", "").Replace(":", "");
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                return null;
            }
        }

        /// <summary>
        /// Prepares dependent filtering for a lookup textbox, using the argument row whose
        /// displayName equals the box's GsFieldName. Each of parant_1, parant_2 and parant_3 is
        /// either a parent field name or a "CONDITION--&gt;" value. A parent's textbox text goes
        /// into stringFilterParameter, stringFilterParameter1 or stringFilterParameter2 in that
        /// order, and a condition's text goes into stringFilterCondition.
        /// </summary>
        private void SetParameterAndExpre(GsTextBox objGsTextBox)
        {
            try
            {
                // Nothing is set unless the table is loaded and that row has at least one parent
                // column filled. For each column, only the first matching row is read.
                if (objDataRptArgTable != null && objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND (parant_1 <> '' OR parant_2 <> '' OR parant_3 <> '')", "").Length > 0)
                {
                    DataRow[] data = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_1 <> ''", "");
                    string name;
                    if (data.Length > 0 && !data[0]["parant_1"].ToString().Contains("CONDITION-->"))
                    {
                        name = "txt" + GetStringName(data[0]["parant_1"].ToString().ToString());
                        GsTextBox objGsTextBox1 = (GsTextBox)FindControl(name);
                        // A parent whose textbox is not found leaves its filter parameter
                        // untouched, so it keeps whatever value it already held.
                        if (objGsTextBox1 != null)
                        {
                            GSValidatation.stringFilterParameter = objGsTextBox1.Text.ToString();
                        }
                    }
                    else if (data.Length > 0 && data[0]["parant_1"].ToString().Contains("CONDITION-->"))
                    {
                        // Split keeps the segment between the first and second "-->", so
                        // "CONDITION-->STATUS='A'" yields STATUS='A'. All three columns write the
                        // same stringFilterCondition, so a later column's condition replaces an
                        // earlier one.
                        GSValidatation.stringFilterCondition = data[0]["parant_1"].ToString().Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }
                    data = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_2 <> ''", "");
                    if (data.Length > 0 && !data[0]["parant_2"].ToString().Contains("CONDITION-->"))
                    {
                        name = "txt" + GetStringName(data[0]["parant_2"].ToString().ToString());
                        GsTextBox objGsTextBox1 = (GsTextBox)FindControl(name);
                        if (objGsTextBox1 != null)
                        {
                            GSValidatation.stringFilterParameter1 = objGsTextBox1.Text.ToString();
                        }
                    }
                    else if (data.Length > 0 && data[0]["parant_2"].ToString().Contains("CONDITION-->")) 
                    {
                        GSValidatation.stringFilterCondition = data[0]["parant_2"].ToString().Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }
                    data = objDataRptArgTable.Select("displayName = '" + objGsTextBox.GsFieldName + "' AND parant_3 <> ''", "");
                    if (data.Length > 0 && !data[0]["parant_3"].ToString().Contains("CONDITION-->"))
                    {
                        name = "txt" + GetStringName(data[0]["parant_3"].ToString().ToString());
                        GsTextBox objGsTextBox1 = (GsTextBox)FindControl(name);
                        if (objGsTextBox1 != null)
                        {
                            GSValidatation.stringFilterParameter2 = objGsTextBox1.Text.ToString();
                        }
                    }
                    else if (data.Length > 0 && data[0]["parant_3"].ToString().Contains("CONDITION-->"))
                    {
                        GSValidatation.stringFilterCondition = data[0]["parant_3"].ToString().Split(new string[] { "-->" }, StringSplitOptions.None)[1];
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Exports the loaded report table with datagridLevel1 as its paired grid, titled with
        /// lblTitle's content. Nothing is exported when the table has no rows.
        /// </summary>
        private void ExportExcell()
        {
            try
            {
                if (objDataTableReports.Rows.Count > 0)
                {
                    // The table and grid arrays are passed in parallel, so each table is matched
                    // with the grid at the same index.
                    DataTable[] lListView = new DataTable[] { objDataTableReports };
                    DataGrid[] lDataGrid = new DataGrid[] { datagridLevel1 };
                    CommonFunctions.PrepareExcelByOLEDB1(lListView, lDataGrid, lblTitle.Content.ToString());
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
            finally
            {
                // The finally block runs on every path, including an empty table or a shown
                // exception. It restores the arrow cursor on the window and clears any
                // application-wide override cursor.
                this.Cursor = Cursors.Arrow;
                Mouse.OverrideCursor = null;
            }
        }
    }
}
