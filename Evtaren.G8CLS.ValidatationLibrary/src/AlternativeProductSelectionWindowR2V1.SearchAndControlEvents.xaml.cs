/*
 * Runs the search, paging, sorting, selection and in-grid editing of a product selection window.
 * CreateAdvSearchExpression turns the left and right rows of column, condition and value controls,
 * plus the quick-search boxes, into stringExpressionFilter. SearchLOV then loads one page of rows
 * for that filter, adds the flag columns the grids bind to, and carries the "Select" marks across
 * pages through objDataSetRemove, objDataSetClone and objDatasetSelected. Paging state is
 * intRecordFrom, intRecordTo, intTotalRecord and intMaxRow. Enter in a filter control, a new page
 * number and a header sort all reset or change that state before a new search. Double-click or the
 * O key hands the chosen rows to delPassDataRow and closes the window.
 */
namespace Evtaren.G8CLS.ValidatationLibrary
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Data;
    using System.Linq;

    using Evtaren.UserControls;
    using Evtaren.G8CLS.ClientLibrary;
    using GSCommon = Evtaren.G8CLS.ClientLibrary;

    #endregion

    public partial class AlternativeProductSelectionWindowR2V1 : Window
    {
        #region Events
        /// <summary>
        /// Focuses the GsTextBox that raised the event and selects all of its text, so typing
        /// replaces the old value; any other sender is ignored.
        /// </summary>
        private void TextBox_GotFocusAlternateItems(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsTextBox)
                {
                    (sender as GsTextBox).Focus();
                    (sender as GsTextBox).SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Errors in these handlers are shown through CommonFunctions.ShowException and not
                // rethrown, so a failing handler does not end the UI event chain.
                CommonFunctions.ShowException(ex);
            }
        }
       
        private void TextBox_LostFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Double-click handling is shared with the rest of the client through CommonFunctions, so
        /// this window behaves the same as other forms.
        /// </summary>
        private void TextBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CommonFunctions.GsTextBox_MouseDoubleClick(sender, e);
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// When a drop-down closes, focus moves to the next control in tab order, so keyboard entry
        /// can go on without a mouse click; a sender that is not a ComboBox throws on the cast and
        /// is only reported.
        /// </summary>
        private void Combobox_DropDownClosed(object sender, EventArgs e)
        {
            try
            {
                ((ComboBox)sender).MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
        }

        /// <summary>
        /// The window has two parallel sets of filter panels: stackpanelColumnName/Value/Condition
        /// on the left and the same names ending in 1 on the right. The panel that holds the
        /// changed combo picks the set SetDataType works on; a combo in any other panel changes
        /// nothing.
        /// </summary>
        private void CmbbxColumnName_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Parent == stackpanelColumnName)
                {
                    this.SetDataType(sender, stackpanelColumnName, stackpanelValue, stackpanelCondition);
                }
                else if (((ComboBox)sender).Parent == stackpanelColumnName1)
                {
                    this.SetDataType(sender, stackpanelColumnName1, stackpanelValue1, stackpanelCondition1);
                }
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
        }

        /// <summary>
        /// Runs only while an item is selected, because a cleared selection leaves SelectedItem
        /// null. Any combo outside stackpanelCondition is treated as the right-hand set. Note that
        /// LoadConditionCombboox takes column, condition and value panels in that order, unlike
        /// SetDataType.
        /// </summary>
        private void CmbbxCondition_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).SelectedItem != null)
                {
                    if (((ComboBox)sender).Parent == stackpanelCondition)
                    {
                        this.LoadConditionCombboox(sender, stackpanelColumnName, stackpanelCondition, stackpanelValue);
                    }
                    else
                    {
                        this.LoadConditionCombboox(sender, stackpanelColumnName1, stackpanelCondition1, stackpanelValue1);
                    }
                }
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
        }

        /// <summary>
        /// Enter starts a search only if the last value check passed; boolValidation is set in
        /// TxtValue_PreviewLostKeyboardFocus.
        /// </summary>
        private void Common_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Key == Key.Return && boolValidation == true)
                {
                    // A new search always starts at page one; with intMaxRow 50 the range becomes
                    // records 1 to 50.
                    this.intRecordFrom = 1; this.intRecordTo = intMaxRow;
                    BtnSearch_Click(btnSearch, null);
                }
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
        }

        /// <summary>
        /// Sets the "Select" flag of every row in objDataSetClone, the rows carried across pages,
        /// to "Y" when the header box is checked and "N" when it is not. A table with no rows or no
        /// "Select" column is left as it is.
        /// </summary>
        private void ChkbxSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (chkbxSelect.IsChecked == true)
                {
                    foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                    {
                        if (objDataSetClone.Tables[0].Columns.Contains("Select"))
                        {
                            objDataRow["Select"] = "Y";
                        }
                    }
                }
                else
                {
                    foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                    {
                        if (objDataSetClone.Tables[0].Columns.Contains("Select"))
                        {
                            objDataRow["Select"] = "N";
                        }
                    }
                }
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
            }
        }

        #endregion

        #region Methods and Functions
        /// <summary>
        /// Loads the current page for stringExpressionFilter, stringOrderBy and intRecordFrom to
        /// intRecordTo, adds the flag columns, restores the "Select" marks kept from earlier pages,
        /// and binds the grids. It must run after CreateAdvSearchExpression has set the filter and
        /// after the paging fields are set.
        /// </summary>
        private void SearchLOV()
        {
            // stringExpression is a shared field used as scratch space by the key lookup loop
            // further down, so it is reset at the start of each call.
            stringExpression = "";
            DataRow[] objDataRows;
            DataTable objDataTableTemp = null;
            
            try
            {
                // In multi-select mode the marks on the page about to be replaced are saved first.
                // Rows marked "N" go into objDataSetRemove, once per ROWID, and rows marked "Y"
                // are taken out of it, so an unchecked row stays unchecked when its page is loaded
                // again.
                if (objDataSetToSelect != null && boolSelect == true)
                {
                    if (objDataSetRemove == null)
                    {
                        // Clone copies only the schema, so objDataSetRemove starts empty but with
                        // the same columns as the page.
                        objDataSetRemove = objDataSetToSelect.Clone();
                    }
                    if (objDataSetRemove != null)
                    {
                        // Case-sensitive compares make the "Y"/"N" and ROWID matches in Select
                        // exact; both tables are set back to case-insensitive once the sync is
                        // done.
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        objDataSetRemove.Tables[0].CaseSensitive = true;
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            // ROWID is compared as a quoted string, matching the string column
                            // that is added further down when row numbers are assigned.
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length == 0)
                            {
                                objDataSetRemove.Tables[0].ImportRow(objDataRow);
                            }
                        }
                        objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                        foreach (DataRow objDataRow in objDataRowRemoveCollection)
                        {
                            if (objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'").Length > 0)
                            {
                                objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + objDataRow["ROWID"].ToString() + "'")[0]);
                            }
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                }
                // Server-side filters are wrapped as "AND (...)"; for example Upper(NAME) LIKE
                // Upper('AB%') becomes AND (Upper(NAME) LIKE Upper('AB%')). The StartsWith check
                // stops a filter that is already wrapped from being wrapped twice. In-memory
                // "CurrentLevel" filters are left unwrapped because they go straight into
                // DataTable.Select.
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                }

                if (stringDBTableName != "CurrentLevel")
                {
                    // The page bounds go to RetrieveData, and intTotalRecord comes back by ref as
                    // the full match count that the paging code relies on.
                    objDataTableTemp = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true, stringDBTableName, this.intRecordFrom, this.intRecordTo,ref intTotalRecord);
                    if (objDataTableTemp != null)
                    {
                        // A copy is added because DataSet.Tables.Add throws for a table that
                        // already belongs to another DataSet.
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(objDataTableTemp.Copy());
                    }

                    // The "No records found" message appears only when a filter was given; an
                    // empty unfiltered result just shows an empty grid. The empty table still goes
                    // through the code below.
                    if (objDataTableTemp != null && objDataTableTemp.Rows.Count == 0 && stringExpressionFilter != "")
                    {
                        CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                        datagridSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                        datagridShowSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["t2"] != null)
                {

                    DataSet dsTemp = CommonFunctions.objDatasetTosave.Copy();
                    var result = dsTemp.Tables["t2"].Select(stringExpressionFilter);
                    // CopyToDataTable throws when there are no rows, so an empty result uses a
                    // schema-only clone of "t2" instead, and the grid still gets its columns.
                    if (result.Length > 0)
                    {
                        var filterdSet = result.CopyToDataTable();
                        filterdSet.TableName = "t2";
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(filterdSet);
                    }
                    else
                    {
                        objDataSetToSelect = new DataSet();
                        objDataSetToSelect.Tables.Add(CommonFunctions.objDatasetTosave.Tables["t2"].Clone());
                    }
                }

                if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                {
                    // Row numbers are written only when the table has no ROWID column and holds
                    // exactly intTotalRecord rows. The numbers are absolute positions starting at
                    // intRecordFrom. For example, with 1 to 50 requested and 30 records in total,
                    // the loop stops after i = 29 and writes 1 to 30, never past the last row.
                    if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID") && objDataSetToSelect.Tables[0].Rows != null && objDataSetToSelect.Tables[0].Rows.Count == intTotalRecord)
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("ROWID", Type.GetType("System.String"));
                        for (int i = 0; i <= (this.intRecordTo - this.intRecordFrom) && intTotalRecord >= (this.intRecordFrom + i); i++)
                        {
                            objDataSetToSelect.Tables[0].Rows[i]["ROWID"] = this.intRecordFrom + i;
                        }
                    }

                    // The two boolean flag columns are added by merging in an empty table with the
                    // same name that holds only those columns; Merge adds the columns the target
                    // lacks.
                    if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                    {
                        DataTable objDataTable = new DataTable();
                        objDataTable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        objDataTable.Columns.Add("SELECTED_UIFLAG", Type.GetType("System.Boolean"));
                        objDataTable.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                        objDataTable.TableName = objDataSetToSelect.Tables[0].TableName;
                        objDataSetToSelect.Tables[0].Merge(objDataTable);

                        // stringAlreadySelected1 is a comma-separated list of Select expressions.
                        // Every row matching one of them adds an ID (and COLOR_ID when present)
                        // equality test joined by OR to
                        // GSValidatation.stringAlreadySelectedItems2. Empty list items are
                        // skipped.
                        if (this.stringAlreadySelected1 != "" && this.stringAlreadySelected1 != null)
                        {
                            String[] ss = new string[1];
                            ss = this.stringAlreadySelected1.ToString().Split(new String[] { "," }, StringSplitOptions.None);
                            for (int j = 0; j < ss.Length; j++)
                            {
                                if (ss[j].ToString() != "")
                                {
                                    DataRow[] ObjDataRows = objDataSetToSelect.Tables[0].Select(ss[j].ToString());
                                    foreach (DataRow row in ObjDataRows)
                                    {
                                        if (row.Table.Columns.Contains("COLOR_ID"))
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + row["ID"].ToString() + "'AND COLOR_ID ='" + row["COLOR_ID"].ToString() + "' OR ";
                                        else
                                            GSValidatation.stringAlreadySelectedItems2 += "ID ='" + row["ID"].ToString() + "' OR ";
                                    }
                                }
                            }
                            if (GSValidatation.stringAlreadySelectedItems2 != "")
                            {
                                // Removing three characters drops the trailing "OR ", so "ID ='A'
                                // OR ID ='B' OR " becomes "ID ='A' OR ID ='B' ". ISNULL(..., true)
                                // makes SELECTED_UIFLAG a computed column. The shared accumulator
                                // is then cleared so the next search starts empty.
                                GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                GSValidatation.stringAlreadySelectedItems2 = "";
                            }
                        }
                        else
                        {
                            // With no list given, stringAlreadySelected is used as-is as the
                            // computed expression for SELECTED_UIFLAG.
                            objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = this.stringAlreadySelected;
                        }
                    }

                    // "Select" is the string column ("Y"/"N") behind the row check boxes. It is
                    // the mark read by every selection step in this window.
                    if (!objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                    {
                        objDataSetToSelect.Tables[0].Columns.Add("Select", Type.GetType("System.String"));
                    }
                    // objDatasetSelected holds the rows already chosen. The first time, it is an
                    // empty clone of the page schema. After that, each chosen row that appears on
                    // the page by ID, COLOR_ID and REF_BEPRIM_ID marks the page row "Y" and copies
                    // its QTY and UNIT_PRICE back, so values keyed on the chosen list show on the
                    // page. All of these columns must exist in both tables.
                    if (objDatasetSelected == null)
                    {
                        objDatasetSelected = objDataSetToSelect.Clone();
                    }
                    else if (objDatasetSelected != null && objDatasetSelected.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in objDatasetSelected.Tables[0].Rows)
                        {
                            if (objDataSetToSelect.Tables[0].Select("ID = '" + row["ID"].ToString() + "' AND COLOR_ID = '" + row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + row["REF_BEPRIM_ID"].ToString()+ "'").Length > 0)
                            {
                                objDataSetToSelect.Tables[0].Select("ID = '" + row["ID"].ToString() + "' AND COLOR_ID = '" + row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + row["REF_BEPRIM_ID"].ToString() + "'")[0]["Select"] = "Y";
                                objDataSetToSelect.Tables[0].Select("ID = '" + row["ID"].ToString() + "' AND COLOR_ID = '" + row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + row["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = row["QTY"];
                                objDataSetToSelect.Tables[0].Select("ID = '" + row["ID"].ToString() + "' AND COLOR_ID = '" + row["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + row["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = row["UNIT_PRICE"];
                            }
                        }
                    }
                    // In multi-select mode every page row defaults to "Y" unless its stringUnicID
                    // value is in objDataSetRemove. For example, with rows A, B and C and B in the
                    // remove set, A and C become "Y" and B is left unchanged. objDataTableToSend
                    // points at the live page table.
                    if (boolSelect == true)
                    {
                        if (objDataSetRemove != null)
                            objDataSetRemove.Tables[0].CaseSensitive = true;
                        objDataTableToSend = objDataSetToSelect.Tables[0];
                        foreach (DataRow objDataRow in objDataSetToSelect.Tables[0].Rows)
                        {
                            if (objDataSetRemove != null && objDataSetRemove.Tables[0].Rows.Count > 0)
                            {
                                if (objDataSetToSelect.Tables[0].Columns.Contains("Select") && objDataSetRemove.Tables[0].Select(this.stringUnicID + " = '" + objDataRow[this.stringUnicID].ToString() + "' ").Length == 0)
                                {
                                    objDataRow["Select"] = "Y";
                                }
                            }
                            else if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                            {
                                objDataRow["Select"] = "Y";
                            }
                        }
                        // objDataSetClone is created once, as a full copy of the first page
                        // loaded; later pages are merged into it below.
                        if (objDataSetClone == null)
                        {
                            objDataSetClone = objDataSetToSelect.Copy();
                        }
                        if (objDataSetRemove != null)
                            objDataSetRemove.Tables[0].CaseSensitive = false;
                    }
                    // objDataSetClone gathers the checked rows from every page. Page rows whose
                    // key is already in it are marked "Y". Then, in multi-select mode, any "Y"
                    // page row not yet in it is imported, so the set grows as the user pages.
                    if (objDataSetClone != null)
                    {
                        objDataSetToSelect.Tables[0].CaseSensitive = true;
                        foreach (DataRow objDataRow in objDataSetClone.Tables[0].Rows)
                        {
                            stringExpression = this.stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "'";
                            objDataRows = objDataSetToSelect.Tables[0].Select(stringExpression);
                            if (objDataRows.Length > 0)
                            {
                                objDataRows[0]["Select"] = "Y";
                            }
                            stringExpression = "";
                        }
                        objDataSetToSelect.Tables[0].CaseSensitive = false;
                        if (boolSelect == true)
                        {
                            objDataSetClone.Tables[0].CaseSensitive = true;
                            foreach (DataRow objDataRow in objDataSetToSelect.Tables[0].Rows)
                            {
                                if (objDataRow["Select"].ToString() == "Y" && objDataSetClone.Tables[0].Select(this.stringUnicID + " = '" + objDataRow[stringUnicID].ToString() + "'").Length == 0)
                                {
                                    objDataSetClone.Tables[0].ImportRow(objDataRow);
                                }
                            }
                            objDataSetClone.Tables[0].CaseSensitive = false;
                        }
                    }
                    if (objDataSetToSelect != null && objDataSetToSelect.Tables != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables.Count > 0)
                    {
                        // Adds the grid flag columns the page may lack: TRANS_STATUS_FLAGS
                        // (default true), SELECTION_UIFLAG (default false), and
                        // UNIT_PRICE_UIFLAGS, which is computed from SHARED_PRICING_FLAG = 'Y'.
                        // That expression needs a SHARED_PRICING_FLAG column in the table.
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                        }
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("UNIT_PRICE_UIFLAGS"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("UNIT_PRICE_UIFLAGS", System.Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["UNIT_PRICE_UIFLAGS"].Expression = "IIF(" + "SHARED_PRICING_FLAG" + " = 'Y', true, false)";
                        }
                        if (!objDataSetToSelect.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                        {
                            objDataSetToSelect.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"));
                            objDataSetToSelect.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                        }
                        // SELECTION_UIFLAG is set back to false on every row for each search, so
                        // row marks from the last load do not carry over.
                        if (objDataSetToSelect.Tables[0].Rows != null && objDataSetToSelect.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow row in objDataSetToSelect.Tables[0].Rows)
                            {
                                row["SELECTION_UIFLAG"] = false;
                            }
                        }
                    }
                    // The RowChanged and ColumnChanged handlers are attached only after all the
                    // flag writes above, so those writes do not reach the handlers.
                    PageSettings();
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                    objDataSetToSelect.Tables[0].RowChanged += new DataRowChangeEventHandler(SelectionTable_RowChanged);
                    objDataSetToSelect.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(SelectionTable_ColumnChanged);
                    // objDatasetSelected is never null here because it is created above when
                    // missing, so the chosen-rows grid always has a table to bind.
                    datagridShowSelected.ItemsSource = CollectionViewSource.GetDefaultView(objDatasetSelected.Tables[0]);
                    // Focus goes back to the quick-search box with its text selected, ready for
                    // the next query.
                    txtProduct.Focus();
                    txtProduct.SelectAll();
                    if (datagridSelection.SelectedItem != null)
                    {
                        datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                }
                else
                {
                    // With no data set to show, both grids are unbound rather than left on stale
                    // rows.
                    datagridSelection.ItemsSource = CollectionViewSource.GetDefaultView(null);
                    datagridShowSelected.ItemsSource = CollectionViewSource.GetDefaultView(null);
                }

            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
            finally
            {
                // boolVersionMulSelect is cleared whether the search succeeds or fails.
                boolVersionMulSelect = false;
            }
        }

        /// <summary>
        /// Builds stringExpressionFilter from the filter rows. Even indexes read left-panel row
        /// index/2 and odd indexes read right-panel row (index-1)/2, so with four combos the order
        /// is left[0], right[0], left[1], right[1]. Each criterion is column, condition and value;
        /// it is joined by that row's AND/OR choice, then merged with the quick-search boxes.
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            FrameworkElement objFramework = null;
            DateTimeFormatInfo dateTimeInfo = new DateTimeFormatInfo();
            string stringExpnFilter = "";
            string stringExpnValues = "";
            string stringGlobalColumn_Name = null;
            string stringExpnCondition = null;
            string stringExpnValue = null;
            string stringExpnAndOr = null;
            string stringFilterColumn = null;
            string stringQuickSearchExp = "";
            int intChildCount = 0;
            int intValue = 0;

            try
            {
                // The count covers both column panels. When there is exactly one combo in each and
                // the right-hand grid is hidden, only the left criterion is read.
                intChildCount = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;

                if (intChildCount == 2 && this.grdNewStyleRight.Visibility != Visibility.Visible)
                    intChildCount = 1;

                for (intValue = 0; intValue < intChildCount; intValue++)
                {
                    stringGlobalColumn_Name = null;
                    if (intValue % 2 == 0)
                    {
                        stringFilterColumn = ((ComboBox)stackpanelColumnName.Children[intValue / 2]).Text;
                        stringExpnCondition = ((ComboBox)stackpanelCondition.Children[intValue / 2]).Text;
                        objFramework = (FrameworkElement)stackpanelValue.Children[intValue / 2];
                        // A row's AND/OR is read only if that panel has a combo at the same index;
                        // otherwise the value from the previous row is used.
                        if (this.stackpanelAndOr.Children.Count > intValue / 2)
                        {
                            stringExpnAndOr = ((ComboBox)stackpanelAndOr.Children[intValue / 2]).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        stringFilterColumn = ((ComboBox)stackpanelColumnName1.Children[(intValue - 1) / 2]).Text;
                        stringExpnCondition = ((ComboBox)stackpanelCondition1.Children[(intValue - 1) / 2]).Text;
                        objFramework = (FrameworkElement)stackpanelValue1.Children[(intValue - 1) / 2];
                        if (this.stackpanelAndOr1.Children.Count > (intValue - 1) / 2)
                        {
                            stringExpnAndOr = ((ComboBox)stackpanelAndOr1.Children[(intValue - 1) / 2]).SelectedItem.ToString();
                        }
                    }
                    // The chosen column name is matched case-insensitively against the grid
                    // headers, and the header's SortMemberPath names the data column. Non-date
                    // columns are wrapped in Upper(...) and date columns in To_Date(...). A
                    // non-empty tag1 entry in the user settings replaces the column expression,
                    // except for UNIT_PRICE on the non-date path. The search stops at the first
                    // matching header.
                    foreach (DataGridColumn objDataGridTemp in this.datagridSelection.Columns)
                    {
                        if (objDataGridTemp.Header != null && objDataGridTemp.Header.ToString().ToUpper() == stringFilterColumn.ToUpper())
                        {
                            if (objDataSetToSelect.Tables[0].Columns.Contains(objDataGridTemp.SortMemberPath))
                            {
                                if (objDataSetToSelect.Tables[0].Columns[objDataGridTemp.SortMemberPath].DataType.ToString() != "System.DateTime")
                                {
                                    stringGlobalColumn_Name = "Upper(" + objDataGridTemp.SortMemberPath.ToString() + ")";
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(this.stringUserSettingTableName))
                                    {
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[this.stringUserSettingTableName].Select("ColumnName ='" + objDataGridTemp.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0 && objDataGridTemp.SortMemberPath.ToString() != "UNIT_PRICE")
                                        {
                                            stringGlobalColumn_Name = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            stringGlobalColumn_Name = "Upper(" + objDataGridTemp.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                                else
                                {
                                    stringGlobalColumn_Name = "To_Date(" + objDataGridTemp.SortMemberPath.ToString() + ")";
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(this.stringUserSettingTableName))
                                    {
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objDataGridTemp.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            stringGlobalColumn_Name = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            stringGlobalColumn_Name = "To_Date(" + objDataGridTemp.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                            }
                            break;
                        }
                    }
                    // When no header matches or the data column is missing, there is no column
                    // expression and that filter row adds nothing.
                    if (stringGlobalColumn_Name == null)
                        continue;
                    // A numeric box is parsed with Convert.ToDecimal, so non-numeric text throws,
                    // the catch below reports it, and stringExpressionFilter keeps its old value.
                    // When CommonFunctions.stringDecimalSep contains a comma, commas become dots,
                    // so Upper('1,5') becomes Upper('1.5').
                    if (objFramework is TextBox)
                    {
                        if (((GsTextBox)objFramework).GsDataType == GsTextBox.ValidationTypes.Numeric)
                        {
                            if (((TextBox)objFramework).Text.Trim().Length > 0)
                            {
                                stringExpnValue = "Upper('" + Convert.ToDecimal(((TextBox)objFramework).Text.Trim()) + "')";
                            }
                            else
                            {
                                stringExpnValue = "Upper('" + ((TextBox)objFramework).Text.Trim() + "')";
                            }
                            if(CommonFunctions.stringDecimalSep.ToString().Contains("," ))
                            {
                                stringExpnValue = stringExpnValue.Replace(",", ".");
                            }
                        }
                        else
                        {
                            // Percent signs are removed only to test for real content; blank text
                            // leaves the value null, which drops the criterion later. Single
                            // quotes are doubled for the literal. A column expression containing
                            // "||" (a concatenation) gets % on both sides so it matches anywhere.
                            string temp;
                            stringExpnValue = null;
                            temp = ((TextBox)objFramework).Text.Trim().Replace("%", "");
                            if (temp != null && temp.Length > 0)
                            {
                                if (stringGlobalColumn_Name != null && stringGlobalColumn_Name.Length > 0 && stringGlobalColumn_Name.Contains("||"))
                                {
                                    stringExpnValue = "Upper('%" + ((TextBox)objFramework).Text.Trim().Replace("'", "''") + "%')";
                                }
                                else
                                {
                                    stringExpnValue = "Upper('" + ((TextBox)objFramework).Text.Trim().Replace("'", "''") + "')";
                                }
                            }
                        }
                    }
                    else if (objFramework is ComboBox)
                    {
                        // A combo value is used exactly as its SelectedItem text, with no quoting
                        // or Upper wrapper added here.
                        stringExpnValue = ((ComboBox)objFramework).SelectedItem.ToString();
                    }
                    else if (objFramework is GsDateTimePicker)
                    {
                        // A picked date is converted from local time to the server time zone named
                        // in CommonFunctions.stringServerTimeZoneID. It is then written as
                        // dd-MMM-yy using a new DateTimeFormatInfo, so month names do not depend
                        // on the user's culture. An empty picker gives Upper(''), which is dropped
                        // later.
                        if (((GsDateTimePicker)objFramework).SelectDate.HasValue)
                        {
                            TimeZoneInfo objTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                            DateTime dtDateTimeConvert = TimeZoneInfo.ConvertTime(((GsDateTimePicker)objFramework).SelectDate.Value, TimeZoneInfo.Local, objTimeZoneInfo);
                            stringExpnValue = "To_Date(" + "'" + dtDateTimeConvert.ToString("dd-MMM-yy", dateTimeInfo) + "')";
                        }
                        else
                        {
                            stringExpnValue = "Upper('')";
                        }
                    }

                    // For LIKE, the closing "')" is rebuilt: Upper('ab') becomes Upper('ab%'), a
                    // prefix match, while a value that already has % keeps its text, so
                    // Upper('a%b') stays Upper('a%b'). An empty Upper('') is kept unchanged.
                    if (stringExpnCondition == "LIKE")
                    {
                        if (stringExpnValue != null && stringExpnValue.Length > 0 && stringExpnValue == "Upper('')")
                        {
                            stringExpnValues = " " + stringExpnValue;
                        }
                        else if (stringExpnValue != null && stringExpnValue.Length > 0 && !stringExpnValue.Contains("To_Char"))
                        {
                        if (stringExpnValue.Contains("%"))
                        {
                            stringExpnValues = " " + stringExpnValue.Remove(stringExpnValue.Length - 2, 2) + "')";
                        }
                        else
                        {
                            stringExpnValues = " " + stringExpnValue.Remove(stringExpnValue.Length - 2, 2) + "%')";

                        }
                        }
                        else
                        {
                            stringExpnValues = " " + stringExpnValue;
                        }
                    }

                    else if (stringExpnCondition == "is")
                    {
                        stringExpnValues = " " + stringExpnValue + " ";
                    }
                    else if (stringExpnValue != null && stringExpnValue.Length > 0 && stringExpnValue == "")
                    {
                        stringExpnValues = " null ";
                    }
                    else
                    {
                        stringExpnValues = " " + stringExpnValue;
                    }

                    // stringColumn_Name is the bare data column name. With a dot it is the text
                    // after the first dot without ")", so Upper(ITE.NAME) gives NAME. Without a
                    // dot, Upper( and ) are removed, so Upper(QTY) gives QTY.
                    if (stringGlobalColumn_Name.Contains("."))
                    {
                        stringColumn_Name = stringGlobalColumn_Name.Split('.')[1].ToString().Replace(")", "");
                    }
                    else
                    {
                        stringColumn_Name = stringGlobalColumn_Name.Replace("Upper(", "").Replace(")", "");
                    }
                    // For Decimal or Double columns the Upper wrappers are removed from both
                    // sides, so the comparison is numeric: Upper(QTY) = Upper('5') becomes QTY =
                    // 5. This is skipped when the stripped value would be blank.
                    if (stringExpnValue != null && stringExpnValue.Length > 0 && !stringExpnValue.Contains("To_Char") && objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name))
                    {
                        if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" ||
                            objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                        {
                            stringGlobalColumn_Name = stringGlobalColumn_Name.Replace("Upper(", "").Replace(")", "");
                            if (stringExpnValues.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                            {
                                stringExpnValues = stringExpnValues.Replace("Upper('", "").Replace("')", "");
                            }
                        }
                    }
                    // A criterion is added only when its value has content after the wrappers are
                    // removed. Its AND/OR is added unless it is the last index. Skipped rows can
                    // therefore leave a trailing connector, which the two checks below cut off.
                    if (stringExpnValues.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringExpnFilter += " " + stringGlobalColumn_Name + " " + stringExpnCondition + stringExpnValues;
                        if (intValue != intChildCount - 1)
                        {
                            stringExpnFilter = stringExpnFilter + " " + stringExpnAndOr;
                        }
                    }
                    stringExpnValues = "";
                }

                // Removes a trailing AND, for example " Upper(NAME) LIKE Upper('AB%') AND" loses
                // its last three characters.
                if (stringExpnFilter.EndsWith("AND"))
                {
                    stringExpnFilter = stringExpnFilter.Remove(stringExpnFilter.Length - 3);
                }

                if (stringExpnFilter.EndsWith("OR"))
                {
                    stringExpnFilter = stringExpnFilter.Remove(stringExpnFilter.Length - 2);
                }

                this.stringExpressionFilter = stringExpnFilter;

                // For SOProducts and POSItems, txtProduct does a contains-match on BRAND_ID,
                // MODEL_NO, ID and NAME joined together. The ID and name boxes do a prefix match,
                // so "AB" becomes LIKE Upper('AB%'), unless the user typed a %, in which case the
                // pattern is used as typed. A box holding only % adds nothing.
                if (stringDBTableName != null)
                {
                    if (stringDBTableName == "SOProducts" || stringDBTableName == "POSItems")
                    {
                        stringQuickSearchExp = this.txtProduct.Text.ToString().Length > 0 ? "AND (Upper(ITE.BRAND_ID||ITE.MODEL_NO||ITE.ID||ITE.NAME) LIKE " + "Upper('%" + this.txtProduct.Text.Trim().Replace("'", "''") + "%'))" : "";
                        if (!this.txtProductID.Text.ToString().Contains("%"))
                            stringQuickSearchExp += this.txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.ID) LIKE " + "Upper('" + this.txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        else
                            stringQuickSearchExp += this.txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.ID) LIKE " + "Upper('" + this.txtProductID.Text.Trim().Replace("'", "''") + "'))" : "";
                        if (!this.txtProductName.Text.ToString().Contains("%"))
                            stringQuickSearchExp += this.txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE " + "Upper('" + this.txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        else
                            stringQuickSearchExp += this.txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE " + "Upper('" + this.txtProductName.Text.Trim().Replace("'", "''") + "'))" : "";
                    }
                }

                // A server filter is wrapped once, with the quick-search clauses inside the same
                // parentheses. A "CurrentLevel" filter gets the quick-search text appended as-is.
                // With no advanced filter, the quick-search clauses, which already start with "AND
                // (", become the whole filter.
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    if (stringQuickSearchExp.Trim().Length > 0)
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + stringQuickSearchExp + ")";
                    }
                    else
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }
                }
                else if (stringExpressionFilter != null && stringExpressionFilter != "" && stringQuickSearchExp.Trim().Length > 0)
                {
                    stringExpressionFilter = stringExpressionFilter + stringQuickSearchExp;
                }
                else if (!stringExpressionFilter.StartsWith("AND (") && stringQuickSearchExp.Trim().Length > 0)
                {
                    stringExpressionFilter = stringExpressionFilter + stringQuickSearchExp;
                }
            }
            catch (Exception ex1)
            {
                CommonFunctions.ShowException(ex1);
                ex1 = null;
            }
            finally
            {
                objFramework = null;
                stringGlobalColumn_Name = null;
                stringExpnCondition = null;
                stringExpnValue = null;
                stringExpnAndOr = null;
                stringFilterColumn = null;
                stringExpnFilter = null;
                stringExpnValues = null;
                dateTimeInfo = null;
            }
        }
        #endregion
        /// <summary>
        /// When focus leaves a value control, its content is checked unless the text is "*" or
        /// focus is moving to btnClear. The result is kept in boolValidation for the Enter key, and
        /// a failed check marks the event handled, which keeps focus in the control.
        /// </summary>
        private void TxtValue_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try
            {
                if ((sender is GsTextBox && ((GsTextBox)sender).Text.Trim() != "*") || (sender is GsDateTimePicker && ((GsDateTimePicker)sender).Text.Trim() != "*"))
                {
                    if (!(e.NewFocus is Button) || ((Button)e.NewFocus).Name != "btnClear")
                    {
                        boolValidation = new GSValidationManager.clsValidationManager().Validator(sender, true);
                        if (!boolValidation) e.Handled = true;
                    }
                    else if (sender is GsDateTimePicker)
                    {
                        (sender as GsDateTimePicker).SelectDate = DateTime.Now;
                        (sender as GsDateTimePicker).SelectDate = null;
                    }
                }
                // The focused value controls are forgotten only when focus actually moved, that is
                // when the event was not handled.
                if (!e.Handled) { objTextBox = null; objDatePicker = null; }
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        /// <summary>
        /// Records which value control has focus so other handlers can reach it. Note that it
        /// always selects the text of txtValue, whichever control raised the event.
        /// </summary>
        private void TxtValue_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (sender is GsTextBox) objTextBox = sender as GsTextBox;
                else if (sender is GsDateTimePicker) objDatePicker = sender as GsDateTimePicker;
                txtValue.SelectAll();
            }
            catch (Exception objException) { CommonFunctions.ShowException(objException); }
        }
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try { CommonFunctions.GsTextBox_GotFocus(sender, e); }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        private void TextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            try { CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(sender, e); }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        /// <summary>
        /// Enter jumps to the typed page. The last page allowed is intTotalRecord / intMaxRow + 1
        /// with integer division. For example, with 120 records and 50 rows per page the limit is
        /// 3, and page 3 loads records 101 to 150.
        /// </summary>
        private void TxtPageNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                int intParsedPageNo;
                if (e.Key != Key.Return) return;
                if (!Int32.TryParse(txtPageNo.Text.Trim(), out intParsedPageNo)) MessageBox.Show("Invalid Integer format");
                else if (intParsedPageNo < 1 || intParsedPageNo > (intTotalRecord / intMaxRow) + 1) MessageBox.Show("Invalid Window number");
                else
                {
                    intRecordFrom = ((intParsedPageNo - 1) * intMaxRow) + 1;
                    intRecordTo = intRecordFrom + (intMaxRow - 1);
                    SearchLOV();
                }
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        /// <summary>
        /// Confirms the selection and closes the window; a null e, as sent by the O key, skips the
        /// double-click test. With single select, or when the last page is loaded and not every row
        /// is "Y", the highlighted grid rows are copied into objDataTableToSend. Otherwise all
        /// records 1 to intTotalRecord are loaded again, so objDataTableToSend becomes the full
        /// table with its marks. The rows are passed on only if there is something to send.
        /// </summary>
        private void DataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Wait;
                if (e == null || CommonFunctions.CheckDoubleClick(e))
                {
                    if (!boolSelect || objDataSetToSelect != null && objDataSetToSelect.Tables[0].Select(@"Select = 'Y'").Length != datagridSelection.Items.Count && intRecordTo == intTotalRecord)
                    {
                        // Clone gives objDataTableToSend the page schema with no rows; each
                        // highlighted row is then imported into it.
                        if (datagridSelection.SelectedItems.Count > 0) objDataTableToSend = ((DataRowView)datagridSelection.SelectedItem).Row.Table.Clone();
                        foreach (DataRowView dgr in datagridSelection.SelectedItems) objDataTableToSend.ImportRow(dgr.Row);
                    }
                    else
                    {
                        intRecordFrom = 1;
                        intRecordTo = intTotalRecord;
                        SearchLOV();
                        if (datagridSelection.SelectedItem != null) datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                    }
                    if (objDataTableToSend != null || (objDatasetSelected != null && objDatasetSelected.Tables.Count > 0 && objDatasetSelected.Tables[0].Rows.Count > 0)) delPassDataRow();
                    this.Close();
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        /// <summary>
        /// Mouse-downs whose source type name contains "DataGridHeaderBorder" are marked handled,
        /// so the grid ignores them.
        /// </summary>
        private void DataGrid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.OriginalSource != null && e.OriginalSource.ToString().Contains("DataGridHeaderBorder")) e.Handled = true;
        }
        /// <summary>
        /// Puts the current row of datagridShowSelected into edit mode and selects the text of the
        /// active cell editor, except on the new-item row or when a check box took focus.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridShowSelected.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GsCheckBox))
                {
                    datagridShowSelected.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null) CommonFunctions.objTextBoxCurrent.SelectAll();
                }
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
            this.Cursor = Cursors.Arrow;
        }
        /// <summary>
        /// Stores the ID and COLOR_ID of the current row in stringSOProduct and stringSOColorID;
        /// both columns must exist. Edit mode starts unless quantity is being keyed without a mouse
        /// selection.
        /// </summary>
        private void datagridSelection_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridSelection.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GsCheckBox))
                {
                    if (datagridSelection.CurrentItem is DataRowView)
                    {
                        stringSOProduct = ((DataRowView)datagridSelection.CurrentItem).Row["ID"].ToString();
                        stringSOColorID = ((DataRowView)datagridSelection.CurrentItem).Row["COLOR_ID"].ToString();
                    }
                    if (boolQtyKeyin == false || boolMouseDownSelection == true) datagridSelection.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null) CommonFunctions.objTextBoxCurrent.SelectAll();
                }
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
            this.Cursor = Cursors.Arrow;
        }
        private void datagridSelected_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                if (datagridSelected.CurrentItem != CollectionView.NewItemPlaceholder && !(e.OriginalSource is GsCheckBox))
                {
                    if (boolQtyKeyin == false || boolMouseDownSelection == true) datagridSelected.BeginEdit();
                    if (CommonFunctions.objTextBoxCurrent != null) CommonFunctions.objTextBoxCurrent.SelectAll();
                }
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        /// <summary>
        /// Only GsLov columns are handled here. Their normal edit is cancelled and focus goes to
        /// the cell control through a CommonFunctions helper: the first variant for
        /// datagridShowSelected and the grid-aware variant for the other grids. Other columns edit
        /// normally.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            try
            {
                if ((e.Column as GsDataGridTemplateColumn).GsFieldTypes != GsDataGridTemplateColumn._FieldTypes.GsLov) return;
                e.Cancel = true;
                if (sender == datagridShowSelected) CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                else CommonFunctions.DataGridControlRetriveFocus_1(e.Column.SortMemberPath, (DataGrid)sender);
                if (sender == datagridSelected && CommonFunctions.objTextBoxCurrent != null) CommonFunctions.objTextBoxCurrent.SelectAll();
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        /// <summary>
        /// Both grids share one BeginningEdit handler; behaviour differs only by sender.
        /// </summary>
        private void DataGridSelection_BeginningEdit(object sender, DataGridBeginningEditEventArgs e) { DataGrid_BeginningEdit(sender, e); }
        private void DataGridSelected_BeginningEdit(object sender, DataGridBeginningEditEventArgs e) { DataGrid_BeginningEdit(sender, e); }
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e) { }
        private void DataGridSelection_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e) { }
        private void DataGridSelected_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e) { }
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) { }
        private void datagridSelection_MouseUp(object sender, MouseButtonEventArgs e) { }
        private void datagridSelection_SelectionChanged(object sender, SelectionChangedEventArgs e) { }
        /// <summary>
        /// Select, QTY, QTY_AVAILABLE_1 and VALID_STATUS cannot be sorted, and datagridShowSelected
        /// keeps its built-in sort. For the other grids the built-in sort is stopped and the order
        /// is set in stringOrderBy. A new column sorts ascending; clicking the same column again
        /// switches between the alias and "alias desc". The selection grid then searches again so
        /// the server applies the order.
        /// </summary>
        private void DataGrid_Sorting(object sender, DataGridSortingEventArgs e)
        {
            DataTable data = null;
            int count = 0;
            try
            {
                CommonFunctions.objDataGridCurrent = sender == datagridSelected ? datagridSelected : datagridSelection;
                string stringSort = e.Column.SortMemberPath.ToString();
                if (stringSort == "Select" || stringSort == "QTY" || stringSort == "QTY_AVAILABLE_1" || stringSort == "VALID_STATUS") { e.Handled = true; return; }
                if (sender == datagridShowSelected) return;
                e.Handled = true;
                if (stringOrderByColumn != stringSort) { stringOrderByColumn = stringSort; stringOrderBy = GetAliasName(e); }
                else stringOrderBy = stringOrderBy == null || stringOrderBy.EndsWith("desc") ? GetAliasName(e) : GetAliasName(e) + " desc";
                if (sender == datagridSelected)
                {
                    // For datagridSelected on pages whose name starts with FSL0106 to FSL0109, the
                    // search column is switched for CostTemps and LspQuotations.
                    bool boolFSL = stringPageCurrent.StartsWith("FSL0106") || stringPageCurrent.StartsWith("FSL0107") || stringPageCurrent.StartsWith("FSL0108") || stringPageCurrent.StartsWith("FSL0109");
                    if (boolFSL && stringDBTableName.Trim() == "CostTemps") stringColumnTOSearch = "MUL_SELECT";
                    if (boolFSL && stringDBTableName.Trim() == "LspQuotations") stringColumnTOSearch = "BESER_ID";
                }
                // For datagridSelected with a row selected, the detail rows for that row are
                // fetched again in the new order. The detail table depends on stringDBTableName,
                // and the key value has its quotes doubled. All rows are requested, 1 to
                // Int32.MaxValue, and the result goes to AddFlagColumn.
                if (sender == datagridSelected && datagridSelected.Items.Count > 0 && (datagridSelected.SelectedItem as DataRowView).Row != null && objDataSetToSelect != null)
                {
                    DataRow objDataRow = (datagridSelected.SelectedItem as DataRowView).Row;
                    if (stringDBTableName == "CostTemps")
                        data = GSValidatation.RetrieveData("AND (QTNCTI.MUL_SELECT ='" + objDataRow["MUL_SELECT"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "CostTempItems", 1, Int32.MaxValue, ref count);
                    if (stringDBTableName == "LspQuotations" || stringDBTableName == "QtnPackages")
                    {
                        GSValidatation.stringSelectWindowAdditionalFilters = new string[] { objDataRow["REFERENCE_6"].ToString() };
                        data = GSValidatation.RetrieveData("AND (lsqtni.lspqtn_id ='" + objDataRow["REFERENCE_6"].ToString().Replace("'", "''") + "')", stringOrderBy, true, stringDBTableName == "LspQuotations" ? "LspQuotationsItem" : "QtnPackageService", 1, Int32.MaxValue, ref count);
                    }
                    if (stringDBTableName == "ServicePackages")
                        data = GSValidatation.RetrieveData("AND (sepser.serp_id ='" + objDataRow["SERP_ID"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "ServicePackageServices", 1, Int32.MaxValue, ref count);
                    if (stringDBTableName == "StrQtnOthers")
                    {
                        GSValidatation.stringSelectWindowAdditionalFilters = new string[] { objDataRow["ID"].ToString() };
                        data = GSValidatation.RetrieveData("AND (strqtn.id ='" + objDataRow["ID"].ToString().Replace("'", "''") + "')", stringOrderBy, true, "StorageQtnOther", 1, Int32.MaxValue, ref count);
                    }
                    if (data != null) AddFlagColumn(data);
                }
                // Casting to object makes this a reference check, so only a sort on
                // datagridSelection reloads the page.
                if ((object)CommonFunctions.objDataGridCurrent == (object)datagridSelection) SearchLOV();
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); stringOrderBy = null; }
        }
        /// <summary>
        /// F2 on the new-item row is blocked. With Up or Down, a value just keyed in is checked
        /// first through CommonFunctions, and a true result stops the move. Otherwise the selection
        /// moves one row by hand and focus goes to the same column, taken from the Tag of the
        /// current cell editor, in the new row. Enter after typing runs the same check.
        /// </summary>
        private void DataGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                DataGrid objDataGrid = (DataGrid)sender;
                if (e.Key == Key.F2 && objDataGrid.CurrentItem == CollectionView.NewItemPlaceholder) e.Handled = true;
                else if ((e.Key == Key.Up && objDataGrid.SelectedIndex > 0) || (e.Key == Key.Down && objDataGrid.SelectedIndex <= objDataGrid.Items.Count))
                {
                    if (CommonFunctions.boolFieldChangeByKeyIn == true) e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
                    if (!e.Handled)
                    {
                        objDataGrid.SelectedIndex = objDataGrid.SelectedIndex + (e.Key == Key.Up ? -1 : 1);
                        CommonFunctions.DataGridControlRetriveFocus_1(((FrameworkElement)CommonFunctions.objTextBoxCurrent).Tag.ToString(), objDataGrid);
                    }
                }
                else if (e.Key == Key.Return && CommonFunctions.boolFieldChangeByKeyIn == true) e.Handled = CommonFunctions.GsTextBox_PreviewLostKeyboardFocus(CommonFunctions.objFrameworkElementFocus);
            }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
        private void DataGridSelection_PreviewKeyDown(object sender, KeyEventArgs e) { DataGrid_PreviewKeyDown(sender, e); }
        private void DataGridSelected_PreviewKeyDown(object sender, KeyEventArgs e) { DataGrid_PreviewKeyDown(sender, e); }
        /// <summary>
        /// After arrow navigation, the text of the newly focused GsTextBox is selected so typing
        /// replaces it.
        /// </summary>
        private void DataGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Up || e.Key == Key.Down) && CommonFunctions.objFrameworkElementFocus is GsTextBox) ((GsTextBox)CommonFunctions.objFrameworkElementFocus).SelectAll();
        }
        private void DatagridSelection_KeyUp(object sender, KeyEventArgs e) { DataGrid_KeyUp(sender, e); }
        /// <summary>
        /// The O key works like a double-click; passing null for e makes DataGrid_MouseDoubleClick
        /// skip its double-click test.
        /// </summary>
        private void DataGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try { if (e.Key == Key.O) DataGrid_MouseDoubleClick(null, null); }
            catch (Exception ex) { CommonFunctions.ShowException(ex); }
        }
    }
}
