/*
 * Handles the button, key, resize and selection events of the list-of-values window, which turns
 * the typed search text into a filter over a chosen set of columns and shows the matches in
 * listviewHelp. BtnFind_Click does most of the work. It builds two parallel expressions: one in
 * DataTable.Select syntax for an in-memory table, and one of Upper(...) LIKE Upper(...) clauses
 * that is passed to SearchLOV. Whether the table has an empty name and namespace decides which one
 * is used. The paging handlers only move intRecordFrom and intRecordTo by intMaxRow and then rerun
 * BtnFind_Click with a null sender, so the page window must be set before the search runs. OK,
 * Enter in the list and the O key all lead to LstvHelp_MouseDoubleClick, which BtnFind_Click also
 * calls by itself when a search finds exactly one row under the conditions it checks.
 */
using System;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using GSValidationManager;
using System.Windows;
using System.Data;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for ListOfValues.xaml
    /// </summary>
    public partial class ListOfValues: Window
    {
        #region Events

        /// <summary>
        /// Passes null for both arguments, so LstvHelp_MouseDoubleClick must work without a sender
        /// or event args whenever it is reached this way. Any exception is shown through
        /// CommonFunctions.ShowException and not rethrown.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //The LstvHelp_MouseDoubleClick handles the case BtnOk_Click
                LstvHelp_MouseDoubleClick(null, null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Searches objDataTableToFind for the text in txtFind and rebinds listviewHelp. The sender
        /// tells callers apart. A non-null sender comes from the Find button, or from Enter in the
        /// text box, which passes btnFind, and it resets paging to the first intMaxRow records. The
        /// paging handlers pass null so the window they just set is kept.
        /// </summary>
        private void BtnFind_Click(object sender, RoutedEventArgs e)
        {
            // stringExpression is a field and every clause below appends to it, so it must be
            // cleared first. Without this, a second search would add onto the previous filter.
            stringExpression = "";
           
            string[] fields;
            string stringSQLExpression = "";
            try
            { 
                // Single quotes are stripped because the text is placed inside quoted literals in
                // both expressions. For example, O'Neil becomes ONeil. The cleaned text is also
                // stored in GSValidatation.stringSearchMasterExpression.
                GSValidatation.stringSearchMasterExpression = stringSearch = txtFind.Text.Replace("'", "");
                
                // On pages whose tag starts with FAD1302, one percent sign between two non-empty
                // parts is treated as a literal character. Splitting on "%" must give exactly two
                // non-empty pieces.
                if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302") && txtFind.Text.Contains("%"))
                {
                    var stringFind = txtFind.Text.Split(new string[] { "%" }, StringSplitOptions.None);
                    if (stringFind != null && stringFind.Length == 2 && stringFind[0] != "" && stringFind[1] != "")
                    {
                        // Example: 10%off becomes %10[%]off%. The bracketed percent matches a
                        // literal percent sign, and the outer ones make it a contains search. Text
                        // such as %abc splits into an empty first part and is left as typed.
                        stringSearch = "%" + stringSearch.Replace("%", "[%]") + "%";
                    }
                }

                // Only a fresh search resets the page window. Null-sender calls keep the range set
                // by BtnNext_Click, BtnPrevious_Click, BtnFirst_Click, BtnLast_Click or
                // TxtPageNo_KeyDown.
                if (sender != null)
                {
                    intRecordFrom = 1;
                    intRecordTo = intMaxRow;
                }

                // Falls back to the table in CommonFunctions.objDatasetLOV named stringTitle when
                // no table has been set. Once assigned, it is reused by every later search in this
                // window.
                if (objDataTableToFind == null && CommonFunctions.objDatasetLOV != null && CommonFunctions.objDatasetLOV.Tables[stringTitle] != null)
                {
                    objDataTableToFind = CommonFunctions.objDatasetLOV.Tables[stringTitle];
                }
                
                // With no table at all, nothing is filtered, and only the row-container refresh at
                // the end runs.
                if (objDataTableToFind != null)
                {
                    // This first chain only sizes the fields array. The chain under fields.Length
                    // > 1 then fills slots 1 onward and must stay aligned with it: a slot written
                    // beyond the size chosen here throws, and a slot left unfilled stays null.
                    if (objDataTableToFind.Columns.Count > 1 && 
                        (objDataTableToFind.TableName.ToString() == "BillingSuppliers" || objDataTableToFind.TableName.ToString() == "SupPdts")
                        && objDataTableToFind.Columns.Contains("OLD_SUP_ID"))
                    {

                        // Three slots: the key column, NAME and OLD_SUP_ID.
                        fields = new string[3];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 &&
                        objDataTableToFind.TableName.ToString() == "UserCustomers" && objDataTableToFind.Columns.Contains("BILLING_ADDRESS")
                        && objDataTableToFind.Columns.Contains("REFERENCE_4")
                        && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21")
                        && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                    {
                        // Four slots, for UserCustomers on pages tagged FSL0202 or FSL0254 when
                        // the application name starts with G8CLSR1V21: key, NAME, REFERENCE_4 and
                        // BILLING_ADDRESS. This test must come before the plain REFERENCE_4 case,
                        // which would otherwise match first and allocate only three slots.
                        fields = new string[4];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && 
                        objDataTableToFind.TableName.ToString() == "UserCustomers" && objDataTableToFind.Columns.Contains("REFERENCE_4"))
                    {
                        fields = new string[3];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && 
                        objDataTableToFind.TableName.ToString() == "CustomerConsignees" && objDataTableToFind.Columns.Contains("OLD_BEO_ID"))
                    {
                        fields = new string[3];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && (objDataTableToFind.Columns.Contains("NAME") || objDataTableToFind.Columns.Contains("DESCRIPTION")))
                    {
                        // Two slots: the key column plus NAME, or DESCRIPTION when NAME is absent.
                        fields = new string[2];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302")
                        && objDataTableToFind.Columns.Contains("reportName"))
                    {
                        fields = new string[2];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && objDataTableToFind.TableName.ToString() == "PriceServicePoint" && objDataTableToFind.Columns.Contains("COST_BESERPO_DESC"))
                    {
                        fields = new string[2];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && objDataTableToFind.TableName.ToString() == "ToPriceServicePoint" && objDataTableToFind.Columns.Contains("COST_BESERPO_1_DESC"))
                    {
                        fields = new string[2];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && objDataTableToFind.TableName.ToString() == "InventoryBanks" && objDataTableToFind.Columns.Contains("BANK_DESC"))
                    {
                        fields = new string[2];
                    }
                    else if (objDataTableToFind.Columns.Count > 1 && objDataTableToFind.TableName.ToString() == "LSPUnitPrice" && objDataTableToFind.Columns.Contains("UNIT_PRICE"))
                    {
                        // LstvHelp with UNIT_PRICE, that is LSPUnitPrice, searches only the key
                        // column, the same as the default case.
                        fields = new string[1];
                    }
                    else
                    {
                        // Single-column tables and unmatched cases search only the key column, so
                        // the loops below add no OR clause.
                        fields = new string[1];
                    }

                    // Slot 0 follows the grid's first column through its SortMemberPath, not the
                    // table's first column. The table column is used only when that grid column is
                    // null.
                    if (listviewHelp.Columns[0] != null)
                    {
                        fields[0] = listviewHelp.Columns[0].SortMemberPath;                       
                    }
                    else if (objDataTableToFind.Columns.Count > 0)
                    {
                        fields[0] = objDataTableToFind.Columns[0].ColumnName;                        
                    }

                    if (fields.Length > 1)
                    {
                        // Fills the extra slots with the descriptive columns that match the branch
                        // chosen above, testing the same conditions in the same order.
                        if (objDataTableToFind.Columns.Count > 1 &&
                            (objDataTableToFind.TableName.ToString() == "BillingSuppliers" || objDataTableToFind.TableName.ToString() == "SupPdts")
                            && objDataTableToFind.Columns.Contains("OLD_SUP_ID"))
                        {

                            fields[1] = "NAME";
                            fields[2] = "OLD_SUP_ID";
                        }
                        else if (objDataTableToFind.Columns.Count > 1 &&
                                objDataTableToFind.TableName.ToString() == "UserCustomers" && objDataTableToFind.Columns.Contains("BILLING_ADDRESS")
                                && objDataTableToFind.Columns.Contains("REFERENCE_4")
                                && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21")
                                && (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0202") || CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                        {
                            fields[1] = "NAME";
                            fields[2] = "REFERENCE_4";
                            fields[3] = "BILLING_ADDRESS";
                        }
                        else if (objDataTableToFind.Columns.Count > 1 &&
                            objDataTableToFind.TableName.ToString() == "UserCustomers" && objDataTableToFind.Columns.Contains("REFERENCE_4"))
                        {
                            fields[1] = "NAME";
                            fields[2] = "REFERENCE_4";                           
                        }
                        else if (objDataTableToFind.Columns.Count > 1 &&
                            objDataTableToFind.TableName.ToString() == "CustomerConsignees" && objDataTableToFind.Columns.Contains("OLD_BEO_ID"))
                        {
                            fields[1] = "NAME";
                            fields[2] = "OLD_BEO_ID";
                        }
                        else if (objDataTableToFind.Columns.Contains("NAME"))
                        {
                            fields[1] = "NAME";
                        }
                        else if (objDataTableToFind.Columns.Contains("reportName") && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FAD1302"))
                        {
                            fields[1] = "reportName";
                        }
                        else if (objDataTableToFind.TableName.ToString() == "PriceServicePoint" && objDataTableToFind.Columns.Contains("COST_BESERPO_DESC"))
                        {
                            fields[1] = "COST_BESERPO_DESC";
                        }
                        else if (objDataTableToFind.TableName.ToString() == "ToPriceServicePoint" && objDataTableToFind.Columns.Contains("COST_BESERPO_1_DESC"))
                        {
                            fields[1] = "COST_BESERPO_1_DESC";
                        }
                        else if (objDataTableToFind.TableName.ToString() == "InventoryBanks" && objDataTableToFind.Columns.Contains("BANK_DESC"))
                        {
                            fields[1] = "BANK_DESC";
                        }
                        else
                        {
                            // Reached for tables that have DESCRIPTION but no NAME, and for any
                            // other two-slot case not listed above.
                            fields[1] = "DESCRIPTION";
                        }
                    }

                    // PickingInvNos replaces the whole column choice made above. Its two search
                    // columns come from the SortMemberPath of the grid's first two columns.
                    if (objDataTableToFind.Columns.Count >= 2 && objDataTableToFind.TableName.ToString() == "PickingInvNos" && objDataTableToFind.Columns.Contains("WO_ID") && objDataTableToFind.Columns.Contains("REFERENCE_5"))
                    {
                        fields = new string[2];
                        if (listviewHelp.Columns[0] != null && listviewHelp.Columns[1] != null)
                        {
                            fields[0] = listviewHelp.Columns[0].SortMemberPath;
                            fields[1] = listviewHelp.Columns[1].SortMemberPath;
                        }
                    }
                    

                    // A percent sign in the typed text means the user supplies their own
                    // wildcards, so stringSearch is used as is. Otherwise a trailing % is added
                    // below to make a prefix search.
                    if (txtFind.Text.Contains("%"))
                    {
                        intIndex = 0;
                        // Handles every field except the last, each followed by " OR ". After the
                        // loop, intIndex equals fields.Length - 1, so intIndex and fields.Length -
                        // 1 name the same last field in the closing step.
                        while (intIndex < fields.Length - 1)
                        {
                            // DateTime and Decimal columns get no LIKE clause. The lookup by name
                            // expects each field to exist as a column of objDataTableToFind.
                            if (objDataTableToFind.Columns[fields[intIndex]].DataType.ToString() != "System.DateTime" && objDataTableToFind.Columns[fields[intIndex]].DataType.ToString() != "System.Decimal")
                            {
                                // Example with fields ID and NAME and text a%: the loop adds "ID
                                // LIKE 'a%' OR " and the closing step adds " NAME LIKE 'a%'".
                                stringExpression = stringExpression + fields[intIndex].ToString() + " LIKE '" + stringSearch + "' OR ";
                                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    // When the user-settings table for this list has a row for the
                                    // column with a non-empty tag1, tag1 replaces the column name
                                    // in the server clause only. stringExpression always uses the
                                    // field name.
                                    DataRow[] rows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + fields[intIndex].ToString() + "' AND tag1 <> ''");
                                    if (rows.Length > 0)
                                    {
                                        // Both sides are wrapped in Upper so the server match
                                        // ignores case, e.g. Upper(NAME) LIKE Upper('a%') OR .
                                        stringSQLExpression = stringSQLExpression + "Upper(" + rows[0]["tag1"].ToString() + ") LIKE Upper('" + stringSearch + "') OR ";
                                    }
                                    else
                                    {
                                        stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "') OR ";
                                    }
                                }
                                else
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "') OR ";
                                }
                            }
                            intIndex++;
                        }
                        // The last field closes both expressions with no trailing OR, so nothing
                        // needs trimming when it is usable.
                        if (objDataTableToFind.Columns[fields[intIndex]].DataType.ToString() != "System.DateTime" && objDataTableToFind.Columns[fields[intIndex]].DataType.ToString() != "System.Decimal")
                        {
                            stringExpression = stringExpression + " " + fields[fields.Length - 1].ToString() + " LIKE '" + stringSearch + "'";
                            if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                            {
                                DataRow[] rows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + fields[intIndex].ToString() + "' AND tag1 <> ''");
                                if (rows.Length > 0)
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + rows[0]["tag1"].ToString() + ") LIKE Upper('" + stringSearch + "')";
                                }
                                else
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "')";
                                }
                            }
                            else
                            {
                                stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "')";
                            }
                        }
                        else if (stringExpression.Length > 3)
                        {
                            // When the last field was skipped, the previous clause still ends in
                            // "OR ", and removing three characters drops it: "ID LIKE 'a%' OR "
                            // becomes "ID LIKE 'a%' ". The length test leaves an empty expression
                            // untouched.
                            stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                            stringSQLExpression = stringSQLExpression.Remove(stringSQLExpression.Length - 3);
                        }
                    }
                    else
                    {
                        intIndex = 0;
                        while (intIndex < fields.Length - 1)
                        {
                            // Without a typed percent, columns are skipped by name instead of by
                            // type: any field whose name contains DATE gets no clause.
                            if (!fields[intIndex].Contains("DATE"))
                            {
                                // Appends % for a prefix match, so typing ab gives "ID LIKE 'ab%'
                                // OR ".
                                stringExpression = stringExpression + fields[intIndex].ToString() + " LIKE '" + stringSearch + "%' OR ";
                                if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                {
                                    DataRow[] rows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + fields[intIndex].ToString() + "' AND tag1 <> ''");
                                    if (rows.Length > 0)
                                    {
                                        stringSQLExpression = stringSQLExpression + "Upper(" + rows[0]["tag1"].ToString() + ") LIKE Upper('" + stringSearch + "%') OR ";
                                    }
                                    else
                                    {
                                        stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "%') OR ";
                                    }
                                }
                                else
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "%') OR ";
                                }
                            }
                            intIndex++;
                        }

                        // Same closing step as in the wildcard branch, here keyed on the DATE name
                        // test.
                        if (!fields[fields.Length - 1].Contains("DATE"))
                        {
                            stringExpression = stringExpression + " " + fields[fields.Length - 1].ToString() + " LIKE '" + stringSearch + "%'";

                            if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                            {
                                DataRow[] rows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + fields[intIndex].ToString() + "' AND tag1 <> ''");
                                if (rows.Length > 0)
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + rows[0]["tag1"].ToString() + ") LIKE Upper('" + stringSearch + "%')";
                                }
                                else
                                {
                                    stringSQLExpression = stringSQLExpression + "Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "%')";
                                }
                            }
                            else
                            {
                                stringSQLExpression = stringSQLExpression + " Upper(" + fields[intIndex].ToString() + ") LIKE Upper('" + stringSearch + "%')";
                            }
                        }
                        else if (stringExpression.Length > 3)
                        {
                            // Drops the dangling "OR " left by the last non-skipped field, as in
                            // the wildcard branch.
                            stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                            stringSQLExpression = stringSQLExpression.Remove(stringSQLExpression.Length - 3);
                        }
                    }

                    // A table with no name and no namespace is filtered in memory with
                    // stringExpression. Any named table is searched through SearchLOV with
                    // stringSQLExpression. An empty stringSQLExpression, for example when every
                    // field was skipped, leaves the list as it was.
                    if (objDataTableToFind.Namespace.Length == 0 && objDataTableToFind.TableName.Length == 0)
                    {
                        // objDataTable, when set, is filtered instead of objDataTableToFind. When
                        // it is null but stringExpressionFilter is set, no Select runs, and
                        // objDatarowSelected keeps its earlier value.
                        if (objDataTable == null && stringExpressionFilter == null)
                        {
                            objDatarowSelected = objDataTableToFind.Select(stringExpression);
                        }
                        else if (objDataTable != null)
                        {
                            objDatarowSelected = objDataTable.Select(stringExpression);
                        }

                        if (objDatarowSelected != null && objDatarowSelected.Length > 0)
                        {
                            btnOk.IsEnabled = true;
                            
                            // CopyToDataTable builds a new table holding only the matches. It is
                            // called only when there is at least one row, because it throws on an
                            // empty sequence.
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDatarowSelected.CopyToDataTable());
                            listviewHelp.SelectedIndex = 0;
                            if (listviewHelp.SelectedItem != null)
                            {
                                listviewHelp.ScrollIntoView(listviewHelp.SelectedItem);
                            }

                            // A single in-memory match is accepted at once, whatever the sender.
                            if (objDatarowSelected.Length == 1)
                            {
                                LstvHelp_MouseDoubleClick(null, null);
                            }
                        }
                        else
                        {
                            // No match: Clone gives an empty table with the same columns, so the
                            // grid keeps its headers but shows no rows. The search text gets
                            // focus, fully selected for retyping, and OK is disabled.
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableToFind.Clone());
                            txtFind.Focus();
                            txtFind.SelectAll();
                            btnOk.IsEnabled = false;
                        }
                    }

                    else if (stringSQLExpression.Length > 0)
                    {
                        DataTable objDataTableSearched;
                        // A null or empty result from SearchLOV is handled like a search with no
                        // match.
                        objDataTableSearched = SearchLOV(stringSQLExpression);

                        if (objDataTableSearched != null && objDataTableSearched.Rows.Count > 0)
                        {
                            btnOk.IsEnabled = true;
                            // Rows are sorted by ref3 then ID when any row has a ref3 value.
                            // Otherwise they are sorted by ID ascending, except for
                            // UserWarehouses, which keeps the order in which SearchLOV returned
                            // them.
                            if (objDataTableSearched.Columns.Contains("ref3") && objDataTableSearched.Select("ref3 is not null").Length > 0)
                            {
                                objDataTableSearched.DefaultView.Sort = "ref3, ID";
                            }
                            else if (objDataTableSearched.Columns.Contains("ID") && objDataTableSearched.TableName != "UserWarehouses")
                            {
                                objDataTableSearched.DefaultView.Sort = "ID ASC";
                            }
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableSearched);
                            listviewHelp.SelectedIndex = 0;
                            if (listviewHelp.SelectedItem != null)
                            {
                                listviewHelp.ScrollIntoView(listviewHelp.SelectedItem);
                            }
                            SetFocusOnSelectedItem();
                            
                            // Unlike the in-memory path, a single server match is accepted
                            // automatically only for a search started from btnFind. Null-sender
                            // paging calls just show the row.
                            if (objDataTableSearched.Rows.Count == 1 && sender == btnFind)
                            {
                                LstvHelp_MouseDoubleClick(null, null);
                            }

                        }
                        else
                        {
                            listviewHelp.ItemsSource = CollectionViewSource.GetDefaultView(objDataTableToFind.Clone());
                            txtFind.Focus();
                            txtFind.SelectAll();
                            btnOk.IsEnabled = false;
                        }
                    }
                }
                

                if (listviewHelp.Items.Count > 0)
                {
                    // UpdateLayout makes the grid generate row containers first. Without it,
                    // ContainerFromItem can return null for newly bound items.
                    // objDataGridRowPreSelected then holds the row of the selected item.
                    listviewHelp.UpdateLayout();
                    objDataGridRowPreSelected = (DataGridRow)listviewHelp.ItemContainerGenerator.ContainerFromItem(listviewHelp.SelectedItem);
                }
            }
            catch (EvaluateException)
            {
                // DataTable.Select throws EvaluateException when it cannot parse or evaluate the
                // filter. Such errors are reported as an invalid search, and the typed text stays
                // in the box.
                CommonFunctions.ShowSystemMessage("SYS_MSG_00093", "Invalid search Expression");
                txtFind.Focus();
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                fields = null;
            }
        }

        /// <summary>
        /// Runs the validator on the box losing focus. A failed validation sets Handled, which
        /// cancels the focus change and keeps the cursor in the box.
        /// </summary>
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            clsValidationManager objValidate = null;
            try
            {
                objValidate = new clsValidationManager();
                if (!objValidate.Validator(sender, true))
                {
                    e.Handled = true;
                }

                if (!e.Handled) 
                {
                    //ListViewItem, ListView , DataGrid Lost focus if Button or Textbox is clicked
                    if (e.NewFocus is ListViewItem || e.NewFocus is DataGrid || e.NewFocus is GsButton || e.NewFocus is GsTextBox)
                    {
                        // When focus would move to a list item, grid, GsButton or GsTextBox
                        // without boolMouseDown or boolTabPress set, the move is cancelled as
                        // well.
                        if (!boolMouseDown && !boolTabPress)
                        {
                            e.Handled = true;
                        }
                    }
                }
                
                // boolMouseDown is cleared after every check, so one recorded press allows only
                // one focus move. boolTabPress is not reset here.
                boolMouseDown = false;
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
            finally
            {
                objValidate = null;
            }
        }

        private void WndHelpWindow1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            try
            {
                // Only when the grid has exactly two columns and is wider than 320 does the second
                // column get the width left after 120. For example, a 500-wide grid gives it 380.
                if (listviewHelp.Columns.Count > 1 && listviewHelp.ActualWidth > 320 && listviewHelp.Columns.Count == 2)
                {
                    listviewHelp.Columns[1].Width = listviewHelp.ActualWidth - 120;
                }
                
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;                
            }
        }
                
        private void BtnNext_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves forward one page while intTotalRecord is beyond the current end. With 50
                // per page and 120 records, 1 to 50 becomes 51 to 100, then 101 to 150, and then
                // stops.
                if (intTotalRecord > intRecordTo)
                {
                    intRecordFrom = intRecordFrom + intMaxRow;
                    intRecordTo = intRecordTo + intMaxRow;
                    
                    BtnFind_Click(null, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void BtnPrevious_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Moves back one page whenever the window does not start at record 1. For example,
                // 51 to 100 becomes 1 to 50.
                if (intRecordFrom > 1)
                {
                    intRecordFrom = intRecordFrom - intMaxRow;
                    intRecordTo = intRecordTo - intMaxRow;
                    BtnFind_Click(null, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Sets the first page explicitly, then searches with a null sender, which keeps
                // this range.
                intRecordFrom = 1;
                intRecordTo = intMaxRow;
                            
                BtnFind_Click(null, null);
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }
                
        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Computes the last page with integer division. With 50 per page, 100 records
                // gives 51 to 100, and 120 records gives 101 to 150, so the window end can pass
                // the total.
                if (intTotalRecord % intMaxRow == 0)
                {
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow - (intMaxRow - 1);
                    intRecordTo = (intTotalRecord / intMaxRow) * intMaxRow;
                }
                else
                {
                    intRecordFrom = (intTotalRecord / intMaxRow) * intMaxRow + 1;
                    intRecordTo = ((intTotalRecord / intMaxRow) + 1) * intMaxRow;
                }

                BtnFind_Click(null, null);
                
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    int pageNumber;
                    if (Int32.TryParse(txtPageNo.Text.Trim(), out pageNumber))
                    {
                        // Accepts pages 1 to intTotalRecord / intMaxRow + 1 with integer division.
                        // With 50 per page and 120 records that is 1 to 3, and page 3 maps to 101
                        // to 150.
                        if ((pageNumber >= 1) && (pageNumber <= (intTotalRecord / intMaxRow) + 1))
                        {
                            intRecordFrom = ((pageNumber - 1) * intMaxRow) + 1;
                            intRecordTo = intRecordFrom + (intMaxRow - 1);
                            BtnFind_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Window number");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Integer format");
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void Listview_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (listviewHelp.Items.Count > 0)
                {
                    // Keeps objDataGridRowPreSelected in step with the selection.
                    // ContainerFromItem returns null when no row container exists for the item.
                    objDataGridRowPreSelected = (DataGridRow)listviewHelp.ItemContainerGenerator.ContainerFromItem(listviewHelp.SelectedItem);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void LstvHelp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the list confirms the current row through BtnOk_Click.
                if (e.Key == Key.Return)
                {
                    BtnOk_Click(null, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return)
                {
                    // Passes btnFind as the sender, so Enter acts like the Find button: paging
                    // resets, and a single server match is accepted at once.
                    BtnFind_Click(btnFind, null);
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
                objException = null;
            }
        }

        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // After Up or Down in the grid, the text of the GsTextBox held in
                // CommonFunctions.objFrameworkElementFocus is selected again.
                if (e.Key == Key.Up || e.Key == Key.Down)
                {
                    if (CommonFunctions.objFrameworkElementFocus is GsTextBox)
                    {
                        (CommonFunctions.objFrameworkElementFocus as GsTextBox).SelectAll();
                    }
                }
            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        private void DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The O key accepts the current row, in the same way as OK.
                if (e.Key == Key.O)
                {
                    LstvHelp_MouseDoubleClick(null, null);
                }


            }
            catch (Exception objException)
            {
                CommonFunctions.ShowException(objException);
            }
        }

        #endregion
    }
}
