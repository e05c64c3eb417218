/*
 * Loads one page of search results and localizes the search window. LoadDataSet builds the shared
 * filter string CommonFunctions.stringSrchExpression from any expression already stored there,
 * stringFilterCondition and a condition chosen by the prefix of stringComponentName. It then works
 * out the record range from the page number, invokes a SearchList method on objToSearch by
 * reflection and reads the status, total and error slots back from the argument array. The rows go
 * to objDataTable and listviewSearch, and column captions are looked up in
 * CommonFunctions.objDatasetLocalization. LoadLocalization rebuilds the services bar from a shared
 * button collection and sets localized data contexts, column headers and the window title.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Data;
using System.Data;
using System.Configuration;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Automation.Peers;       
using System.Windows.Interop;
using System.Windows.Resources;
using Evtaren.UserControls;
using System.Runtime.InteropServices;
using System.Windows.Automation;
using System.Linq;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Interaction logic for Search.xaml
    /// </summary>
    public partial class Search : Window
    {
        /// <summary>
        /// Works in a fixed order: wrap and extend the shared expression, compute the record range,
        /// build the argument array, invoke the search method, then apply the result or show its
        /// errors. The shared expression keeps its final form after the call unless no records are
        /// found during boolLoad or the search fails, in which case it is cleared.
        /// </summary>
        private void LoadDataSet()
        {
            // Any exception ends in ShowException, and the finally block clears the reflection
            // fields on every exit.
            try
            {

                // The paging block further down assigns both bounds on every path, so these first
                // values are replaced before the argument array is built.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;

                // Runs before the shared expression is read, so whatever it leaves there is what
                // the wrapping below works on.
                GetExpressionVersion();
                // First phase: a non-empty expression that is not yet wrapped is put inside "AND
                // (...)" so it can follow an existing WHERE clause. For example, "NAME = 'A'" with
                // filter "ST = 'O'" becomes "AND (NAME = 'A') AND (ST = 'O')".
                if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    // A filter of exactly two spaces means there is no filter. Any other value,
                    // including an empty string, is added.
                    if (stringFilterCondition != "  ")
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ") AND (" + stringFilterCondition + ")";
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }

                }
                else
                {
                    // The expression is either empty or already wrapped. The filter is appended
                    // only if the expression does not already contain it, so reloading the same
                    // filter does not repeat it. For example, "AND (X)" with filter "F" becomes
                    // "AND (X)AND (F)".
                    if (stringFilterCondition != "  ")
                    {
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.Contains(stringFilterCondition))
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (" + stringFilterCondition + ")";
                        }
                        else if (CommonFunctions.stringSrchExpression == null || CommonFunctions.stringSrchExpression == "")
                        {
                            // With no expression, the filter alone becomes the whole expression.
                            CommonFunctions.stringSrchExpression = "AND (" + stringFilterCondition + ")";
                        }
                    }
                }

                // Second phase: adds a condition fixed by the prefix of stringComponentName. The
                // prefixes are tested in order and only the first match applies, so "FCL0303" gets
                // the TERMINAL condition and never the general "FCL" DELMARK rule below. This
                // branch places the condition inside the same parentheses as an unwrapped
                // expression. The else branch appends it as a separate "AND (...)" clause.
                if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    if (stringComponentName.StartsWith("FCL0303"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND BESERPT_ID = 'TERMINAL')";
                    }
                    else if (stringComponentName.StartsWith("FSL0105R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND TRANS_TYPE = 'CP')";
                    }
                    else if (stringComponentName.StartsWith("FSL0107R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND QTN.TRANS_TYPE = 'CONTRACT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0108R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND QTN.TRANS_TYPE = 'CONTRACT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0305R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND TYPE = 'LME')";
                    }
                    else if (stringComponentName.StartsWith("FSL0307R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND TYPE = 'NONLME')";
                    }
                    else if (stringComponentName.StartsWith("FSL0308R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND TYPE = 'FOT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0309R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND TYPE = 'GENERAL')";
                    }
                    else if (stringComponentName.StartsWith("FSL0414") && CommonFunctions.stringPOSPriceBookID != null && CommonFunctions.stringPOSPriceBookID.Length > 0)
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                    }
                    else if (stringComponentName.StartsWith("FST0102R1V1"))
                    {
                        // Both AppSettings keys must exist. A missing key makes ToString throw,
                        // and the outer catch reports it.
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ") AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString()
                        + "' AND (PDT_ID = '"
                        + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))";
                    }
                    else if (stringComponentName.StartsWith("FCL") && CommonFunctions.stringBeID.ToString().StartsWith("PM") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V6"))
                    {
                        if (stringComponentName.StartsWith("FCL0701R1"))
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND dis.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0902R1"))
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND sp.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0302R1"))
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND serp.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0504R1"))
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND ite.DELMARK = 'N')";
                        }
                        else
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND DELMARK = 'N')";
                        }
                    }
                    else if (stringComponentName.StartsWith("FCL0704") && CommonFunctions.stringApplicationName.Contains("G8CLSR1V9"))
                    {
                        // IsChecked is a nullable bool, so only an explicit false adds a
                        // condition. A null state is treated like "All". When "All" is not chosen,
                        // the low button gives LOW and anything else gives HIGH.
                        if (rbtnLTAll.IsChecked == false)
                        {
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND BEZONT_ID = '" + ((rbtnLTLow.IsChecked == true) ? "LOW" : "HIGH") + "')";
                        }

                        // The status comes from the first checked button in the order empty,
                        // loaded, and otherwise RESERVED.
                        if (rbtnLSAll.IsChecked == false)
                        {
                            CommonFunctions.stringSrchExpression = " AND (" + CommonFunctions.stringSrchExpression + " AND TRANS_STATUS = '" + ((rbtnLSEmpty.IsChecked == true) ? "EMPTY" : ((rbtnLSLoaded.IsChecked == true) ? "LOADED" : "RESERVED")) + "')";
                        }
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }
                }
                else
                {
                    // Appends the component condition as its own clause, with no separating space
                    // on most entries. For example, "AND (X)" becomes "AND (X)AND (TYPE = 'LME')".
                    // When the expression is null or empty, C# concatenation treats null as empty,
                    // so the result is just the clause.
                    if (stringComponentName.StartsWith("FCL0303"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (BESERPT_ID = 'TERMINAL')";
                    }
                    else if (stringComponentName.StartsWith("FSL0105R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (TRANS_TYPE = 'CP')";
                    }
                    else if (stringComponentName.StartsWith("FSL0107R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (QTN.TRANS_TYPE = 'CONTRACT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0108R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (QTN.TRANS_TYPE = 'CONTRACT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0305R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (TYPE = 'LME')";
                    }
                    else if (stringComponentName.StartsWith("FSL0307R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (TYPE = 'NONLME')";
                    }
                    else if (stringComponentName.StartsWith("FSL0308R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (TYPE = 'FOT')";
                    }
                    else if (stringComponentName.StartsWith("FSL0309R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (TYPE = 'GENERAL')";
                    }
                    else if (stringComponentName.StartsWith("FSL0414") && CommonFunctions.stringPOSPriceBookID != null && CommonFunctions.stringPOSPriceBookID.Length > 0)
                    {
                        // With no expression yet, the price book clause becomes the whole
                        // expression. Otherwise it is appended.
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression.Length > 0)
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                        }
                        else
                        {
                            CommonFunctions.stringSrchExpression = "AND (ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                        }
                    }
                    else if (stringComponentName.StartsWith("FCL") && CommonFunctions.stringBeID.ToString().StartsWith("PM") && !CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V6"))
                    {
                        if (stringComponentName.StartsWith("FCL0701R1"))
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (dis.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0902R1"))
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (sp.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0302R1"))
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (serp.DELMARK = 'N')";
                        }
                        else if (stringComponentName.StartsWith("FCL0504R1"))
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (ite.DELMARK = 'N')";
                        }
                        else
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (DELMARK = 'N')";
                        }
                    }
                    else if (stringComponentName.StartsWith("FCL0704") && CommonFunctions.stringApplicationName.Contains("G8CLSR1V9"))
                    {
                        if (rbtnLTAll.IsChecked == false)
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (BEZONT_ID = '" + ((rbtnLTLow.IsChecked == true) ? "LOW" : "HIGH") + "')";
                        }

                        if (rbtnLSAll.IsChecked == false)
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + " AND (TRANS_STATUS = '" + ((rbtnLSEmpty.IsChecked == true) ? "EMPTY" : ((rbtnLSLoaded.IsChecked == true) ? "LOADED" : "RESERVED")) + "')";
                        }
                    }
                    else if (stringComponentName.StartsWith("FST0102R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString()
                        + "' AND (PDT_ID = '"
                        + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))";
                    }

                    // For "FCL4202" the wrapped form is undone. A leading "AND" is removed, then
                    // every "Upper", "(" and ")" is stripped. Trace: "AND (Upper(NAME) LIKE 'A%')"
                    // becomes "(Upper(NAME) LIKE 'A%')", then "((NAME) LIKE 'A%')", and finally
                    // "NAME LIKE 'A%'".
                    if (stringComponentName.StartsWith("FCL4202") && CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression.Length > 0)
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression.Trim().StartsWith("AND") ? CommonFunctions.stringSrchExpression.Trim().Remove(0, 3) : CommonFunctions.stringSrchExpression;
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression.Trim().Replace("Upper", "").Replace("(", "").Replace(")", "");
                    }
                }

                // With page N and SearchRowCount R, the range is (N-1)*R+1 to N*R. For example,
                // page 3 with R = 50 gives records 101 to 150.
                if (CommonFunctions.intSrchPageNo != 0)
                {
                    intRecordTo = (CommonFunctions.intSrchPageNo) * Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);
                    intRecordFrom = intRecordTo - Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]) + 1;
                }
                else
                {
                    // Both sub-branches give records 1 to SearchRowCount, so page 0 always loads
                    // the first page whether or not an expression is set.
                    if (CommonFunctions.stringSrchExpression == null || CommonFunctions.stringSrchExpression.Trim().Length == 0)
                    {
                        intRecordFrom = 1;
                        intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);

                    }
                    else
                    {
                        intRecordFrom = 1;
                        intRecordTo = Convert.ToInt32(ConfigurationManager.AppSettings["SearchRowCount"]);

                    }
                }

                // The argument layout must match the invoked method's parameters. The inventory
                // child variant puts the parent ID first, the customer inventory child variant
                // puts the grandparent and parent IDs first, and the default variant puts the
                // expression first. The trailing nulls are slots the method fills, and later code
                // reads the total, the status and the error list from them by position.
                if (boolInventoryChild)
                    objResult = new Object[] { stringParentID, CommonFunctions.stringSrchExpression, intRecordFrom, intRecordTo, null, null, null };
                else if (boolCustomerInventoryChild)
                    objResult = new Object[] { stringGrandParentID, stringParentID, CommonFunctions.stringSrchExpression, intRecordFrom, intRecordTo, null, null, null };
                else
                    objResult = new Object[] { CommonFunctions.stringSrchExpression, null, intRecordFrom, intRecordTo, null, null, null };

                // The method is looked up on the runtime type of objToSearch.
                objType = objToSearch.GetType();

                if (boolInventoryChild)
                {
                    // DeclaredOnly means the method must be declared on that exact type, and an
                    // inherited one is not found. A missing method leaves objMethodInfo null, and
                    // the Invoke below then throws into the catch.
                    objMethodInfo = objType.GetMethod("SearchList1", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else if (boolCustomerInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList2", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }
                else
                {
                    objMethodInfo = objType.GetMethod("SearchList", BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
                }

                // MethodInfo.Invoke copies the values of ref and out parameters back into
                // objResult, which is how the status, total and errors become readable after the
                // call.
                objDataSet = (DataSet)objMethodInfo.Invoke(objToSearch, objResult);

                // The status slot is index 6 for the customer inventory layout and index 5 for the
                // other two, because that layout has one extra leading argument.
                if ((boolCustomerInventoryChild && objResult[6].ToString() == "SUCCESS") || (boolInventoryChild && objResult[5].ToString() == "SUCCESS") || (!boolInventoryChild && !boolCustomerInventoryChild && objResult[5].ToString() == "SUCCESS"))
                {
                    // The total record count is read from the slot just before the status slot,
                    // index 5 or index 4.
                    if (boolCustomerInventoryChild && objResult[3] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[5].ToString());
                    }
                    else if (boolInventoryChild && objResult[2] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[4].ToString());
                    }
                    else if (objResult[2] != null)
                    {
                        intTotalRecord = Convert.ToInt32(objResult[4].ToString());
                    }

                    // Runs after intTotalRecord is updated, so it sees the new total.
                    PageSettings();
                    // Restores the user's selection after a reload. If an ID column is known, the
                    // first row whose ID matches the saved row's ID is selected and scrolled into
                    // view. Otherwise the saved index is reused.
                    if (listviewSearch.SelectedItem != null)
                    {
                        if (CommonFunctions.stringSrchItemID != null && stringIDColumn != null && stringIDColumn.Length > 0)
                        {
                            for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                            {
                                if (objDataSet.Tables[0].Columns.Contains(stringIDColumn) && objDataSet.Tables[0].Rows[i][stringIDColumn].ToString() == CommonFunctions.objDataRowSrchItem[stringIDColumn].ToString())
                                {
                                    listviewSearch.SelectedIndex = i;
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
                    // When there are rows, the audit trail button is enabled and the data table is
                    // set.
                    if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables.Count != 0 && objDataSet.Tables[0] != null && objDataSet.Tables[0].Rows.Count > 0)
                    {
                        ((GsButton)ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar)).IsEnabled = true;

                        // boolSecoundtable chooses the second table returned by the search. Only
                        // the first table is checked before this point.
                        if (!boolSecoundtable)
                        {
                            objDataTable = objDataSet.Tables[0];
                        }
                        else
                        {
                            objDataTable = objDataSet.Tables[1];
                        }

                        // Adds a boolean selection flag column once per table. Rows created after
                        // this point get false by default.
                        if (!objDataTable.Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataTable.Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                            objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }
                    }
                    else
                    {
                        // With an empty result the table is still set, so the grid shows no rows
                        // instead of keeping stale data.
                        if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables.Count != 0 && objDataSet.Tables[0] != null)
                        {
                            if (!boolSecoundtable)
                            {
                                objDataTable = objDataSet.Tables[0];
                            }
                            else
                            {
                                objDataTable = objDataSet.Tables[1];
                            }
                        }
                        // Only during a load does the user get the no-records message. The shared
                        // expression is cleared so the next search does not build on the failed
                        // filter.
                        if (boolLoad == true)
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.noRecordsFound);
                            CommonFunctions.stringSrchExpression = "";
                        }
                        ((GsButton)ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar)).IsEnabled = false;
                    }
                    // Localizes captions through the table named after the component. The key is
                    // "gridviewcolumn" plus the caption with spaces and dots removed, looked up in
                    // the first row of that table. For example, "Cust. Name" becomes
                    // "gridviewcolumnCustName". Captions without a matching key are left
                    // unchanged.
                    if (objDataSet != null && objDataSet.Tables != null && objDataSet.Tables.Count != 0 && objDataSet.Tables[0] != null && CommonFunctions.objDatasetLocalization != null)
                    {
                        if (CommonFunctions.objDatasetLocalization.Tables.Contains(stringComponentName))
                        {
                            DataTable objDT = CommonFunctions.objDatasetLocalization.Tables[stringComponentName];
                            foreach (DataColumn dcol in objDataTable.Columns)
                            {
                                if (objDT.Columns.Contains("gridviewcolumn" + dcol.Caption.Replace(" ", "").Replace(".", "")))
                                {
                                    dcol.Caption = objDT.Rows[0]["gridviewcolumn" + dcol.Caption.Replace(" ", "").Replace(".", "")].ToString();
                                }

                            }

                        }
                    }
                }
                else
                {
                    // When the search does not report SUCCESS, the shared expression is cleared.
                    // The error array is read from the slot after the status slot, index 7 or
                    // index 6.
                    CommonFunctions.stringSrchExpression = "";
                    if (boolCustomerInventoryChild)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[7]);
                    }
                    else if (boolInventoryChild)
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[6]);
                    }
                    else
                    {
                        CommonFunctions.ShowErrorMessage((string[])objResult[6]);
                    }

                }
            }
            catch (Exception objExcep)
            {
                // The exception is passed to the shared handler and is not rethrown.
                CommonFunctions.ShowException(objExcep);
                objExcep = null;
            }
            finally
            {
                // Clearing these fields makes the next call resolve the type and method again.
                objType = null;
                objMethodInfo = null;

            }
        }

        /// <summary>
        /// Rebuilds the services bar from the shared button collection, copies each button's
        /// localization binding path, and applies the localized texts to the window.
        /// </summary>
        private void LoadLocalization()
        {
            try
            {
                // btnHome is held in a local before the panel is cleared, because Clear also
                // removes it. It is added back last so it always ends the bar.
                GsButton btnService;
                ContextMenu ctmService = new ContextMenu();
                ctmService.Width = double.NaN;
                GsButton btnHomePage = btnHome;
                stackpanelServices.Children.Clear();
                // Every element is cast to GsButton, and a non-GsButton element throws into the
                // catch. Elements 1 to 10 become panel buttons, because Count is checked before
                // each add. The rest go into the context menu. For example, 14 services give 10
                // panel buttons and 4 menu items.
                foreach (FrameworkElement btnButton in CommonFunctions.objUIElementCollectionService)
                {
                    if (stackpanelServices.Children.Count <= 9)
                    {
                        btnService = new GsButton();
                        // Underscores are removed because WPF treats them as access-key markers.
                        // For example, "_Print" shows as "Print".
                        btnService.Content = ((GsButton)btnButton).Content.ToString().Replace("_", "");
                        btnService.Style = FindResource("GsButtonStyle7") as Style;
                        btnService.Name = ((GsButton)btnButton).Name;
                        btnService.FontWeight = FontWeights.SemiBold;
                        btnService.Margin = new Thickness(4, 0, 4, 0);
                        btnService.Height = 28;
                        btnService.Width = 108;
                        btnService.IsEnabled = (((GsButton)btnButton)).IsEnabled;
                        btnService.Visibility = (((GsButton)btnButton)).Visibility;
                        // Only the binding path is copied, so the new button resolves it against
                        // its own DataContext. A source button without a Localization_Value
                        // binding leaves c null and throws into the catch.
                        System.Windows.Data.BindingExpression c = BindingOperations.GetBindingExpression((GsButton)btnButton, GsButton.Localization_Value);
                        System.Windows.Data.Binding relation1 = new System.Windows.Data.Binding(c.ParentBinding.Path.Path);
                        ((FrameworkElement)(btnService)).SetBinding(GsButton.Localization_Value, relation1);
                        btnService.Click += new RoutedEventHandler(BtnServices_Click);
                        stackpanelServices.Children.Add(btnService);
                    }
                    else
                    {
                        // Menu items use a smaller style with left alignment and automatic width.
                        // They also copy GsCommonWnd and GsCommonWndID, but not Visibility.
                        btnService = new GsButton();
                        btnService.Content = ((GsButton)btnButton).Content.ToString().Replace("_", "");
                        btnService.HorizontalContentAlignment = HorizontalAlignment.Left;
                        btnService.HorizontalAlignment = HorizontalAlignment.Left;
                        btnService.VerticalContentAlignment = VerticalAlignment.Center;
                        btnService.Style = FindResource("GsButtonStyle13") as Style;
                        btnService.Name = ((GsButton)btnButton).Name;
                        btnService.Margin = new Thickness(4, 0, 4, 0);
                        btnService.Height = 21;
                        btnService.Width = double.NaN;
                        btnService.GsCommonWnd = ((GsButton)btnButton).GsCommonWnd;
                        btnService.GsCommonWndID = ((GsButton)btnButton).GsCommonWndID;
                        btnService.IsEnabled = (((GsButton)btnButton)).IsEnabled;
                        System.Windows.Data.BindingExpression c = BindingOperations.GetBindingExpression((GsButton)btnButton, GsButton.Localization_Value);
                        System.Windows.Data.Binding relation1 = new System.Windows.Data.Binding(c.ParentBinding.Path.Path);
                        ((FrameworkElement)(btnService)).SetBinding(GsButton.Localization_Value, relation1);
                        btnService.Click += new RoutedEventHandler(BtnServices_Click);
                        ctmService.Items.Add(btnService);
                    }

                }
                // The ">>" button is added only when services overflowed. Its context menu opens
                // at the mouse position, and it shares the same click handler.
                if (ctmService.Items.Count > 0)
                {
                    btnService = new GsButton();
                    btnService.Content = " >> ";
                    btnService.Style = FindResource("GsButtonStyle13") as Style;
                    btnService.Margin = new Thickness(7, 0, 20, 0);
                    btnService.IsEnabled = true;
                    ctmService.HasDropShadow = true;
                    btnService.ContextMenu = ctmService;
                    btnService.ContextMenu.FlowDirection = FlowDirection.LeftToRight;
                    btnService.ContextMenu.Placement = System.Windows.Controls.Primitives.PlacementMode.MousePoint;
                    btnService.Click += new RoutedEventHandler(BtnServices_Click);
                    stackpanelServices.Children.Add(btnService);

                }

                stackpanelServices.Children.Add(btnHomePage);

                // Without a localization data set, only the button rebuild above takes effect.
                if (CommonFunctions.objDatasetLocalization != null)
                {
                    LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[stringComponentName]);
                    ((ToolBar)ContentControlToolBar.Template.FindName("toolbarCommon", ContentControlToolBar)).DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables["TOOLBAR"]);
                    // Each column header is looked up as "LS_" plus its SortMemberPath with spaces
                    // removed. Columns without a matching key keep their XAML header.
                    foreach (DataGridColumn dc in listviewSearch.Columns)
                    {
                        string cloumncaption = "LS_" + dc.SortMemberPath.ToString().Replace(" ", "");
                        if (CommonFunctions.objDatasetLocalization.Tables.Contains(stringComponentName) && CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Columns.Contains(cloumncaption))
                        {
                            dc.Header = CommonFunctions.objDatasetLocalization.Tables[stringComponentName].Rows[0][cloumncaption].ToString();
                        }
                    }

                    CommonFunctions.AsssignWindowTitle(this);

                    // The title is taken from the first SystemAccess row whose componentId
                    // matches. If no row matches, indexing [0] throws into the catch. The gateway
                    // window shows the component name before the title, while other owners get the
                    // title followed by the search label.
                    if (Owner != CommonFunctions.objWindowGateway)
                    {
                        ((Label)lblSearchTitle).Content = CommonFunctions.objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringComponentName + "'")[0]["title"].ToString() + " " + ((Label)lblSearch).Content;
                    }
                    else
                    {
                        ((Label)lblSearchTitle).Content = stringComponentName + " - " + CommonFunctions.objDatasetSAP.Tables["SystemAccess"].Select("componentId ='" + stringComponentName + "'")[0]["title"].ToString() + " ";
                    }
                }

            }
            catch (Exception objException)
            {
                // Failures are passed to the shared exception handler, and the window stays open
                // with whatever was built so far.
                CommonFunctions.ShowException(objException);
                objException = null;
            }

        }
       
    }
}
