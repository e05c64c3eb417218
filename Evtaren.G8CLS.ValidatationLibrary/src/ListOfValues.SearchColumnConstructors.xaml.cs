/*
 * Builds the list-of-values window for a GsTextBox lookup, in a single-value form and a form that
 * also takes a second search value. Each form names a table in the shared
 * CommonFunctions.objDatasetLOV cache after the text box's field source. It builds a DataTable
 * filter expression from the search column and value, takes the matching cached rows, and calls
 * SearchLOV when the cache has none. Several matches are bound to listviewHelp for the user to
 * pick from and boolClose is set true. A single match is written straight into the text box, the
 * current grid row or the row-value helpers, focus moves on and the window closes; no match shows
 * a warning and closes, and errors are shown through CommonFunctions.ShowException rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.WMS;
using System.Windows.Controls;
using System.Windows.Forms;

using Evtaren.G8CLS.Proxy.Reporting;
using System.Windows.Data;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for ListOfValues.xaml
    /// </summary>
    public partial class ListOfValues : Window
    {
        /// <summary>
        /// Single-value lookup: the outcome (list filled, text box completed, or warning) is
        /// decided before the constructor returns. When both stringColumnID and stringColumnName
        /// are null, a single match is written to the current grid row; otherwise validation values
        /// are recorded instead.
        /// </summary>
        public ListOfValues(GsTextBox objTextBox, string stringSearchColumnName, string stringSearchColumnValue, string stringColumnID, string stringColumnName)
        {
            string stringTemp = null;
            try
            {
                // InitializeComponent has to run first, because listviewHelp and LayoutRoot are
                // used further down.
                InitializeComponent();
                stringID = stringColumnID;
                stringName = stringColumnName;
                objGsTextBox = objTextBox;
                // The field source with its spaces removed is the cache table name, e.g. a source
                // rendering as "Job Orders" gives "JobOrders".
                stringTitle = objTextBox.GsFieldSource.ToString().Replace(" ", "");

                // The window title is the field's label with colons stripped, or the field source
                // when there is no label; ChangeInitCaps then sets its casing.
                stringTemp = objTextBox.GsFieldName != null ? objTextBox.GsFieldName.Replace(":", "") : objTextBox.GsFieldSource.ToString();
                Title = CommonFunctions.ChangeInitCaps(stringTemp);

                // An empty table with no columns is registered under the title, so later lookups
                // by name find it; since it has no columns, the Columns.Contains test below fails
                // and only a "<>" filter or an empty filter can be built against it.
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] == null)
                {
                    DataTable objTable = new DataTable(stringTitle);
                    objTable.Namespace = stringTitle;
                    CommonFunctions.objDatasetLOV.Tables.Add(objTable);
                }

                // To interchange, if the header contains any <>
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                {
                    // A column name starting with "<>" gives an inequality, e.g. "<>Status" with
                    // "X" gives "Status<>'X'". Otherwise a value on an existing column gives an
                    // equality, e.g. "Code" with "A'B" gives "Code='A''B'", with single quotes
                    // doubled for the expression syntax. A null value is not equal to "", so it
                    // takes the equality path and matches ''. The "<>" form does not check that
                    // the column exists; if it doesn't, Select throws and the catch below reports
                    // it.
                    if (stringSearchColumnName.StartsWith("<>"))
                        stringExpressionFilter = stringSearchColumnName.Remove(0, 2) + "<>'" + (stringSearchColumnValue ?? "").Replace("'", "''") + "'";
                    else if (stringSearchColumnValue!="")
                    {
                        // FBL0101JobOrders is never filtered here, so its lookups return every
                        // cached row, or go to SearchLOV with an empty filter.
                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains(stringSearchColumnName) && stringTitle != "FBL0101JobOrders")
                        {
                            stringExpressionFilter = stringSearchColumnName + "='" + (stringSearchColumnValue ?? "").Replace("'", "''") + "'";
                        }
                        else
                        {
                            stringExpressionFilter = "";
                        }
                    }
                    else
                        stringExpressionFilter = "";

                    //To Filter the LOV-DataSource
                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).Length > 0)
                    {
                        // An empty filter selects every row, so a populated cache with no usable
                        // filter lists all cached values. CopyToDataTable gives a separate table,
                        // so the sorting below leaves the cached table's view alone.
                        objDataTable = CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).CopyToDataTable();
                    }
                    else
                    {
                        // On a cache miss, objDataTableToFind is pointed at the cached table if it
                        // is still null, and the search value is stored in stringCustomerID, both
                        // before SearchLOV runs with the same filter.
                        if (objDataTableToFind == null && CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                        {
                            objDataTableToFind = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                        }
                        stringCustomerID = stringSearchColumnValue;
                        objDataTable = SearchLOV(stringExpressionFilter);
                    }

                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                    {
                        // With several matches, the grid columns are built from the cached table's
                        // schema, not from objDataTable.
                        if (objDataTable.Rows.Count > 1)
                        {
                            //If more than one rows are available, it is source of reference
                            AddGridviewColumn(CommonFunctions.objDatasetLOV.Tables[stringTitle]);
                            if (CommonFunctions.objDatasetLocalization != null)
                            {
                                // The localization table keyed by the current page's Tag becomes
                                // the layout's data context, so objPageCurrent and its Tag must be
                                // set whenever the localization dataset exists.
                                LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                            }
                            // If any row has a non-null ref3, rows sort by ref3 and then ID.
                            // Otherwise they sort by ID ascending, except for a table named
                            // UserWarehouses, which keeps its row order.
                            if (objDataTable.Columns.Contains("ref3") && objDataTable.Select("ref3 is not null").Length > 0)
                            {
                                objDataTable.DefaultView.Sort = "ref3, ID";
                            }
                            else if (objDataTable.Columns.Contains("ID") && objDataTable.TableName != "UserWarehouses")
                            {
                                objDataTable.DefaultView.Sort = "ID ASC";
                            }

                            // The list is bound to a view over the filtered copy with its first
                            // row preselected, and boolClose stays true while the window waits for
                            // a choice.
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                            listviewHelp.SelectedIndex = 0;
                            boolClose = true;
                            //List of values to be opened
                        }
                        else if (objDataTable.Rows.Count == 1)
                        {
                            // Single match. With GsDBConnection set, the text box takes the
                            // match's first column, and the match is then pushed into the current
                            // grid row and through AssignRowValues and PickRowValues. Without it,
                            // only the text box and its GsDescription change.
                            if (objGsTextBox.GsDBConnection)
                            {
                                objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                // When no ID/name pair was passed, the grid row's column named by
                                // the text box Tag is overwritten only if it differs from the
                                // trimmed text.
                                if (stringID == null && stringName == null)
                                {
                                    if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null &&
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()].ToString() != objGsTextBox.Text.Trim())
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                                    }
                                    // The description column named by GsDescription is filled only
                                    // when the match has more than one column and delPassDataRow
                                    // is null. NAME is preferred over DESCRIPTION, and both are
                                    // checked against the cached table's columns.
                                    if (objDataTable.Columns.Count > 1 && delPassDataRow == null)
                                    {
                                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" &&
                                            objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" &&
                                        objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // With an ID/name pair the grid is left untouched, and the
                                    // text is recorded as the current validation and lost-focus
                                    // value instead.
                                    CommonFunctions.stringValidation = objGsTextBox.Text;
                                    CommonFunctions.stringLostFocusValue = objGsTextBox.Text;
                                }
                                // Both row helpers run on every database-connected single match,
                                // after the text is set; PickRowValues is keyed by the text box
                                // Tag.
                                CommonFunctions.AssignRowValues(objDataTable, objDataTable.Rows[0], stringID, stringName);
                                GSValidatation.PickRowValues(objDataTable, objDataTable.Rows[0], objGsTextBox.Tag.ToString());
                                // The box is flagged validated and focus then moves to the next
                                // control in traversal order.
                                objGsTextBox.GsValidated = true;

                                objGsTextBox.MoveFocus(new TraversalRequest((FocusNavigationDirection.Next)));
                                //Moving the cursor to the next field from current field.
                            }
                            else
                            {
                                // Without a database connection the match only fills the text box:
                                // its first column becomes the text, and GsDescription takes NAME
                                // or else DESCRIPTION, judged by the cached table's columns when
                                // it has more than one.
                                objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                //This will have only single entry and id will be available
                                if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && delPassDataRow == null)
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                    }
                                    else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                    }
                                }
                                else if (objDataTable != null && objDataTable.Rows.Count == 1 && delPassDataRow == null)
                                {
                                    // This branch runs when the cached table has at most one
                                    // column, e.g. the empty table created above when the match
                                    // came from SearchLOV. The match's own columns then decide,
                                    // falling back to its second column.
                                    if (objDataTable.Columns.Contains("NAME"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                    }
                                    else if (objDataTable.Columns.Contains("DESCRIPTION"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                    }
                                    else if (objDataTable.Columns.Count > 1)
                                        objGsTextBox.GsDescription = objDataTable.Rows[0][1].ToString();
                                }

                                // GsControlUpdated.boolUpdate is raised only on this path, after
                                // validation and the focus move.
                                objGsTextBox.GsValidated = true;
                                objGsTextBox.MoveFocus(new TraversalRequest((FocusNavigationDirection.Next)));
                                //Moving the cursor to the next field from current field.
                                GsControlUpdated.boolUpdate = true;
                            }
                            // Once a single match is applied, boolClose is cleared and the window
                            // closes inside the constructor, so no list is ever shown.
                            boolClose = false;
                            Close();
                        }
                    }
                    else
                    {
                        // With no match, the warning is skipped when CommonFunctions.boolError is
                        // already set.
                        if (!CommonFunctions.boolError)
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.Warning);
                        }
                        boolClose = false;
                        Close();
                        //Close the List of values, because there is no values against filter.
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, including a bad filter expression from Select, is shown and not
                // rethrown, so the caller gets a window whose state depends on how far
                // construction got.
                CommonFunctions.ShowException(err);
                err = null;
            }
            finally
            {
                stringTemp = null;
                // boolError is reset on every exit, success or failure, so it suppresses the
                // warning for one lookup only.
                CommonFunctions.boolError = false;
            }
        }

        /// <summary>
        /// Two-value lookup following the same flow as the single-value form, with these
        /// differences: the second value is stored in stringInvoiceNo, the title is shortened and
        /// may be localized, several product-profile sources share one cache table, and list
        /// columns come from objDataTableToFind.
        /// </summary>
        public ListOfValues(GsTextBox objTextBox, string stringSearchColumnName, string stringSearchColumnValue, string stringSecondSearchColumnValue, string stringColumnID, string stringColumnName)
        {
            string stringTemp = null;
            try
            {
                InitializeComponent();
                stringID = stringColumnID;
                stringName = stringColumnName;
                objGsTextBox = objTextBox;
                stringTitle = objTextBox.GsFieldSource.ToString().Replace(" ", "");

                stringTemp = objTextBox.GsFieldName != null ? objTextBox.GsFieldName.Replace(":", "") : objTextBox.GsFieldSource.ToString();

                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null)
                {
                    // Removes the page name from the title, e.g. a page Tag "Fsl0203R1V1"
                    // upper-cases to "FSL0203R1V1" and becomes "FSL0203", so the label "FSL0203
                    // Customer:" ends as the title "Customer". Otherwise the application name,
                    // with any "G8FAS" taken out, is removed from the page name. Replace is
                    // case-sensitive, so only an upper-case prefix followed by a space is removed
                    // from the label.
                    string stringPageName = CommonFunctions.objPageCurrent.Tag.ToString().ToUpper();
                    if (stringPageName.EndsWith("R1V1"))
                    {
                        stringPageName = stringPageName.Replace("R1V1", "");
                    }
                    else
                    {
                        stringPageName = stringPageName.Replace(CommonFunctions.stringApplicationName.Replace("G8FAS", ""), "");
                    }
                    stringTemp = stringTemp.Replace(stringPageName + " ", "");
                }

                // These five product-profile sources are renamed so they all read and fill the one
                // FOP0201ProductProfiles cache table, e.g. "FSL0203ProductProfiles" becomes
                // "FOP0201ProductProfiles".
                if (stringTitle == "FWM0601ProductProfiles")
                {
                    stringTitle = stringTitle.Replace("FWM0601", "FOP0201");
                }
                if (stringTitle == "FOP0205ProductProfiles")
                {
                    stringTitle = stringTitle.Replace("FOP0205", "FOP0201");
                }
                if (stringTitle == "FFR0201ProductProfiles")
                {
                    stringTitle = stringTitle.Replace("FFR0201", "FOP0201");
                }
                if (stringTitle == "FFR0202ProductProfiles")
                {
                    stringTitle = stringTitle.Replace("FFR0202", "FOP0201");
                }
                if (stringTitle == "FSL0203ProductProfiles")
                {
                    stringTitle = stringTitle.Replace("FSL0203", "FOP0201");
                }
                // Unlike the single-value form, the stripped text is used without ChangeInitCaps,
                // and a localized caption may replace it below.
                Title = stringTemp;

                // A missing cache table is added empty, named and namespaced after stringTitle, so
                // the filter and Select below have a table to work on.
                if (!CommonFunctions.objDatasetLOV.Tables.Contains(stringTitle))
                {
                    CommonFunctions.objDatasetLOV.Tables.Add(stringTitle);
                    CommonFunctions.objDatasetLOV.Tables[stringTitle].Namespace = stringTitle;
                }
                // To interchange, if the header contains any <>
                if (CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                {
                    // Same filter rules as the single-value form, except that an equality filter
                    // is also kept in stringExpressionParent; the "<>" and empty cases leave that
                    // field unchanged.
                    if (stringSearchColumnName.StartsWith("<>"))
                        stringExpressionFilter = stringSearchColumnName.Remove(0, 2) + "<>'" + (stringSearchColumnValue ?? "").Replace("'", "''") + "'";
                    else if (stringSearchColumnValue != "")
                    {
                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains(stringSearchColumnName) && stringTitle != "FBL0101JobOrders")
                        {
                            stringExpressionParent = stringExpressionFilter = stringSearchColumnName + "='" + (stringSearchColumnValue ?? "").Replace("'", "''") + "'";
                        }
                        else
                        {
                            stringExpressionFilter = "";
                        }
                    }
                    else
                        stringExpressionFilter = "";

                    //To Filter the LOV-DataSource
                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).Length > 0)
                    {
                        objDataTable = CommonFunctions.objDatasetLOV.Tables[stringTitle].Select(stringExpressionFilter).CopyToDataTable();
                    }
                    else
                    {
                        // On a cache miss, objDataTableToFind takes the cached table if it was
                        // null. If it was already set, it is replaced by a new empty table of the
                        // same name. Both search values are then stored before SearchLOV runs.
                        if (objDataTableToFind == null && CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                        {
                            objDataTableToFind = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                        }
                        else
                        {
                            objDataTableToFind = new DataTable(stringTitle);
                        }

                        stringCustomerID = stringSearchColumnValue;
                        stringInvoiceNo = stringSecondSearchColumnValue;

                        // When the filter matches nothing in the cache, the server is searched with
                        // it, as in the single-value form; an unknown value then gets the warning.
                        objDataTable = SearchLOV(stringExpressionFilter);
                        // When objDataTableToFind has no columns yet, it takes a row-less Clone of
                        // the result's schema, so AddGridviewColumn has columns to build from.
                        if (objDataTableToFind.Columns.Count == 0 && objDataTable!=null)
                        {
                            objDataTableToFind = objDataTable.Clone();
                        }
                    }

                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                    {
                        // With several matches, the grid columns come from objDataTableToFind,
                        // which this constructor assigns only on a cache miss.
                        if (objDataTable.Rows.Count > 1)
                        {
                            //If more than one rows are available, it is source of reference
                            AddGridviewColumn(objDataTableToFind);
                            if (CommonFunctions.objDatasetLocalization != null)
                            {
                                LayoutRoot.DataContext = CollectionViewSource.GetDefaultView(CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()]);
                                // When the current page's localization table has a column named
                                // after the current text box, the title becomes that column's
                                // value in the table's first row.
                                if (CommonFunctions.objTextBoxCurrent != null && CommonFunctions.objDatasetLocalization.Tables.Contains(CommonFunctions.objPageCurrent.Tag.ToString()) &&
                                    CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Columns.Contains(CommonFunctions.objTextBoxCurrent.Name))
                                {
                                    Title = CommonFunctions.objDatasetLocalization.Tables[CommonFunctions.objPageCurrent.Tag.ToString()].Rows[0][CommonFunctions.objTextBoxCurrent.Name].ToString();
                                }
                            }
                            // Same sort as the single-value form, but without the UserWarehouses
                            // exception.
                            if (objDataTable.Columns.Contains("ref3") && objDataTable.Select("ref3 is not null").Length > 0)
                            {
                                objDataTable.DefaultView.Sort = "ref3, ID";
                            }
                            else if (objDataTable.Columns.Contains("ID"))
                            {
                                objDataTable.DefaultView.Sort = "ID ASC";
                            }

                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTable);
                            listviewHelp.SelectedIndex = 0;
                            boolClose = true;
                            //List of values to be opened
                        }
                        else if (objDataTable.Rows.Count == 1)
                        {
                            // Single match with a database connection. With no ID/name pair, the
                            // grid row's Tag column takes the box's trimmed text, and the
                            // description column is filled as in the single-value form but only
                            // when GsDescription is non-empty.
                            if (objGsTextBox.GsDBConnection)
                            {
                                if (stringID == null && stringName == null)
                                {
                                    if (!objTextBox.GsDBConnection)
                                    {
                                        objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                    }
                                    else if (CommonFunctions.objDataGridCurrent != null && CommonFunctions.objDataGridCurrent.SelectedItem != null &&
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()].ToString() != objGsTextBox.Text.Trim())
                                    {
                                        ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.Tag.ToString()] = objGsTextBox.Text.Trim();
                                    }
                                    if (objDataTable.Columns.Count > 1 && delPassDataRow == null && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "")
                                    {
                                        if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME") && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" &&
                                            objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["NAME"].ToString();
                                        }
                                        else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION") && objGsTextBox.GsDescription != null && objGsTextBox.GsDescription != "" &&
                                        objGsTextBox.GsDescription.ToString().Trim().Length > 0)
                                        {
                                            ((DataRowView)CommonFunctions.objDataGridCurrent.SelectedItem).Row[objGsTextBox.GsDescription] = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // Only with an ID/name pair do the row helpers run here, with
                                    // PickRowValues keyed by stringID rather than the Tag,
                                    // followed by recording the validation values.
                                    CommonFunctions.AssignRowValues(objDataTable, objDataTable.Rows[0], stringID, stringName);
                                    GSValidatation.PickRowValues(objDataTable, objDataTable.Rows[0], stringID);
                                    CommonFunctions.stringValidation = objGsTextBox.Text;
                                    CommonFunctions.stringLostFocusValue = objGsTextBox.Text;
                                }
                                objGsTextBox.GsValidated = true;

                                objGsTextBox.MoveFocus(new TraversalRequest((FocusNavigationDirection.Next)));
                                //Moving the cursor to the next field from current field.
                            }
                            else
                            {
                                // Same handling as the single-value form without a database
                                // connection, including the fallback to the match's own columns.
                                objGsTextBox.Text = objDataTable.Rows[0][0].ToString();
                                //This will have only single entry and id will be available
                                if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Count > 1 && delPassDataRow == null)
                                {
                                    if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("NAME"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                    }
                                    else if (CommonFunctions.objDatasetLOV.Tables[stringTitle].Columns.Contains("DESCRIPTION"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                    }
                                }
                                else if (objDataTable != null && objDataTable.Rows.Count == 1 && delPassDataRow == null)
                                {
                                    if (objDataTable.Columns.Contains("NAME"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["NAME"].ToString();
                                    }
                                    else if (objDataTable.Columns.Contains("DESCRIPTION"))
                                    {
                                        objGsTextBox.GsDescription = objDataTable.Rows[0]["DESCRIPTION"].ToString();
                                    }
                                    else if (objDataTable.Columns.Count > 1)
                                        objGsTextBox.GsDescription = objDataTable.Rows[0][1].ToString();
                                }

                                objGsTextBox.GsValidated = true;
                                objGsTextBox.MoveFocus(new TraversalRequest((FocusNavigationDirection.Next)));
                                //Moving the cursor to the next field from current field.
                                GsControlUpdated.boolUpdate = true;
                            }
                            boolClose = false;
                            Close();
                        }
                    }
                    else
                    {
                        // Unlike the single-value form, the warning is shown regardless of
                        // CommonFunctions.boolError, and that flag is not cleared afterwards.
                        CommonFunctions.ShowWindowMessage(MessageWindowTypes.Warning);
                        boolClose = false;
                        Close();
                        //Close the List of values, because there is no values against filter.
                    }
                }
            }
            catch (ArgumentOutOfRangeException err)
            {
                // The argument exceptions are caught separately but handled the same as any other
                // exception: shown and not rethrown.
                CommonFunctions.ShowException(err);
                err = null;
            }
            catch (ArgumentNullException err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            catch (ArgumentException err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            finally
            {
                stringTemp = null;
            }
        }
    }
}
