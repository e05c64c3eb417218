/*
 * Code-behind for the Search window. It saves the user's grid column layout and search-row
 * arrangement to the server, exports search results to a spreadsheet for each module, and sets the
 * pager buttons. It also handles navigation, shortcut enablement, sort aliases and data reloads. A
 * prefix of the component name or page tag (FOP, FCL, FBL, FAD, FSL, FPU, FPS, FWM, FST) picks
 * both the server settings table and the proxy class used. UserSettings compares the grid and the
 * search combo boxes against the in-memory table named stringtableName + "Search". It rewrites
 * only the parts that differ, saves through clsServerSettings and then copies every table into
 * objDatasetUserSettings. ExportExcell and ExportExcellVersion share the fields
 * stringExpressionSorting, stringServerPath, stringStatus and stringResult, which the proxy calls
 * fill and ExportExcell then reads.
 */
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.Billing;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;
using Microsoft.Win32;
using System;
using System.Data;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using static Evtaren.G8CLS.ClientLibrary.CommonFunctions;
using Evtaren.G8CLS.Proxy.POS;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Interaction logic for Search.xaml
    /// </summary>
    public partial class Search : Window
    {

        #region Method
        /// <summary>
        /// UserSettings Method
        /// </summary>
        private void UserSettings()
        {
            // boolColumn, boolWidth and boolsearch record which of the three parts (column order,
            // column widths, search rows) differ from the settings table; any one of them being
            // set causes the save further down.
            Evtaren.G8Proxy.Server.clsServerSettings objProxy = null;
            DataTable objDataTableUserSettings = null;
            DataRow[] dr = null;
            DataTable drNewCopy = null;
            ComboBox objColumnName;
            ComboBox objCondition;
            ComboBox objAndOr;
            string stringTableName;
            // Column positions are numbered from 1, and the counter advances only when a matching
            // settings row is found, so the numbering has no gaps.
            int intFirstSequence = 1;
            int intS = 0;
            int intCombo;
            int intComboBoxText;
            bool boolsearch = false;
            bool boolColumn = false;
            bool boolWidth = false;

            try
            {
                // Nothing is compared or saved unless the settings dataset already holds a table
                // for this screen, named after the field stringtableName plus "Search".
                if (objDatasetSettings != null && objDatasetSettings.Tables.Contains(stringtableName + "Search"))
                {
                    // The default proxy is built here; the system-admin branch below may replace
                    // it with one aimed at "DefaultSettings".
                    objProxy = new clsServerSettings(ServiceSettings());

                    // The rows are copied in stored column order (ListViewPosition ascending) so
                    // that row N lines up with grid display index N in the loop below. If the
                    // table has no rows, CopyToDataTable throws InvalidOperationException, and the
                    // catch below reports it.
                    objDataTableUserSettings = objDatasetSettings.Tables[stringtableName + "Search"].Select("", "ListViewPosition ASC").CopyToDataTable<DataRow>();
                    // This loop assumes the settings table has at least as many rows as the grid
                    // has columns; a shorter table throws, and the general catch handles it.
                    for (int intCount = 0; intCount < listviewSearch.Columns.Count; intCount++)
                    {
                        // Compares the column shown at display position intCount with the column
                        // name stored at that position, with spaces stripped on both sides. Any
                        // mismatch means the user has reordered columns.
                        if (listviewSearch.Columns[intCount].SortMemberPath != null && listviewSearch.ColumnFromDisplayIndex(intCount).SortMemberPath.ToString().Replace(" ", "") != objDataTableUserSettings.Rows[intCount]["ColumnName"].ToString().Replace(" ", ""))
                        {
                            boolColumn = true;
                        }
                        // Widths are compared as strings, so the grid's double width must print
                        // the same as the stored value. For example, 120 matches "120", but 120.5
                        // does not.
                        if (listviewSearch.Columns[intCount].Width.ToString() != objDataTableUserSettings.Rows[intCount]["ColumnWidth"].ToString())
                        {
                            boolWidth = true;
                        }
                    }
                    if (boolColumn == true)
                    {
                        for (int intCount = 0; intCount < listviewSearch.Columns.Count; intCount++)
                        {
                            // Each grid column, walked in display order, gets the next position
                            // code. Display positions 1 to 9 become C001 to C009, and position 10
                            // becomes C010.
                            dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + listviewSearch.ColumnFromDisplayIndex(intCount).SortMemberPath.ToString() + "'");
                            if (dr.Length > 0)
                            {
                                dr[0]["ListViewPosition"] = (intFirstSequence < 10 ? "C00" + intFirstSequence++ : "C0" + intFirstSequence++);
                            }
                        }
                        // The counter is reset so that a later use inside this call starts
                        // numbering from 1 again.
                        intFirstSequence = 1;
                    }

                    if (boolWidth == true)
                    {
                        foreach (DataGridColumn objColumn in listviewSearch.Columns)
                        {
                            // Matches on SortMemberPath, so the width is written only for columns
                            // that have a settings row with that name.
                            dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + objColumn.SortMemberPath + "'");
                            if (dr.Length > 0)
                            {
                                // Widths under 5 are saved as 5, so a column dragged almost shut
                                // can still be found and widened later.
                                if (objColumn.Width.Value < 5)
                                {
                                    dr[0]["ColumnWidth"] = 5;
                                }
                                else
                                {
                                    // Other widths are rounded to a whole number before saving;
                                    // for example, 87.6 is stored as 88.
                                    dr[0]["ColumnWidth"] = Math.Round(objColumn.Width.Value, 0);
                                }
                            }
                        }
                    }

                    // Sorting by DynamicSearchPosition descending puts the highest slot code
                    // first. The codes are zero-padded, so a text sort gives numeric order: S010
                    // sorts above S009.
                    drNewCopy = objDatasetSettings.Tables[stringtableName + "Search"].Select("", "DynamicSearchPosition DESC").CopyToDataTable<DataRow>();

                    // Counts the active search rows: the left column of combo boxes always counts,
                    // and the right column counts only if it has more than one child or its grid
                    // is visible. For example, 3 left rows and 1 right row give 3 with the right
                    // grid hidden and 4 with it shown.
                    intS = this.stackpanelColumnName.Children.Count + (this.stackpanelColumnName1.Children.Count > 1 || this.grdNewStyleRight.Visibility == Visibility.Visible ? this.stackpanelColumnName1.Children.Count : 0);

                    // The search layout is rebuilt if the highest stored slot number differs from
                    // the active row count, or if a condition combo has changed. For example,
                    // "S004" becomes 4 after the S is removed and is compared with intS. An empty
                    // top value skips the count test and leaves the per-slot check below.
                    if ((drNewCopy.Rows[0]["DynamicSearchPosition"].ToString() != "" && Convert.ToInt16(drNewCopy.Rows[0]["DynamicSearchPosition"].ToString().Replace("S", "")) != intS) || this.boolcmmbxCondiChange == true)
                    {
                        boolsearch = true;
                    }
                    // When the counts agree, each active slot is still checked against the column
                    // selected in it, and the first mismatch forces a rebuild.
                    if (boolsearch == false)
                    {
                        for (intCombo = 0; intCombo < intS; intCombo++)
                        {
                            if (intCombo % 2 == 0)
                            {
                                // Slots alternate between the two panels: even slot numbers read
                                // the left panel at index slot/2, and odd slot numbers read the
                                // right panel at index (slot-1)/2. So slots 0, 1, 2, 3 map to
                                // left[0], right[0], left[1], right[1].
                                objColumnName = this.stackpanelColumnName.Children[intCombo % 2 + intCombo / 2] as ComboBox;
                                if (objColumnName.SelectedItem != null)
                                {
                                    // The combo item's Name, not its displayed text, is the column
                                    // name used to find the settings row.
                                    dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    if ((intCombo + 1) < 10)
                                    {
                                        // Slot numbers are 1-based and zero-padded: slot index 0
                                        // must hold "S001", and slot index 9 must hold "S010".
                                        if ("S00" + (intCombo + 1) != dr[0]["DynamicSearchPosition"].ToString())
                                        {
                                            boolsearch = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if ("S0" + (intCombo + 1) != dr[0]["DynamicSearchPosition"].ToString())
                                        {
                                            boolsearch = true;
                                            break;
                                        }
                                    }
                                }
                            }
                            if (intCombo % 2 == 1)
                            {
                                // For odd slot numbers, intCombo % 2 + intCombo / 2 - 1 works out
                                // to intCombo / 2. For example, slot 3 reads right-panel index 1.
                                objColumnName = this.stackpanelColumnName1.Children[intCombo % 2 + intCombo / 2 - 1] as ComboBox;
                                if (objColumnName.SelectedItem != null)
                                {
                                    dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    if ((intCombo + 1) < 10)
                                    {
                                        if ("S00" + (intCombo + 1) != dr[0]["DynamicSearchPosition"].ToString())
                                        {
                                            boolsearch = true;
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if ("S0" + (intCombo + 1) != dr[0]["DynamicSearchPosition"].ToString())
                                        {
                                            boolsearch = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // A rebuild first clears the slot code, condition (tag3) and connector
                    // (FieldSource) on every row. Columns no longer chosen in any search row are
                    // then left without a slot.
                    if (boolsearch == true)
                    {
                        foreach (DataRow objDataRow in objDatasetSettings.Tables[stringtableName + "Search"].Rows)
                        {
                            objDataRow["DynamicSearchPosition"] = "";
                            objDataRow["tag3"] = "";
                            objDataRow["FieldSource"] = "";
                        }
                        // The active slots are walked in the same alternating left/right order as
                        // above, and each one writes its slot code, condition and connector onto
                        // the row of the column it has selected.
                        for (intCombo = 0; intCombo < intS; intCombo++)
                        {
                            if (intCombo % 2 == 0)
                            {
                                // Left-panel index for an even slot number; for example, slot 4
                                // reads left[2] and is stored as "S005".
                                intComboBoxText = intCombo % 2 + intCombo / 2;
                                objColumnName = this.stackpanelColumnName.Children[intComboBoxText] as ComboBox;
                                objCondition = this.stackpanelCondition.Children[intComboBoxText] as ComboBox;
                                // dr is cleared first so that a combo with nothing selected does
                                // not write into the previous slot's row.
                                dr = null;
                                if (objColumnName.SelectedItem != null)
                                {
                                    dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }
                                // Only left rows after the first one (slot 2 onward) carry a
                                // connector; it comes from stackpanelAndOr1 at one index lower.
                                // Slot 2, which is left[1], reads stackpanelAndOr1[0].
                                if (intCombo > 1 && dr != null && dr.Length > 0)
                                {
                                    objAndOr = this.stackpanelAndOr1.Children[intComboBoxText - 1] as ComboBox;
                                    dr[0]["FieldSource"] = objAndOr.Text.ToString();
                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    if ((intCombo + 1) < 10)
                                    {
                                        dr[0]["DynamicSearchPosition"] = "S00" + (intCombo + 1);

                                    }
                                    else
                                    {
                                        dr[0]["DynamicSearchPosition"] = "S0" + (intCombo + 1);
                                    }
                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    // The condition text from the matching condition combo
                                    // (stackpanelCondition at the same index) is stored in tag3.
                                    dr[0]["tag3"] = objCondition.Text.ToString();
                                }
                            }
                            if (intCombo % 2 == 1)
                            {
                                // Right-panel index for an odd slot number; for example, slot 1
                                // reads right[0] and is stored as "S002".
                                intComboBoxText = intCombo % 2 + intCombo / 2 - 1;
                                objColumnName = this.stackpanelColumnName1.Children[intComboBoxText] as ComboBox;
                                objCondition = this.stackpanelCondition1.Children[intComboBoxText] as ComboBox;
                                dr = null;
                                if (objColumnName.SelectedItem != null)
                                {
                                    dr = objDatasetSettings.Tables[stringtableName + "Search"].Select("ColumnName ='" + (objColumnName.SelectedItem as ComboBoxItem).Name + "'");
                                }
                                // Right rows take their And/Or from stackpanelAndOr at the same
                                // index, so every right row with a settings row stores a
                                // connector in FieldSource.
                                objAndOr = this.stackpanelAndOr.Children[intComboBoxText] as ComboBox;
                                if (dr != null && dr.Length > 0)
                                {
                                    dr[0]["FieldSource"] = objAndOr.Text.ToString();
                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    if ((intCombo + 1) < 10)
                                    {
                                        dr[0]["DynamicSearchPosition"] = "S00" + (intCombo + 1);

                                    }
                                    else
                                    {
                                        dr[0]["DynamicSearchPosition"] = "S0" + (intCombo + 1);
                                    }

                                }
                                if (dr != null && dr.Length > 0)
                                {
                                    // The right-side condition comes from stackpanelCondition1 at
                                    // the same index as the column combo.
                                    dr[0]["tag3"] = objCondition.Text.ToString();
                                }
                            }
                        }
                    }
                    // The server is contacted only when at least one of the three comparisons
                    // found a difference; an unchanged layout causes no save.
                    if (boolColumn == true || boolsearch == true || boolWidth == true)
                    {
                        // The component-name prefix selects the server-side settings table; this
                        // is the local stringTableName, not the field stringtableName. FST0102 is
                        // grouped with FOP, and any prefix not listed falls through to the WMS
                        // table.
                        if (stringComponentName.StartsWith("FOP") || stringComponentName.StartsWith("FST0102"))
                        {
                            stringTableName = "OperationUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FCL"))
                        {
                            stringTableName = "CollaborationUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FBL"))
                        {
                            stringTableName = "BillingUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FAD"))
                        {
                            stringTableName = "AdminUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FSL"))
                        {
                            stringTableName = "SalesUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FPU"))
                        {
                            stringTableName = "PurchaseUserSettings";
                        }
                        else if (stringComponentName.StartsWith("FPS"))
                        {
                            stringTableName = "POSUserSettings";
                        }
                        else
                        {
                            stringTableName = "WMSUserSettings";
                        }
                        // Members of the system-admin group are asked whether to save as the
                        // default settings. A Yes answer rebuilds the proxy with service-settings
                        // entry 2 set to "DefaultSettings"; a No answer, or a non-admin user,
                        // keeps the user-level proxy.
                        if (objDatasetSAP != null && objDatasetSAP.Tables["Default Settings"].Rows[0]["SysAdminGroup"].ToString() == "Y" &&
                            ShowConfirmMessage("SYS_MSG_00317", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            string[] strServiceSettings = CommonFunctions.ServiceSettings();
                            strServiceSettings[2] = "DefaultSettings";
                            objProxy = new clsServerSettings(strServiceSettings);
                        }
                        // Only the screen's "Search" table within objDatasetSettings is named for
                        // the save; the status and result strings come back through the out
                        // parameters.
                        objProxy.SetUserSettingsR2V1(stringTableName, this.objDatasetSettings, stringtableName + "Search", null, null, null, out stringStatus, out stringResult);
                        if (stringStatus != "SUCCESS")
                        {
                            ShowErrorMessage(stringResult);
                        }
                        else if (stringStatus == "SUCCESS" && objDatasetUserSettings != null)
                        {
                            ShowSystemMessage("SYS_MSG_00147", "User settings seved successfully");
                            // After a successful save, every table in objDatasetSettings replaces
                            // the table of the same name in objDatasetUserSettings, first cleared
                            // and then merged, so later reads of that dataset see the saved
                            // layout.
                            foreach (DataTable op in this.objDatasetSettings.Tables)
                            {
                                objDatasetUserSettings.Tables[op.TableName].Clear();
                                objDatasetUserSettings.Tables[op.TableName].Merge(op);
                            }
                        }
                    }
                }
            }
            catch (System.FormatException FormatException)
            {
                ShowException(FormatException);
            }
            catch (System.OverflowException OverflowException)
            {
                ShowException(OverflowException);
            }
            catch (System.ArgumentNullException ArgumentNullException)
            {
                ShowException(ArgumentNullException);

            }
            catch (System.ArgumentException ArgumentException)
            {
                ShowException(ArgumentException);
            }
            catch (System.Data.DuplicateNameException DuplicateNameException)
            {
                ShowException(DuplicateNameException);
                // Each catch reports the exception through ShowException and does not rethrow, so
                // a failed save never stops the window.
                DuplicateNameException = null;
            }
            catch (System.InvalidOperationException InvalidOperationException)
            {
                ShowException(InvalidOperationException);

            }
            catch (Exception Exception)
            {
                ShowException(Exception);

            }
            finally
            {
                objColumnName = null;
                objProxy = null;
                objDataTableUserSettings = null;
                dr = null;
                drNewCopy = null;
            }
        }

        /// <summary>
        /// SaveUserSettings Method
        /// </summary>
        private void SaveUserSettings()
        {
            try
            {
                // UserSettings already catches its own exceptions; this outer catch only reports
                // anything that still gets out.
                UserSettings();
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
            }

        }


        /// <summary>
        /// ExportExcell Method
        /// </summary>
        private void ExportExcell()
        {

            try
            {
                // The wait cursor is set for the whole export; the finally block always clears it,
                // even when an export fails.
                Mouse.OverrideCursor = Cursors.Wait;
                // FST pages export on the client from the grid itself, using the record count and
                // the fixed sheet name "GCSSRequestDetails". This path does not use the status
                // check or file opening below.
                if (objPageCurrent.Tag.ToString().StartsWith("FST"))
                {
                    // An empty or null shared search expression is sent as null, which gives the
                    // server no filter.
                    if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                    {
                        stringExpressionSorting = CommonFunctions.stringSrchExpression;
                    }
                    else
                    {
                        stringExpressionSorting = null;
                    }

                    CommonFunctions.ExportExcell(stringExpressionSorting, listviewSearch, intTotalRecord, "GCSSRequestDetails");
                }
                else
                {
                    if (objPageCurrent.Tag.ToString().StartsWith("FCL"))
                    {
                        // Each module branch builds its own proxy and calls
                        // ExportSearchDataToExcel, which returns a server file path. The export
                        // name is stringExportName when it is set; otherwise it is the window
                        // title with "/" replaced by "-" so it can be used as a file name.
                        CollaborationDataModification objProxy = new CollaborationDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FPU"))
                    {
                        // Purchase (FPU) and POS (FPS) pages go through ExportExcellVersion, which
                        // fills the same path and status fields.
                        ExportExcellVersion();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                    {
                        SalesDataModification objProxy = new SalesDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FPS"))
                    {
                        ExportExcellVersion();
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM080"))
                    {
                        // The FOP-or-FWM080 test comes before the plain FWM test, so FWM080 pages
                        // use the Operation proxy instead of the WMS one.
                        OperationDataModification objProxy = new OperationDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        // ExportExcellVersion is called first; the Operation export on the next
                        // lines then runs only when boolExportExcel is false.
                        ExportExcellVersion();
                        if (boolExportExcel == false)
                        {
                            stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                        }
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FWM"))
                    {
                        WMSDataModification objProxy = new WMSDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FBL"))
                    {
                        BillingDataModification objProxy = new BillingDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FAD"))
                    {
                        AdminDataModification objProxy = new AdminDataModification(ServiceSettings());
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                        {
                            stringExpressionSorting = CommonFunctions.stringSrchExpression;
                        }
                        else
                        {
                            stringExpressionSorting = null;
                        }
                        // The Admin branch uses the window title as it is, without replacing "/".
                        stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString() : stringExportName, out stringStatus, out stringResult);
                    }


                    // The file is opened only when the status is SUCCESS; any other non-null
                    // status shows the server's result text as an error.
                    if (stringStatus != null)
                    {

                        if (stringStatus != "SUCCESS")
                            CommonFunctions.ShowErrorMessage(stringResult);
                        else
                        {
                            // The exported file is opened from stringServerPath under the same
                            // name that was sent to the server, with ".xls" appended.
                            CommonFunctions.OpenExportedFile(stringServerPath, (stringExportName == null ? (this.lblSearchTitle.Content.ToString().Replace(@"/", "-")) : stringExportName) + ".xls");
                        }
                    }


                }
                Mouse.OverrideCursor = null;
            }

            catch (System.InvalidOperationException InvalidOperationException)
            {
                ShowException(InvalidOperationException);
                InvalidOperationException = null;
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
                Mouse.OverrideCursor = null;
            }
            finally
            {
                // The shared expression and path fields are cleared so that a later export cannot
                // reuse this run's values.
                stringExpressionSorting = null;
                stringServerPath = null;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// PageSettings Method
        /// </summary>
        private void PageSettings()
        {
            try
            {
                int intNoofPages = 0;
                int intCurrentPages = 0;
                // The page count is the ceiling of records divided by rows per page. For example,
                // 45 records at 20 per page gives 2 + 1 = 3. A total at or under one page counts
                // as 1 page, even for zero records. A zero intMaxRow with records present throws
                // DivideByZeroException, which the catch reports.
                if (intTotalRecord <= intMaxRow)
                    intNoofPages = 1;
                else
                    intNoofPages = (intTotalRecord / intMaxRow) + ((intTotalRecord % intMaxRow) == 0 ? 0 : 1);
                // The current page is found the same way from the first record shown. For example,
                // intRecordFrom 41 at 20 per page gives page 3, so the box reads "3/3".
                if (intRecordFrom <= intMaxRow)
                    intCurrentPages = 1;
                else
                    intCurrentPages = (intRecordFrom / intMaxRow) + ((intRecordFrom % intMaxRow) == 0 ? 0 : 1);


                this.txtPageNo.Text = intCurrentPages.ToString() + "/" + intNoofPages.ToString();

                // First and Previous start disabled and are enabled below only when there is an
                // earlier page.
                this.btnFirst.IsEnabled = false;
                this.btnPrevious.IsEnabled = false;


                // A single page disables all four navigation buttons.
                if (intNoofPages == 1)
                {
                    this.btnNext.IsEnabled = false;

                    this.btnLast.IsEnabled = false;
                    this.btnFirst.IsEnabled = false;
                    this.btnPrevious.IsEnabled = false;
                }
                else
                {

                    // On the last page, Next and Last are disabled. With 3 pages, for example,
                    // page 3 of 3 disables them and page 2 of 3 enables them.
                    if (intCurrentPages == intNoofPages)
                    {

                        this.btnNext.IsEnabled = false;
                        this.btnLast.IsEnabled = false;

                    }
                    else
                    {
                        this.btnNext.IsEnabled = true;
                        this.btnLast.IsEnabled = true;

                    }
                    // On page 1, First and Previous are disabled; on any later page they are
                    // enabled.
                    if (intCurrentPages == 1)
                    {

                        this.btnFirst.IsEnabled = false;
                        this.btnPrevious.IsEnabled = false;

                    }
                    else
                    {
                        this.btnFirst.IsEnabled = true;
                        this.btnPrevious.IsEnabled = true;
                    }

                }
            }


            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }


        }

        /// <summary>
        /// ComponentNavigation Method
        /// </summary>
        private void ComponentNavigation(string stringComponentName)
        {
            Type objType = null;
            MethodInfo objMethod;
            try
            {
                // The method is looked up by reflection on the runtime type of
                // objNavigationService. Because of DeclaredOnly, FormNavigations must be a public
                // instance method declared on that type itself; an inherited one is not found.
                objType = objNavigationService.GetType();
                objMethod = objType.GetMethod("FormNavigations", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
                if (objMethod != null)
                {
                    // boolByTracking is set before the invoke, so it is already true while
                    // FormNavigations runs with the component name and this window.
                    boolByTracking = true;
                    objMethod.Invoke(objNavigationService, new object[] { stringComponentName, this });
                }
                // The window closes whether or not a FormNavigations method was found.
                this.Close();
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }
            finally
            {
                // The navigation service reference is dropped here. A second call on the same
                // window would therefore fail at GetType, and the error would be reported by the
                // catch.
                objNavigationService = null;
                objType = null;
                objMethod = null;
            }
        }
        /// <summary>
        /// CommandBinding_CanExecute Method
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            try
            {

                // While the current text box or date picker fails validation, every command bound
                // here reports that it cannot run.
                if (ShortCutValidation())
                {

                    // Otherwise, the shared CanExecute helper decides, using the "toolbarCommon"
                    // ToolBar found in the template of ContentControlToolBar.
                    e.CanExecute = CanExecute((RoutedCommand)e.Command, (ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar) as ToolBar));

                }
                else
                {
                    e.CanExecute = false;
                }
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }
        }
        /// <summary>
        /// ShortCutValidation Method
        /// </summary>
        private bool ShortCutValidation()
        {
            GSValidationManager.clsValidationManager objValidationManager = null;
            try
            {
                bool boolchecked = true;

                objValidationManager = new GSValidationManager.clsValidationManager();
                // The text box is checked first; the date picker is checked only when there is no
                // text box or the text box passes. The false argument is passed to Validator for
                // each control.
                if (this.objTextBox != null && !objValidationManager.Validator(objTextBox, false))
                {
                    boolchecked = false;
                }
                else if (this.objDatePicker != null && !objValidationManager.Validator(objDatePicker, false))
                {
                    boolchecked = false;
                }
                return boolchecked;
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
                // An exception during validation counts as a failure, so commands stay disabled
                // and the search does not run.
                return false;
            }
            finally
            {
                objValidationManager = null;
            }
        }

        /// <summary>
        /// ChangeStyle Method
        /// </summary>
        public void ChangeStyle(GsButton GsButton)
        {
            try
            {
                // Every child of stackpanelServices, the passed button included, gets the
                // "GsButtonStyle7" resource. If that resource is missing, FindResource throws, and
                // the catch reports it.
                foreach (FrameworkElement FrameworkElement in stackpanelServices.Children)
                {
                    if (FrameworkElement == GsButton)
                    {
                        FrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                    else
                    {
                        FrameworkElement.Style = (Style)FindResource("GsButtonStyle7");
                    }
                }

            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }
        }


        /// <summary>
        /// GetAliasName Method
        /// </summary>
        private string GetAliasName(DataGridSortingEventArgs eventArgs)
        {
            try
            {
                // The alias lookup reads the table named stringComponentName + "Search" from
                // CommonFunctions.objDatasetUserSettings. When that table is absent, the grid
                // column's SortMemberPath is used as the sort name.
                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(this.stringComponentName + "Search"))
                {
                    // Only rows with a non-empty tag1 match, so a column whose tag1 is empty also
                    // falls back to its SortMemberPath.
                    DataRow[] objLoopCount = CommonFunctions.objDatasetUserSettings.Tables[this.stringComponentName + "Search"].Select("ColumnName ='" + eventArgs.Column.SortMemberPath.ToString() + "' AND tag1 <> ''");

                    if (objLoopCount.Length > 0)
                    {
                        // A tag1 of "N" returns an empty string; any other tag1 value is returned
                        // as the name to sort on.
                        if (objLoopCount[0]["tag1"].ToString() != "N")
                        {
                            return objLoopCount[0]["tag1"].ToString().ToString();
                        }
                        else
                            return "";
                    }
                    else
                        return eventArgs.Column.SortMemberPath.ToString();
                }
                else
                    return eventArgs.Column.SortMemberPath.ToString();

            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
                // On an exception, the column's SortMemberPath is returned, so sorting can go on
                // after the error is shown.
                return eventArgs.Column.SortMemberPath.ToString();
            }
        }
        /// <summary>
        /// SearchLoadData Method
        /// </summary>
        private void SearchLoadData()
        {
            int icondition = 0;

            try
            {


                // The search grid is registered as the current grid on CommonFunctions before any
                // loading starts.
                CommonFunctions.objDataGridCurrent = this.listviewSearch;
                GSValidationManager.clsValidationManager objValidationManager = new GSValidationManager.clsValidationManager();
                // When no column is chosen in the column combo, Page_MouseEnter is called first,
                // with null arguments.
                if (this.cmbbxColumnName.Text.Trim() == "")
                {
                    Page_MouseEnter(null, null);
                }
                // Nothing is loaded while the current text box or date picker fails validation;
                // the cursor is also left unchanged in that case.
                if (ShortCutValidation())
                {
                    this.Cursor = Cursors.Wait;
                    // The search expression is built before LoadDataSet runs, so the load uses the
                    // current search rows.
                    CreateAdvSearchExpression();
                    if (icondition == 0)
                    {
                        LoadDataSet();

                        if (objDataTable != null)
                        {

                            // Existing sort descriptions are cleared before rebinding, so the new
                            // rows show in the order they were loaded. The grid binds to the
                            // default view of objDataTable.
                            listviewSearch.Items.SortDescriptions.Clear();
                            listviewSearch.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                            listviewSearch.SelectedIndex = 0;
                            if (listviewSearch.SelectedItem != null)
                            {

                                listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                            }
                        }
                        listviewSearch.SelectedIndex = 0;
                        if (listviewSearch.SelectedItem != null)
                        {
                            // To restore the previous selection, the loop finds the first row
                            // whose stringIDColumn value equals that column in
                            // CommonFunctions.objDataRowSrchItem, and selects it. When no ID is
                            // known, the stored index CommonFunctions.intSrchItemIdex is used
                            // instead.
                            if (CommonFunctions.stringSrchItemID != null && stringIDColumn != null && stringIDColumn.Length > 0)
                            {
                                for (int intCount = 0; intCount < objDataSet.Tables[0].Rows.Count; intCount++)
                                {
                                    // The column check is inside the loop, so a dataset without
                                    // the ID column leaves the first row selected.
                                    if (objDataSet.Tables[0].Columns.Contains(stringIDColumn) && objDataSet.Tables[0].Rows[intCount][stringIDColumn].ToString() == CommonFunctions.objDataRowSrchItem[stringIDColumn].ToString())
                                    {
                                        listviewSearch.SelectedIndex = intCount;
                                        listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                                        break;
                                    }
                                }

                            }
                            else
                            {
                                listviewSearch.SelectedIndex = CommonFunctions.intSrchItemIdex;
                            }
                        }
                        if (listviewSearch.SelectedItem != null)
                        {
                            listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                        }
                        // Focus goes to the first value control, and the value text is selected so
                        // the next search term replaces it.
                        stackpanelValue.Children[0].Focus();
                        txtValue.SelectAll();
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }
        }

        /// <summary>
        /// RadioButton_Click Method
        /// </summary>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clicking a radio button reruns the search through BtnSearch_Click, with null
                // sender and event arguments.
                BtnSearch_Click(null, null);



            }
            catch (Exception Exception)
            {
                ShowException(Exception);

            }
        }


        private void ExportExcellVersion()
        {
            PurchaseDataModification objProxy = null;
            try
            {
                // Only FPU and FPS pages export here; for any other page tag this method changes
                // nothing, and the shared path and status fields keep their earlier values.
                if (objPageCurrent.Tag.ToString().StartsWith("FPU"))
                {
                    objProxy = new PurchaseDataModification(ServiceSettings());
                    if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                    {
                        stringExpressionSorting = CommonFunctions.stringSrchExpression;
                    }
                    else
                    {
                        stringExpressionSorting = null;
                    }
                    stringServerPath = objProxy.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);

                }
                else if (objPageCurrent.Tag.ToString().StartsWith("FPS"))
                {
                    // The POS branch follows the same steps as the purchase branch, using
                    // POSDataModification.
                    POSDataModification objProxyVersion = new POSDataModification(ServiceSettings());
                    if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "")
                    {
                        stringExpressionSorting = CommonFunctions.stringSrchExpression;
                    }
                    else
                    {
                        stringExpressionSorting = null;
                    }
                    stringServerPath = objProxyVersion.ExportSearchDataToExcel(stringExpressionSorting, stringOrderBy, stringExportName == null ? this.lblSearchTitle.Content.ToString().Replace(@"/", "-") : stringExportName, out stringStatus, out stringResult);
                }

            }
            catch (Exception Exception)
            {
                ShowException(Exception);
                Exception = null;
            }
            finally
            {
                objProxy = null;
            }
        }

        private void Search1_LoadedVersion(object sender, RoutedEventArgs e)
        {

        }


        private void GetExpressionVersion()
        {
        }

        #endregion
    }
}
