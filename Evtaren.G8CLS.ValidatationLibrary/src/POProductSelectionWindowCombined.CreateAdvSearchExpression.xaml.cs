/*
 * Turns the rows of an advanced search panel, plus a set of quick-search text boxes, into one
 * SQL-style filter fragment and stores it in the window's stringExpressionFilter field. Each
 * advanced row supplies a column, an operator, a value editor and an AND/OR connector. The column
 * is mapped to a database expression through the matching grid column's SortMemberPath and an
 * optional user-settings override. The value is quoted, upper-cased, wildcarded or turned into a
 * server-time date depending on its editor control. Extra criteria from the quick-search boxes are
 * chosen by stringDBTableName and the current page's Tag, and exceptions are reported through
 * CommonFunctions.ShowException rather than rethrown, so a failure before the filter is assigned
 * leaves the field with its previous value.
 */
#region Namespaces
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Globalization;
using System.Data;
using System.Windows.Controls.Primitives;
#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class POProductSelectionWindowCombined : Window
    {
        #region Function - CreateAdvSearchExpression
        /// <summary>
        /// Reads objDataSetToSelect.Tables[0], the grid columns, the user-settings dataset and
        /// several CommonFunctions statics, so these must be populated before the call; it also
        /// writes the stringColumn_Name and objDataRows fields as side effects.
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            // Holds the value editor of the current row; its runtime type, tested further down,
            // decides how the value text is built.
            FrameworkElement ctrlColumn;
            // A DateTimeFormatInfo made with the parameterless constructor is culture-independent,
            // so the "MMM" month abbreviation in the date literal does not follow the user's
            // regional settings.
            DateTimeFormatInfo usDtfi = new System.Globalization.DateTimeFormatInfo();
            // strExpression accumulates the clauses of all rows, while strExpression1 holds only
            // the right-hand side of the current row and is cleared after each row.
            string strExpression = "";
            string strExpression1 = "";
            // ColumnName, strCondition, strValue and strAndOr live outside the loop and are not
            // reset per row, so a row that finds no usable grid column, has an unhandled editor
            // type or has no connector control keeps the previous row's values.
            string ColumnName = null;
            string strCondition = null;
            string strValue = null;
            string strAndOr = null;
            // Used twice: first as the header text picked in the current row, then, after the
            // loop, to collect the quick-search criteria.
            string strSelectedColumn = "";
            // s is the number of rows to process across both panel sets and k is the running row
            // index.
            int s = 0;
            int k = 0;
            try
            {
                // The row count is the sum of the left and right column-name panels; which panel a
                // given k reads from is decided inside the loop.
                s = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                // With exactly two rows and the right-hand grid not visible, only the first left
                // row is processed, so a right row that is not shown adds no clause; other counts
                // are not adjusted.
                if (s == 2 && grdNewStyleRight.Visibility != System.Windows.Visibility.Visible)
                    s = 1;
                k = 0;
                for (; k < s; k++)
                {
                    // Rows are interleaved: even k reads left row k/2 and odd k reads right row
                    // (k-1)/2, giving the order L0, R0, L1, R1 and so on; for example k = 3 reads
                    // right row 1. This works when the left set has as many rows as the right or
                    // one more, otherwise an index runs past a panel and the catch block runs.
                    if (k % 2 == 0)
                    {
                        strSelectedColumn = (stackpanelColumnName.Children[k / 2] as System.Windows.Controls.ComboBox).Text;
                        strCondition = (stackpanelCondition.Children[k / 2] as System.Windows.Controls.ComboBox).Text;
                        ctrlColumn = stackpanelValue.Children[k / 2] as FrameworkElement;
                        // The connector panel may hold fewer children than the column panel; when
                        // there is no connector at this index, strAndOr keeps whatever an earlier
                        // row set.
                        if (stackpanelAndOr.Children.Count > k / 2)
                        {
                            strAndOr = (stackpanelAndOr.Children[k / 2] as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        strSelectedColumn = (stackpanelColumnName1.Children[(k - 1) / 2] as System.Windows.Controls.ComboBox).Text;
                        strCondition = (stackpanelCondition1.Children[(k - 1) / 2] as System.Windows.Controls.ComboBox).Text;
                        ctrlColumn = stackpanelValue1.Children[(k - 1) / 2] as FrameworkElement;
                        if (stackpanelAndOr1.Children.Count > (k - 1) / 2)
                        {
                            strAndOr = (stackpanelAndOr1.Children[(k - 1) / 2] as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                        }
                    }
                    // Finds the grid column whose header equals, ignoring case, the text chosen in
                    // the row's column combo box, and uses its SortMemberPath as the dataset
                    // column name; the first match ends the search through a break.
                    foreach (DataGridColumn dgc in datagridSelection.Columns)
                    {
                        if (dgc.Header != null)
                        {
                            if (dgc.Header.ToString().ToUpper() == strSelectedColumn.ToUpper())
                            {
                                // If the SortMemberPath is not a column of the first table, the
                                // search stops and ColumnName is left as it was.
                                if (objDataSetToSelect.Tables[0].Columns.Contains(dgc.SortMemberPath) == false)
                                {
                                    break;
                                }
                                // Non-date columns are compared through Upper so text matching
                                // ignores case; DateTime columns go to the branch that wraps the
                                // column in To_Date instead.
                                if (objDataSetToSelect.Tables[0].Columns[dgc.SortMemberPath].DataType.ToString() != "System.DateTime")
                                {
                                    // ColumnName is only assigned when the user-settings dataset
                                    // exists and contains the stringUserSettingTableName table;
                                    // otherwise the break below leaves it unchanged.
                                    if (CommonFunctions.objDatasetUserSettings != null)
                                    {
                                        if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            // A user-settings row for this column with a non-empty
                                            // tag1 supplies the expression to use in place of
                                            // SortMemberPath; for example a tag1 of ITE.NAME gives
                                            // "Upper(ITE.NAME)". Only the first matching row is
                                            // used.
                                            objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dgc.SortMemberPath + "' AND tag1 <> ''");
                                            if (objDataRows.Length > 0)
                                            {
                                                ColumnName = "Upper(" + objDataRows[0]["tag1"] + ")";
                                                break;
                                            }
                                            ColumnName = "Upper(" + dgc.SortMemberPath + ")";
                                        }
                                    }
                                    break;
                                }
                                else
                                {

                                    // Same user-settings lookup as for text columns, but the
                                    // chosen expression is wrapped in To_Date so both sides of the
                                    // comparison are dates.
                                    if (CommonFunctions.objDatasetUserSettings != null)
                                    {
                                        if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                        {
                                            objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dgc.SortMemberPath + "' AND tag1 <> ''");
                                            if (objDataRows.Length > 0)
                                            {
                                                ColumnName = "To_Date(" + objDataRows[0]["tag1"] + ")";
                                                break;
                                            }
                                            ColumnName = "To_Date(" + dgc.SortMemberPath + ")";
                                        }
                                    }

                                    break;

                                }

                            }
                        }
                    }
                    // The header text is no longer needed for this row; clearing it means the
                    // variable is empty when the quick-search criteria start collecting after the
                    // loop.
                    strSelectedColumn = "";
                    {
                        {
                            string strCntrlVal;
                            TimeZoneInfo objTimeZoneInfo;
                            DateTime dtTime;
                            // Three editor kinds are handled: TextBox, ComboBox and
                            // GsDateTimePicker; any other control leaves strValue with its
                            // previous content.
                            if (ctrlColumn is System.Windows.Controls.TextBox)
                            {
                                // The TextBox is read as a GsTextBox to get its GsDataType;
                                // Integer-typed boxes are parsed with Convert.ToDecimal so the
                                // number is rewritten in a normalised form before it is quoted.
                                if ((ctrlColumn as GsTextBox).GsDataType == GsTextBox.ValidationTypes.Integer)
                                {
                                    if ((ctrlColumn as System.Windows.Controls.TextBox).Text.Trim().Length > 0)
                                    {
                                        // Convert.ToDecimal and the implicit decimal-to-string
                                        // conversion both use the current culture, so the
                                        // resulting text may carry a comma as the decimal
                                        // separator.
                                        strValue = "Upper('" + Convert.ToDecimal((ctrlColumn as System.Windows.Controls.TextBox).Text.Trim()) + "')";
                                    }
                                    else
                                    {
                                        strValue = "Upper('" + (ctrlColumn as System.Windows.Controls.TextBox).Text.Trim() + "')";
                                    }
                                    // When the configured decimal separator contains a comma,
                                    // every comma in the value is replaced by a point, e.g.
                                    // "Upper('12,5')" becomes "Upper('12.5')".
                                    if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                                    {
                                        strValue = strValue.Replace(",", ".");
                                    }
                                }
                                else
                                {
                                    // Percent signs are stripped only for the emptiness test; the
                                    // value itself is built from the original text, so a user's
                                    // own % wildcards are kept, while a box holding only "%"
                                    // counts as empty and yields "Upper('')".
                                    strCntrlVal = (ctrlColumn as System.Windows.Controls.TextBox).Text.Trim().Replace("%", "");
                                    if (strCntrlVal != null && strCntrlVal.Length > 0)
                                    {
                                        // A column expression containing "||" concatenates several
                                        // columns, so the value gets % on both sides to match
                                        // anywhere, e.g. ab gives "Upper('%ab%')". Single quotes
                                        // are doubled in both branches so a value such as O'Neil
                                        // is written as O''Neil inside the literal.
                                        if (ColumnName != null && ColumnName.Length > 0 && ColumnName.Contains("||"))
                                        {
                                            strValue = "Upper('%" + (ctrlColumn as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "%')";
                                        }
                                        else
                                        {
                                            strValue = "Upper('" + (ctrlColumn as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "')";
                                        }
                                    }
                                    else
                                    {
                                        // "Upper('')" is the empty-value marker; later steps
                                        // compare against this exact text, and the row is dropped
                                        // when the clauses are assembled.
                                        strValue = "Upper('')";
                                    }
                                }
                            }
                            else if (ctrlColumn is System.Windows.Controls.ComboBox)
                            {
                                // The selected item's text is used as it stands, without quotes or
                                // an Upper wrapper; a null SelectedItem throws and is handled by
                                // the catch block.
                                strValue = (ctrlColumn as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                            }
                            else if (ctrlColumn is GsDateTimePicker)
                            {
                                // A picker with no date selected produces the same empty marker as
                                // a blank text box, so the row is skipped.
                                if ((ctrlColumn as GsDateTimePicker).SelectDate != null)
                                {
                                    // Converts the chosen date from the machine's local time zone
                                    // to the zone named by CommonFunctions.stringServerTimeZoneID;
                                    // FindSystemTimeZoneById throws for an unknown id, which ends
                                    // in the catch block.
                                    objTimeZoneInfo = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                                    dtTime = TimeZoneInfo.ConvertTime((ctrlColumn as GsDateTimePicker).SelectDate.Value, TimeZoneInfo.Local, objTimeZoneInfo);
                                    // Only day, abbreviated month and two-digit year are written,
                                    // so the time of day is dropped from the literal.
                                    strValue = "To_Date('" + dtTime.ToString("dd-MMM-yy", usDtfi) + "')";
                                }
                                else
                                {
                                    strValue = "Upper('')";
                                }
                            }

                            // Builds the right-hand side of the clause according to the chosen
                            // operator; values here are already wrapped as Upper('...'),
                            // To_Date('...') or plain combo text.
                            if (strCondition == "LIKE")
                            {
                                // The empty marker passes through LIKE unchanged so the assembly
                                // step can still recognise and drop it.
                                if (strValue != null && strValue.Length > 0 && strValue == "Upper('')")
                                {
                                    strExpression1 = " " + strValue;
                                }
                                else if (strValue != null && strValue.Length > 0 && !strValue.Contains("To_Char"))
                                {
                                    // A value that already contains % (the concatenated-column
                                    // case) has its closing "')" removed and put back, so it stays
                                    // as it was, e.g. "Upper('%ab%')" is unchanged.
                                    if (strValue.Contains("%"))
                                    {
                                        strExpression1 = " " + strValue.Remove(strValue.Length - 2, 2) + "')";
                                    }
                                    else
                                    {
                                        // Otherwise a trailing wildcard is inserted before the
                                        // closing "')", turning "Upper('ab')" into "Upper('ab%')"
                                        // for a prefix match; a To_Date value also takes this
                                        // branch and becomes "To_Date('...%')".
                                        strExpression1 = " " + strValue.Remove(strValue.Length - 2, 2) + "%')";
                                    }

                                }
                                else
                                {
                                    strExpression1 = " " + strValue;
                                }
                            }
                            else if (strCondition == "is")
                            {
                                // The "is" operator takes the value padded with spaces on both
                                // sides, as produced by the editor.
                                strExpression1 = " " + strValue + " ";
                            }
                            else if (strValue == "")
                            {
                                // For the remaining operators, a value that is exactly the empty
                                // string is written as the literal null.
                                strExpression1 = " null ";
                            }
                            else
                            {
                                strExpression1 = " " + strValue;
                            }

                            // Derives the plain dataset column name into the stringColumn_Name
                            // field: with a dot, the part after the first dot minus ")" is used,
                            // so "Upper(ITE.QTY)" gives QTY; without a dot, the Upper wrapper is
                            // removed, so "Upper(QTY)" gives QTY. A null ColumnName leaves the
                            // field unchanged.
                            if (ColumnName != null && ColumnName.Contains("."))
                            {
                                stringColumn_Name = ColumnName.Split('.')[1];
                                stringColumn_Name = stringColumn_Name.Replace(")", "");
                            }
                            else if (ColumnName != null)
                            {
                                stringColumn_Name = ColumnName.Replace("Upper(", "").Replace(")", "");
                            }
                            // When the dataset column is Decimal or Double, the Upper wrappers are
                            // removed so the database compares numbers, e.g. ColumnName
                            // "Upper(QTY)" and " Upper('5')" become QTY and " 5".
                            if (strValue != null && strValue.Length > 0 && !strValue.Contains("To_Char") && objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name))
                            {
                                if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                                {
                                    ColumnName = ColumnName.Replace("Upper(", "").Replace(")", "");
                                    // The value side is only unwrapped when something remains
                                    // after removing the wrapper, so the empty marker stays intact
                                    // and is dropped by the check below.
                                    if (strExpression1.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                                    {
                                        strExpression1 = strExpression1.Replace("Upper('", "").Replace("')", "");
                                    }
                                }
                            }
                            // A row contributes only when its value, stripped of the Upper(' and
                            // ') wrapper, is not blank, which drops rows with empty boxes or
                            // cleared pickers. The clause is " column operator value", followed by
                            // the connector unless k is the last index.
                            if (strExpression1.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                            {
                                strExpression += " " + ColumnName + " " + strCondition + strExpression1;
                                // The last-row test uses k, not the last row that produced a
                                // clause, so when the final rows are skipped the expression can
                                // end with a connector; the trimming after the loop removes it.
                                if (k != s - 1)
                                {
                                    strExpression = strExpression + " " + strAndOr;
                                }
                            }
                            // Cleared so the next row's right-hand side starts empty.
                            strExpression1 = "";
                        }
                    }
                }

                // Removes one trailing AND and then one trailing OR, e.g. " Upper(NAME) LIKE
                // Upper('AB%') AND" becomes " Upper(NAME) LIKE Upper('AB%') ".
                if (strExpression.EndsWith("AND"))
                {
                    strExpression = strExpression.Remove(strExpression.Length - 3);
                }
                if (strExpression.EndsWith("OR"))
                {
                    strExpression = strExpression.Remove(strExpression.Length - 2);
                }
                // Stored now so the combining step can test it; any non-empty result begins with a
                // space because every clause is added with a leading space.
                stringExpressionFilter = strExpression;
                // Quick-search criteria are only built when a table name is set; each table name
                // maps the same boxes onto a different set of table aliases.
                if (stringDBTableName != null)
                {
                    if (stringDBTableName == "Products")
                    {
                        // Each box adds a clause only when its text without % is non-empty. These
                        // first fields get a prefix match by appending %, e.g. AB in the product
                        // ID box gives "AND (ID LIKE Upper('AB%'))"; quotes are doubled as in the
                        // advanced rows.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        // Category and model boxes use the text as typed, with " %" collapsed to
                        // "%" and no % appended, so the user supplies any wildcard; without one
                        // the LIKE matches the whole value. Both sides are upper-cased here.
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }

                    else if (stringDBTableName == "HubProducts")
                    {
                        // Same fields as for Products, split across the ITC and ITE aliases.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITC.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITC.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITC.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITC.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else if (stringDBTableName == "ConversionLocations")
                    {
                        // Same fields mapped onto the ISN and ITECUS aliases.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ISN.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITECUS.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (isn.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (itecus.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (itecus.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (ISN.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (itecus.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (itecus.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(itecus.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(itecus.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(itecus.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(itecus.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else if (stringDBTableName == "PutawayGRNProducts")
                    {
                        // Product ID comes from the GRNI alias and every other field from I.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (GRNI.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(I.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (I.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(I.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(I.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(I.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(I.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else if (stringDBTableName == "PhysicalInventoryProducts")
                    {
                        // Adds the PO number and stock code boxes, both matched against the ISN
                        // alias alongside the ITE fields.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ISN.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtPONo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ISN.IN_WO_ID) Like Upper('" + txtPONo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtStockCode.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ISN.BEIQT_ID) Like Upper('" + txtStockCode.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else if (stringDBTableName == "POSSalesOrderItems")
                    {
                        // Product ID comes from PORDID; the size, country, species and
                        // specification boxes are not used for this table name.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (PORDID.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }

                    else if (stringDBTableName == "SupplierProducts")
                    {
                        // The txtProduct box is matched anywhere inside the concatenation of
                        // brand, model, ID and name; unlike the other boxes its emptiness test
                        // does not strip %, so a lone % still adds this clause.
                        strSelectedColumn = txtProduct.Text.ToString().Length > 0 ? "AND (Upper(ITE.BRAND_ID||ITE.MODEL_NO||ITE.ID||ITE.NAME) LIKE Upper('%" + txtProduct.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    else
                    {
                        // Every other table name, including JobOrderItems, LoadingTruckJobs and
                        // CurrentLevel, uses the ITE alias.
                        strSelectedColumn = txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.ID LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtProductType.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSize.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtBrand.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtCOO.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecies.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtSpecifications.Text.ToString().Replace("%", "").Length > 0 ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace("'", "''") + "%'))" : "";
                        strSelectedColumn += txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtHQOutletID.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                        strSelectedColumn += txtModelNo.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    }
                    // Page-specific criteria are appended after the table-specific ones and need
                    // both the current page's Tag prefix and the matching table name.
                    if (CommonFunctions.objPageCurrent != null)
                    {
                        if (CommonFunctions.objPageCurrent.Tag != null)
                        {
                            if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                            {
                                if (stringDBTableName != null)
                                {
                                    if (stringDBTableName == "JobOrderItems")
                                    {
                                        strSelectedColumn += txtContainerNo.Text.ToString().Replace("%", "").Length > 0 ? "AND (WOO.CONTAINER_NO LIKE Upper('" + txtContainerNo.Text.Trim().Replace("'", "''") + "%'))" : "";
                                    }
                                }
                            }
                            else if (CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                            {
                                if (stringDBTableName != null)
                                {
                                    if (stringDBTableName == "LoadingTruckJobs")
                                    {
                                        strSelectedColumn += txtJobNo.Text.ToString().Replace("%", "").Length > 0 ? "AND (PIL.IN_WO_ID LIKE Upper('" + txtJobNo.Text.Trim().Replace("'", "''") + "%'))" : "";
                                    }
                                }
                            }

                        }

                    }

                }
                // A non-empty advanced filter for any table other than CurrentLevel is wrapped as
                // "AND (" + advanced + quick + ")", e.g. "AND ( Upper(NAME) LIKE Upper('AB%')AND
                // (SIZES LIKE Upper('10%')))"; the StartsWith test does not exclude a freshly
                // built filter because it begins with a space.
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    if (strSelectedColumn.Trim().Length > 0)
                        stringExpressionFilter = "AND (" + stringExpressionFilter + strSelectedColumn + ")";
                    else
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                }
                else if (stringExpressionFilter != null && stringExpressionFilter != "" && strSelectedColumn.Trim().Length > 0)
                {
                    stringExpressionFilter = stringExpressionFilter + strSelectedColumn;

                }
                else if (!stringExpressionFilter.StartsWith("AND (") && strSelectedColumn.Trim().Length > 0)
                {
                    stringExpressionFilter += strSelectedColumn;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user instead of propagating, so callers cannot tell
                // from this method whether the filter was rebuilt.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Drops the local references only; the stringExpressionFilter, stringColumn_Name
                // and objDataRows fields keep the values assigned above.
                ctrlColumn = null;
                ColumnName = null;
                strCondition = null;
                strValue = null;
                strAndOr = null;
                strSelectedColumn = null;
                strExpression = null;
                strExpression1 = null;
                usDtfi = null;
            }
        }
        #endregion
    }
}
