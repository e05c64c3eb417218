/*
 * Builds the advanced-search filter string for the grid and keeps the search rows' controls
 * matched to each chosen column's data type. Each search row is one index shared by parallel stack
 * panels (column name, condition, value, AND/OR), with a left set and a right set whose names end
 * in "1". FillComboBoxContent fills the first rows through LoadContent and then restores saved
 * positions. LoadConditionCombboox and SetDataType swap value controls and condition lists as the
 * user changes selections, and both write the shared stringDataType field.
 * CreateAdvSearchExpression finally reads every row and leaves the joined result in
 * stringExpression.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Xml.XPath;
using System.Globalization;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Linq;
using System.Data;
using System.ComponentModel;
#endregion

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// This Class contains advance search related events and other screen events.
    /// This Class helps the user to do the basic functionality 
    /// </summary>
    /// 
    public partial class CommonWindow
    {
        #region PRIVATE METHODS
        /// <summary>
        /// This method helps to create the select information after doing the advanced search
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            System.Windows.FrameworkElement objFramework = null;
            // A DateTimeFormatInfo built with no arguments uses culture-independent names, so the
            // "MMM" part of dates below is always the English three-letter month abbreviation,
            // whatever the user's culture.
            DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
            string stringFilterExpression = "";
            string stringTemp = "";
            string stringColumn = null, stringCondition = null, stringValue = null, stringANDOR = null;
            string stringgrdColumn = string.Empty;
            Int32 loopTo;
            Int32 intCount = 0;
            try
            {
                // Row count is the total of left and right column-name combos; rows are read
                // alternately from the two sides, so index i maps to left row i/2 when even and
                // right row (i-1)/2 when odd.
                intCount = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                // With one row per side but the right grid hidden, only the left row is read, so
                // the hidden right row never adds a condition.
                if (intCount == 2)
                {
                    if (grdNewStyleRight.Visibility != Visibility.Visible)
                        intCount = 1;
                }
                loopTo = intCount - 1;

                // Trace with two rows per side: i=0 reads left[0], i=1 right[0], i=2 left[1], i=3
                // right[1].
                for (int i = 0; i <= loopTo; i++)
                {
                    // Reset each pass so a row whose column cannot be resolved adds no column text
                    // instead of reusing the previous row's column.
                    stringColumn = null;
                    if (i % 2 == 0)
                    {
                        stringgrdColumn = (stackpanelColumnName.Children[i / 2] as ComboBox).Text;
                        stringCondition = (stackpanelCondition.Children[i / 2] as ComboBox).Text;
                        objFramework = stackpanelValue.Children[i / 2] as System.Windows.FrameworkElement;
                        // When a row has no AND/OR combo at this index, stringANDOR keeps the
                        // value from the previous row.
                        if (stackpanelAndOr.Children.Count > i / 2)
                            stringANDOR = (stackpanelAndOr.Children[i / 2] as ComboBox).SelectedItem.ToString();
                    }
                    else
                    {
                        stringgrdColumn = (stackpanelColumnName1.Children[(i - 1) / 2] as ComboBox).Text;
                        stringCondition = (stackpanelCondition1.Children[(i - 1) / 2] as ComboBox).Text;
                        objFramework = stackpanelValue1.Children[(i - 1) / 2] as System.Windows.FrameworkElement;
                        if (stackpanelAndOr1.Children.Count > (i - 1) / 2)
                            stringANDOR = (stackpanelAndOr1.Children[(i - 1) / 2] as ComboBox).SelectedItem.ToString();
                    }

                    // For these screen tags, the column's expression may come from the
                    // user-settings column tag6 instead of the grid column's SortMemberPath; other
                    // screens always use SortMemberPath.
                    if (this.Tag.ToString().StartsWith("FCL0508") || this.Tag.ToString().StartsWith("FCL3003") || this.Tag.ToString().StartsWith("FOP0111") || (this.Tag.ToString().StartsWith("FOP0125")) || (this.Tag.ToString().StartsWith("FOP0120")) || (this.Tag.ToString().StartsWith("FOP0221")) || this.Tag.ToString().StartsWith("FOP0121")
                       || (this.Tag.ToString().StartsWith("FOP0115")) || (this.Tag.ToString().StartsWith("FOP0127")) || (this.Tag.ToString().StartsWith("FOP0223")) || (this.Tag.ToString().StartsWith("FOP0117")) || this.Tag.ToString().StartsWith("FOP0118")
                       || (this.Tag.ToString().StartsWith("FOP0135")) || (this.Tag.ToString().StartsWith("FOP0119")) || (this.Tag.ToString().StartsWith("FWM0409")) || (this.Tag.ToString().StartsWith("FOP0122")) || (this.Tag.ToString().StartsWith("FOP0123"))
                       || (this.Tag.ToString().StartsWith("FOP0229")) || (this.Tag.ToString().StartsWith("FCL0525")) || (this.Tag.ToString().StartsWith("FCL0124")))
                    {
                        foreach (System.Windows.Controls.DataGridColumn col in datagridLevel1.Columns)
                        {
                            // Grid columns are matched by header text, compared case-insensitively
                            // with the text shown in the row's column combo.
                            if (col.Header != null && col.Header.ToString().ToUpper() == stringgrdColumn.ToUpper())
                            {
                                // The column must exist in the first table of objDatasetTosave;
                                // its data type chooses the Upper(...) wrapper for text and
                                // numbers or To_Date(...) for DateTime.
                                if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains(col.SortMemberPath))
                                {
                                    if (CommonFunctions.objDatasetTosave.Tables[0].Columns[col.SortMemberPath].DataType.ToString() != "System.DateTime")
                                    {
                                        // If the user-settings dataset or its table is missing,
                                        // stringColumn stays null and this row adds no column
                                        // condition.
                                        if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            // Only rows for this column with a non-empty tag6
                                            // count, and the first such row wins; for example a
                                            // tag6 of "T.NAME" gives "Upper(T.NAME)".
                                            DataRow[] objDataRow = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + col.SortMemberPath.ToString() + "' AND tag6 <> ''");
                                            if (objDataRow.Length > 0)
                                            {
                                                //If userellipse is true then use the DR.ToolTip if exists else use the DR.Column name
                                                stringColumn = "Upper(" + objDataRow[0]["tag6"].ToString() + ")";
                                            }
                                            else
                                            {
                                                //User Setting Table exists But Tool tip not exists hence Column Name will be used
                                                stringColumn = "Upper(" + col.SortMemberPath.ToString() + ")";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            DataRow[] objDataRow = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + col.SortMemberPath.ToString() + "' AND tag6 <> ''");
                                            if (objDataRow.Length > 0)
                                            {
                                                //If userellipse is true then use the DR.ToolTip if exists else use the DR.Column name
                                                stringColumn = "To_Date(" + objDataRow[0]["tag6"].ToString() + ")";
                                            }
                                            else
                                            {
                                                //User Setting Table exists But Tool tip not exists hence Column Name will be used
                                                stringColumn = "To_Date(" + col.SortMemberPath.ToString() + ")";
                                            }
                                        }
                                    }
                                }
                                // Stops at the first grid column whose header matches, whether or
                                // not an expression was produced for it.
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Same lookup as above without the tag6 substitution, so the expression
                        // always wraps SortMemberPath.
                        foreach (System.Windows.Controls.DataGridColumn col1 in datagridLevel1.Columns)
                        {
                            if (col1.Header != null && col1.Header.ToString().ToUpper() == stringgrdColumn.ToUpper())
                            {
                                if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains(col1.SortMemberPath))
                                {
                                    if (CommonFunctions.objDatasetTosave.Tables[0].Columns[col1.SortMemberPath].DataType.ToString() != "System.DateTime")
                                    {
                                        if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            stringColumn = "Upper(" + col1.SortMemberPath.ToString() + ")";
                                        }

                                    }
                                    else
                                    {
                                        if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            stringColumn = "To_Date(" + col1.SortMemberPath.ToString() + ")";
                                        }

                                    }
                                }
                                break;
                            }
                        }
                    }

                    // The value expression depends on the control now in the value slot, which
                    // LoadConditionCombboox and SetDataType may have replaced.
                    if (objFramework is System.Windows.Controls.TextBox)
                    {
                        // Single quotes are doubled so the text stays inside the literal, for
                        // example O'Neil becomes Upper('O''Neil').
                        stringValue = "Upper('" + (objFramework as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "')";
                    }
                    else if (objFramework is System.Windows.Controls.ComboBox)
                    {
                        // For the "is" condition this combo holds "null" or "not null", and that
                        // text is used as written.
                        stringValue = (objFramework as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                    }
                    else if (objFramework is GsDateTimePicker)
                    {
                        if ((objFramework as GsDateTimePicker).SelectDate != null)
                        {
                            // Produces To_Date('dd-MMM-yy') from the picked day, with an English
                            // month abbreviation from the format info above.
                            stringValue = "To_Date('" + (objFramework as GsDateTimePicker).SelectDate.Value.ToString("dd-MMM-yy", objDateTimeFormatInfo) + "')";
                        }
                        else
                        {
                            // An empty date gives the empty-text marker, which the length check
                            // further down treats as "no value" and skips.
                            stringValue = "Upper('')";
                        }
                    }

                    // For LIKE, a trailing % is added before the closing "')" unless the text
                    // already holds a %; for example Upper('ab') becomes Upper('ab%').
                    if (stringCondition == "LIKE")
                    {
                        if (stringValue == "Upper('')")
                        {
                            stringTemp = " " + stringValue;
                        }
                        else if (!stringValue.Contains("To_Char"))
                        {
                            if (stringValue.Contains("%"))
                            {
                                // The value already has a wildcard, so dropping the last two
                                // characters and adding "')" back leaves it unchanged.
                                stringTemp = " " + stringValue.Remove(stringValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                stringTemp = " " + stringValue.Remove(stringValue.Length - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            stringTemp = " " + stringValue;
                        }
                    }
                    else if (stringCondition == "is")
                    {
                        // With "is", the value is the bare "null" or "not null" text, padded with
                        // spaces.
                        stringTemp = " " + stringValue + " ";
                    }
                    else if (stringValue == "")
                    {
                        // An empty value with any other operator is written as the word null.
                        stringTemp = " " + "null" + " ";
                    }
                    else
                    {
                        stringTemp = " " + stringValue;
                    }

                    if (stringColumn != null && stringColumn != "")
                    {
                        // The bare column name is needed to look up the column's type. With a dot,
                        // the part after the first dot is taken, so "Upper(T.AMOUNT)" gives
                        // "AMOUNT".
                        if (stringColumn.Contains("."))
                        {
                            stringColumn_Name = stringColumn.Split('.')[1].ToString().Replace(")", "");
                        }
                        else
                            stringColumn_Name = stringColumn.Replace("Upper(", "").Replace(")", "");
                    }

                    // Numeric columns are compared as numbers. This step is skipped for values
                    // that contain To_Char.
                    if (stringColumn != null && stringColumn != "" && !stringValue.Contains("To_Char"))
                    {
                        if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains(stringColumn_Name))
                        {
                            if (CommonFunctions.objDatasetTosave.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || CommonFunctions.objDatasetTosave.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                            {
                                // The Upper wrapper is dropped from a Decimal or Double column
                                // before the value is parsed, so it is gone even if the parse
                                // below fails.
                                stringColumn = stringColumn.Replace("Upper(", "").Replace(")", "");
                                // Strips the Upper quoting from the value; the leading space from
                                // stringTemp is kept, so " Upper('12.5')" becomes " 12.5".
                                string stringNumericValue = stringTemp.Replace("Upper('", "").Replace("')", "");
                                decimal decimalValue;
                                // Parsing uses the invariant culture, so only a dot is read as the
                                // decimal separator. Text that does not parse, such as "12.5%" or
                                // "1,5", keeps its quoted form.
                                if (stringNumericValue.Trim().Length > 0 && decimal.TryParse(stringNumericValue.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimalValue))
                                {
                                    stringTemp = stringNumericValue;
                                }
                            }
                        }
                    }


                    // A row whose value is empty once the Upper quoting is removed adds nothing,
                    // not even its connector; " Upper('')" trims to nothing, while " null " is
                    // kept.
                    if (stringTemp.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        if (stringColumn != null && stringColumn != "")
                            stringFilterExpression = stringFilterExpression + " " + stringColumn + " " + stringCondition + stringTemp;
                        // The connector is added after every row except the last index, so it can
                        // dangle when later rows are skipped; the trims below remove it.
                        if (i != intCount - 1)
                        {
                            stringFilterExpression = stringFilterExpression + " " + stringANDOR;
                        }
                    }
                    stringTemp = "";
                }
                // Removes a connector left at the end by skipped trailing rows, checking AND first
                // and then OR.
                if (stringFilterExpression.EndsWith("AND"))
                    stringFilterExpression = stringFilterExpression.Remove(stringFilterExpression.Length - 3);
                if (stringFilterExpression.EndsWith("OR"))
                    stringFilterExpression = stringFilterExpression.Remove(stringFilterExpression.Length - 2);
                // The result reaches callers only through the stringExpression field. On an
                // exception that field keeps whatever it held before.
                stringExpression = stringFilterExpression;
            }
            catch (Exception ex)
            {
                // Any failure, such as an index missing in one of the parallel panels, is shown to
                // the user and the method returns without changing stringExpression.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // The locals are cleared only after the result has been copied to
                // stringExpression.
                objFramework = null;
                stringColumn = null;
                stringCondition = null;
                stringValue = null;
                stringANDOR = null;
                stringgrdColumn = null;
                stringFilterExpression = null;
                stringTemp = null;
                objDateTimeFormatInfo = null;
            }
        }

        /// <summary>
        /// Fills the first-row combos on both sides, then applies saved search positions from
        /// objDataTableGridView. The first positioned row sets the existing first row, and each
        /// later one is added through BtnAdd_Click.
        /// </summary>
        private void FillComboBoxContent()
        {
            bool blnGetConditionValue = true; //This flag will help to load the Condition combobox value when second row will be added dynamicaly just load the conditions only.
            try
            {
                // LoadContent reads datagridLevel1's columns, so the grid's columns must already
                // be set before this runs.
                if (CommonFunctions.objDatasetTosave != null)
                {
                    LoadContent(new System.Windows.Controls.ComboBox[] { cmbbxCondition, cmbbxCondition1 }, new System.Windows.Controls.ComboBox[] { cmbbxColumnName, cmbbxColumnName1 });
                }

                if (objDataTableGridView != null)
                {
                    if (!objDataTableGridView.Columns.Contains("DynamicSearchPosition"))
                    {
                        // When the position column is missing it is added empty, so no row passes
                        // the non-empty check below and nothing is restored.
                        objDataTableGridView.Columns.Add("DynamicSearchPosition");
                    }
                    // A table with no rows places nothing.
                    var rows = objDataTableGridView.Select("", "DynamicSearchPosition ASC");
                    foreach (DataRow row in rows)
                    {
                        // Rows with an empty position are not part of the saved search and are
                        // skipped.
                        if (row["DynamicSearchPosition"].ToString() != "")
                        {
                            if (blnGetConditionValue)
                            {
                                // Selects the column by its display name; the condition comes from
                                // tag2 when set, otherwise LIKE.
                                cmbbxColumnName.Text = row["DisplayName"].ToString();
                                if (row["tag2"].ToString() != "")
                                {
                                    cmbbxCondition.SelectedValue = row["tag2"].ToString();
                                }
                                else
                                {
                                    cmbbxCondition.SelectedValue = "LIKE";
                                }
                                // If the display text picked no item, the item is found by its
                                // Name, which LoadContent set to the column's SortMemberPath.
                                if (cmbbxColumnName.SelectionBoxItem != null && cmbbxColumnName.SelectionBoxItem.ToString() == "")
                                {
                                    for (int i = 0; i < cmbbxColumnName.Items.Count; i++)
                                    {
                                        if ((cmbbxColumnName.Items[i] as ComboBoxItem).Name == row["ColumnName"].ToString())
                                        {
                                            cmbbxColumnName.SelectedIndex = i;
                                            break;
                                        }
                                    }
                                }
                                blnGetConditionValue = false;
                            }
                            else
                            {
                                // These fields are set before BtnAdd_Click is called, with null
                                // sender and arguments, for each positioned row after the first.
                                stringNameToselect = row["DisplayName"].ToString();
                                stringColNameToselect = row["ColumnName"].ToString();
                                this.BtnAdd_Click(null, null);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Puts the eight operators into each condition combo and one item per eligible grid column
        /// into each column combo, selecting the first entry in both.
        /// </summary>
        private void LoadContent(System.Windows.Controls.ComboBox[] objCmbbxCondition, System.Windows.Controls.ComboBox[] objCmbbxColumnName)
        {
            try
            {
                foreach (System.Windows.Controls.ComboBox objCmbbxCondItem in objCmbbxCondition)
                {
                    // Order matters: LIKE is first, giving eight items. SetDataType removes index
                    // 0 for non-text columns and inserts LIKE again when it finds seven.
                    objCmbbxCondItem.Items.Add("LIKE");
                    objCmbbxCondItem.Items.Add("=");
                    objCmbbxCondItem.Items.Add("<>");
                    objCmbbxCondItem.Items.Add(">");
                    objCmbbxCondItem.Items.Add("<");
                    objCmbbxCondItem.Items.Add(">=");
                    objCmbbxCondItem.Items.Add("<=");
                    // "is" makes LoadConditionCombboox swap the value control for a null / not
                    // null combo.
                    objCmbbxCondItem.Items.Add("is");
                    objCmbbxCondItem.SelectedIndex = 0;
                }

                #region Added: To fill entire column name into combobox

                foreach (System.Windows.Controls.ComboBox objCmbbxColName in objCmbbxColumnName)
                {
                    foreach (System.Windows.Controls.DataGridColumn col in datagridLevel1.Columns)
                    {
                        // Columns without a SortMemberPath or header are left out, as are the
                        // DOCUMENT_ATTACHED and Select columns.
                        if (col.SortMemberPath != null && col.SortMemberPath != "DOCUMENT_ATTACHED" && col.Header != null && col.SortMemberPath != "Select")
                        {
                            objComboBoxItem = new System.Windows.Controls.ComboBoxItem();
                            // Name holds the data field name, which is used later for lookups in
                            // objDatasetTosave. Content holds the header text, which is matched
                            // against grid headers.
                            objComboBoxItem.Name = col.SortMemberPath;
                            objComboBoxItem.Content = col.Header.ToString();
                            objCmbbxColName.Items.Add(objComboBoxItem);
                        }
                    }
                    // Sorts the combo's view alphabetically by header text. SelectedIndex 0 then
                    // picks the alphabetically first column, not the first grid column.
                    objCmbbxColName.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    if (objCmbbxColName.Items.Count > 0)
                        objCmbbxColName.SelectedIndex = 0;
                }
                #endregion
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Handles a change of condition combo (sender) and puts the value control at the same row
        /// index to match the condition and the column's data type. It also updates the shared
        /// stringDataType field.
        /// </summary>
        private void LoadConditionCombboox(Object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox cmbbxCondition = sender as ComboBox;
            string combboxName = "";
            try
            {
                // The sender's position in the condition panel is used as the row index in the
                // column-name and value panels, which depends on the panels being kept the same
                // length and order.
                int index = objStackpanelCondition.Children.IndexOf(((ComboBox)sender));
                if ((objStackPanelColumnName.Children[index] as ComboBox).SelectedItem != null)
                {
                    combboxName = (((objStackPanelColumnName.Children[index] as ComboBox).SelectedItem) as ComboBoxItem).Name;
                    if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains(combboxName))
                    {
                        // stringDataType is the .NET type name, such as "String", "Decimal" or
                        // "DateTime". If the column is not found, the value left by an earlier
                        // call stays.
                        stringDataType = CommonFunctions.objDatasetTosave.Tables[0].Columns[combboxName].DataType.Name;
                    }
                }
                
                // An "is" condition needs a null / not null choice, so a combo replaces the value
                // control unless one is already there.
                if ((cmbbxCondition.SelectedItem.ToString() == "is") && !(objStackpanelValue.Children[index] is ComboBox))
                {
                    ComboBox cmbbxValue = new ComboBox();
                    cmbbxValue.Width = 133;
                    cmbbxValue.Height = 21;
                    // intGblCount supplies the control's name suffix; the new control's tab stop
                    // follows its condition combo.
                    cmbbxValue.Name = "objValue" + intGblCount;
                    cmbbxValue.Style = (Style)FindResource("GSComboBoxStyle");
                    cmbbxValue.TabIndex = cmbbxCondition.TabIndex + 1;
                    cmbbxValue.BorderBrush = Brushes.Black;
                    cmbbxValue.BorderThickness = new Thickness(0.75);
                    cmbbxValue.Margin = new Thickness(1);
                    cmbbxValue.Items.Add("null");
                    cmbbxValue.Items.Add("not null");
                    cmbbxValue.SelectedIndex = 0;
                    cmbbxValue.AddHandler(ComboBox.MouseEnterEvent, new MouseEventHandler(cmbbx_MouseEnter));
                    cmbbxValue.AddHandler(ComboBox.MouseLeaveEvent, new MouseEventHandler(cmbbx_MouseLeave));
                    // Removing and inserting at the same index swaps the control in place so the
                    // row stays aligned with the other panels.
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, cmbbxValue);
                }
                else if (!(objStackpanelValue.Children[index] is GsTextBox) && stringDataType != "DateTime")
                {
                    // Reached when the slot is not a text box and the column is not DateTime, for
                    // example when switching from "is" back to "=" on a text column, which swaps
                    // the null combo for a text box.
                    GsTextBox txtUsrValue = new GsTextBox();
                    txtUsrValue.Width = 133;
                    txtUsrValue.Height = 21;
                    txtUsrValue.Name = "objValue" + intGblCount;
                    txtUsrValue.MaxLength = 128;
                    txtUsrValue.Text = "";
                    txtUsrValue.Style = (Style)FindResource("GSTextBoxStyle");
                    txtUsrValue.TabIndex = cmbbxCondition.TabIndex + 1;
                    txtUsrValue.BorderBrush = Brushes.Black;
                    txtUsrValue.BorderThickness = new Thickness(0.6);
                    txtUsrValue.Margin = new Thickness(1);
                    txtUsrValue.GsFieldName = "Value";
                    txtUsrValue.AllowDrop = false;
                    txtUsrValue.VerticalContentAlignment = VerticalAlignment.Center;
                    if (stringDataType != null)
                    {
                        // String allows any input, and Decimal and Double accept numbers only.
                        // Other types keep the text box's default validation.
                        switch (stringDataType)
                        {
                            case "String":
                                txtUsrValue.GsDataType = GsTextBox.ValidationTypes.All;
                                break;
                            case "Decimal":
                                txtUsrValue.GsDataType = GsTextBox.ValidationTypes.Double;
                                break;
                            case "Double":
                                txtUsrValue.GsDataType = GsTextBox.ValidationTypes.Double;
                                break;
                        }
                    }
                    txtUsrValue.GotFocus += TxtValue_GotFocus;
                    txtUsrValue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                    txtUsrValue.KeyDown += new KeyEventHandler(Common_KeyDown);
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, txtUsrValue);
                }
                else if (stringDataType == "DateTime")
                {
                    // DateTime columns always get a date picker, replacing a text box or a null
                    // combo.
                    GsDateTimePicker dtpUsrValue = new GsDateTimePicker();
                    dtpUsrValue.Width = 133;
                    dtpUsrValue.Height = 21;
                    dtpUsrValue.Name = "objValue" + intGblCount;
                    dtpUsrValue.Style = (Style)FindResource("GsDateTimePickerStyle");
                    dtpUsrValue.TabIndex = cmbbxCondition.TabIndex + 1;
                    dtpUsrValue.BorderBrush = Brushes.Black;
                    dtpUsrValue.AllowDrop = false;
                    dtpUsrValue.BorderThickness = new Thickness(0.75);
                    dtpUsrValue.Margin = new Thickness(1);
                    DateTimeFormatInfo objDateTimeFormatInfo;
                    CommonFunctions.DateTimeFormatInformation(out objDateTimeFormatInfo);
                    // The picker starts on today's date.
                    dtpUsrValue.SelectDate = Convert.ToDateTime(System.DateTime.Today, objDateTimeFormatInfo);
                    dtpUsrValue.GsFieldName = "Value";
                    dtpUsrValue.GotFocus += TxtValue_GotFocus;
                    dtpUsrValue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                    objStackpanelValue.Children.RemoveAt(index);
                    objStackpanelValue.Children.Insert(index, dtpUsrValue);
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                cmbbxCondition = null;
                combboxName = null;
            }
        }

		/// <summary>
		/// Handles a change of column-name combo (sender). It clears the row's text value, sets its
		/// validation, and trims or restores LIKE in the condition list to match the new column's
		/// data type. DynamicDatePicker is then called with that type.
		/// </summary>
		private void SetDataType(Object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
		{
			int index;
			GsTextBox objTextBox = null;
			ComboBox objCmbBox;
		    try
		    {
		        // A sender that is not in the given column panel gives -1 and nothing changes.
		        index = objStkpnlColumnName.Children.IndexOf(((ComboBox) sender));
		        if (index >= 0)
		        {
		            foreach (System.Windows.Controls.DataGridColumn col in datagridLevel1.Columns)
		            {
		                // The grid column is found by comparing its header with the selected
		                // item's Content, ignoring case.
		                if (col.Header != null && (((ComboBox) sender).SelectedItem != null) &&
		                    col.Header.ToString().ToUpper() ==
		                    (((ComboBoxItem) ((ComboBox) sender).SelectedItem).Content.ToString()).ToUpper())
		                {
		                    // Only rows whose value slot holds one of the three known value
		                    // controls are updated.
		                    if (objStkpnlValue.Children[index] is GsTextBox || objStkpnlValue.Children[index] is GsDateTimePicker || objStkpnlValue.Children[index] is ComboBox)
		                    {
		                        objCmbBox = objStkpnlCondition.Children[index] as ComboBox;
		                        if (objStkpnlValue.Children[index] is GsTextBox)
		                        {
		                            objTextBox = objStkpnlValue.Children[index] as GsTextBox;
		                            // The old text is cleared because it may not suit the new
		                            // column's type.
		                            objTextBox.Text = "";
		                        }
		                        if (CommonFunctions.objDatasetTosave.Tables[0].Columns.Contains(col.SortMemberPath))
		                        {
		                            stringDataType =
		                                CommonFunctions.objDatasetTosave.Tables[0].Columns[col.SortMemberPath].DataType.Name;
		                            switch (stringDataType)
		                            {
		                                case "String":
		                                    if (objTextBox != null)
		                                    {
		                                        objTextBox.GsDataType = GsTextBox.ValidationTypes.All;
		                                    }
		                                    // Seven items means LIKE was removed for a non-text
		                                    // column earlier, so it goes back at the top for text
		                                    // columns.
		                                    if (objCmbBox.Items.Count == 7)
		                                    {
		                                        objCmbBox.Items.Insert(0, "LIKE");
		                                    }
		                                    DynamicDatePicker(objCmbBox, objStkpnlValue, index, "String");
		                                    break;
		                                case "Decimal":
		                                    if (objTextBox != null)
		                                    {
		                                        objTextBox.GsDataType = GsTextBox.ValidationTypes.Double;
		                                    }
		                                    // Eight items means LIKE is still at index 0; it is
		                                    // removed and the first remaining operator, "=", is
		                                    // selected.
		                                    if (objCmbBox.Items.Count == 8)
		                                    {
		                                        objCmbBox.Items.RemoveAt(0);
		                                        objCmbBox.SelectedIndex = 0;
		                                    }
		                                    DynamicDatePicker(objCmbBox, objStkpnlValue, index, "Decimal");
		                                    break;
		                                case "Double":
		                                    if (objTextBox != null)
		                                    {
		                                        objTextBox.GsDataType = GsTextBox.ValidationTypes.Double;
		                                    }
		                                    if (objCmbBox.Items.Count == 8)
		                                    {
		                                        objCmbBox.Items.RemoveAt(0);
		                                        objCmbBox.SelectedIndex = 0;
		                                    }
		                                    DynamicDatePicker(objCmbBox, objStkpnlValue, index, "Double");
		                                    break;
		                                case "DateTime":
		                                    if (objCmbBox.Items.Count == 8)
		                                    {
		                                        objCmbBox.Items.RemoveAt(0);
		                                        objCmbBox.SelectedIndex = 0;
		                                    }
		                                    // DateTime passes null as the type name, unlike the
		                                    // other cases, which pass their type name.
		                                    DynamicDatePicker(objCmbBox, objStkpnlValue, index, null);
		                                    break;
		                            }
		                        }
		                    }

		                    // Only the first grid column with a matching header is used.
		                    break;
		                }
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
                objTextBox = null;
                objCmbBox = null;
            }
        }
        #endregion
    }
}
