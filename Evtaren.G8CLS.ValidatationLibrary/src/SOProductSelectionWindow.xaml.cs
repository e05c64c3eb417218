/*
 * Turns the rows of an advanced-search panel, plus a fixed set of quick-filter text boxes, into a
 * SQL-style condition string and stores it in the stringExpressionFilter field. Each advanced row
 * is a column combo box, a condition combo box, a value control and an optional AND/OR combo box,
 * spread across two parallel sets of stack panels. Column names are looked up through the grid's
 * column headers, objDataSetToSelect and the per-user settings table. The quick-filter clauses use
 * column prefixes that depend on stringDBTableName. Both parts are then joined into a single text
 * that starts with "AND (" in the usual case.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Data;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for SOProductSelectionWindow.xaml
    /// </summary>
    public partial class SOProductSelectionWindow : Window
    {
        /// <summary>
        /// Rows are read in alternating order, even counter from the left panels and odd counter
        /// from the right panels. Each usable row adds " column condition value" and, unless it is
        /// the last row, a connector. The quick-filter clauses are built afterwards, and both are
        /// merged into stringExpressionFilter. The method also writes the fields stringColumn_Name
        /// and objDataRows; any exception is shown to the user and not thrown on.
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            FrameworkElement objFrameworkElement;
            // A new DateTimeFormatInfo has invariant formatting, so "dd-MMM-yy" always gives
            // English month abbreviations (5 March 2024 becomes "05-Mar-24") whatever the user's
            // culture is.
            DateTimeFormatInfo objDateTimeFormat = new DateTimeFormatInfo();
            String stringExpression = "";
            String stringValue = "";
            // Set only when a matching grid column is found and the user-settings table exists; it
            // is not reset per row, so otherwise it keeps the previous row's value.
            String objString_Column_Name = null;
            String stringCondition = null;
            String stringExpressionValue = null;
            // Also not reset per row: when a row has no AND/OR combo box, the connector from the
            // previous row is reused.
            String stringAndOrValue = null;
            String stringColumnValue = "";
            Int32 intColumnsCount = 0;
            Int32 intLoopCounter = 0;
            try
            {
                // The total number of rows is the count of column combo boxes in the left and
                // right panels together.
                intColumnsCount = stackpanelColumnName.Children.Count + this.stackpanelColumnName1.Children.Count;

                // With exactly two rows and the right-hand grid hidden, only the first (left) row
                // is processed, so the hidden right row adds nothing to the filter.
                if (intColumnsCount == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                {
                    intColumnsCount = 1;
                }

                // Rows interleave: counter 0 reads left row 0, counter 1 reads right row 0,
                // counter 2 reads left row 1, and so on.
                for (intLoopCounter = 0; intLoopCounter < intColumnsCount; intLoopCounter++)
                {
                    // Even counters index the left panels with counter/2 (for example, counter 4
                    // reads left child 2). Odd counters index the right panels with (counter-1)/2.
                    if (intLoopCounter % 2 == 0)
                    {
                        stringColumnValue = ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[intLoopCounter / 2]).Text;
                        stringCondition = ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[intLoopCounter / 2]).Text;
                        objFrameworkElement = (FrameworkElement)stackpanelValue.Children[intLoopCounter / 2];
                        // The AND/OR panel can hold fewer children than the column panel, so the
                        // connector is read only when a child exists at this index.
                        if (stackpanelAndOr.Children.Count > intLoopCounter / 2)
                        {
                            stringAndOrValue = ((System.Windows.Controls.ComboBox)stackpanelAndOr.Children[intLoopCounter / 2]).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        // Same lookup for the right-hand panels; counter 3 maps to right child 1.
                        stringColumnValue = ((System.Windows.Controls.ComboBox)stackpanelColumnName1.Children[(intLoopCounter - 1) / 2]).Text;
                        stringCondition = ((System.Windows.Controls.ComboBox)stackpanelCondition1.Children[(intLoopCounter - 1) / 2]).Text;
                        objFrameworkElement = (FrameworkElement)stackpanelValue1.Children[(intLoopCounter - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > (intLoopCounter - 1) / 2)
                        {
                            stringAndOrValue = ((System.Windows.Controls.ComboBox)stackpanelAndOr1.Children[(intLoopCounter - 1) / 2]).SelectedItem.ToString();
                        }
                    }
                    // Finds the grid column whose header matches the chosen column text, ignoring
                    // case. Its SortMemberPath is the data column name used from here on.
                    foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        if (objColumn.Header != null && objColumn.Header.ToString().ToUpper() == stringColumnValue.ToUpper())
                        {
                            // A header with no matching column in the first table of
                            // objDataSetToSelect leaves objString_Column_Name unchanged. The loop
                            // still stops at the first header match.
                            if (objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath))
                            {
                                // Non-date columns are compared upper-cased; DateTime columns are
                                // wrapped in To_Date instead.
                                if (objDataSetToSelect.Tables[0].Columns[objColumn.SortMemberPath].DataType.ToString() != "System.DateTime")
                                {
                                    // The column expression is built only when the user-settings
                                    // dataset exists and contains this window's settings table.
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                        // Looks for a settings row for this column with a
                                        // non-empty tag1. That tag1 text replaces the plain column
                                        // name, so tag1 "ITE.NAME" gives "Upper(ITE.NAME)".
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            // Only the first matching settings row is used.
                                            objString_Column_Name = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            objString_Column_Name = "Upper(" + objColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                                else
                                {
                                    // Same tag1 lookup as for non-date columns, but the result is
                                    // wrapped in To_Date.
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            objString_Column_Name = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            objString_Column_Name = "To_Date(" + objColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }

                            }
                            // Stops at the first header match, so duplicate headers after it are
                            // ignored.
                            break;
                        }
                    }
                    // Cleared so the next row starts without the previous column text.
                    stringColumnValue = "";
                    // Text boxes are read through GsTextBox to check their declared data type.
                    if (objFrameworkElement is TextBox)
                    {
                        // Decimal boxes are parsed with Convert.ToDecimal, which uses the current
                        // culture, so non-numeric text throws and ends up in the catch block.
                        if ((objFrameworkElement as GsTextBox).GsDataType == GsTextBox.ValidationTypes.DECIMAL)
                        {
                            if ((objFrameworkElement as TextBox).Text.Trim().Length > 0)
                            {
                                // The parsed value is written back out in the current culture;
                                // under a comma culture "12,5" becomes Upper('12,5') here.
                                stringExpressionValue = "Upper('" + Convert.ToDecimal((objFrameworkElement as TextBox).Text.Trim()) + "')";
                            }
                            else
                            {
                                stringExpressionValue = "Upper('" + (objFrameworkElement as TextBox).Text.Trim() + "')";
                            }
                            // Under a comma decimal separator all commas become dots, so
                            // Upper('12,5') turns into Upper('12.5').
                            if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                            {
                                stringExpressionValue = stringExpressionValue.Replace(",", ".");
                            }
                        }
                        else if (objString_Column_Name != null && objString_Column_Name.Length > 0 && objString_Column_Name.Contains(@"||"))
                        {
                            // A column expression containing "||" (concatenated columns) gets a
                            // contains-match. Any % the user typed is removed and the text is
                            // wrapped in % on both sides: "ab" becomes Upper('%ab%').
                            stringExpressionValue = "Upper('%" + (objFrameworkElement as TextBox).Text.Trim().Replace("%", "").Replace(@"'", @"''") + "%')";
                        }
                        else
                        {
                            // Single quotes are doubled so the text stays one quoted literal:
                            // O'Brien becomes Upper('O''Brien').
                            stringExpressionValue = "Upper('" + (objFrameworkElement as TextBox).Text.Trim().Replace(@"'", @"''") + "')";
                        }
                    }
                    else if (objFrameworkElement is System.Windows.Controls.ComboBox)
                    {
                        // Combo box values are used exactly as their selected item's text, with no
                        // wrapping or quoting.
                        stringExpressionValue = (objFrameworkElement as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                    }
                    else if (objFrameworkElement is GsDateTimePicker)
                    {
                        if ((objFrameworkElement as GsDateTimePicker).SelectDate != null)
                        {
                            // The chosen date is converted from local time to the time zone named
                            // by CommonFunctions.stringServerTimeZoneID. An unknown id throws and
                            // is handled by the catch block.
                            var stringClientTimeZone = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                            DateTime time = TimeZoneInfo.ConvertTime((DateTime)(objFrameworkElement as GsDateTimePicker).SelectDate, TimeZoneInfo.Local, stringClientTimeZone);

                            // Only day, month and two-digit year are kept, so the time of day is
                            // dropped from the comparison.
                            stringExpressionValue = "To_Date('" + time.ToString("dd-MMM-yy", objDateTimeFormat) + "')";
                        }
                        else
                        {
                            // An empty date becomes the same empty marker as an empty text box, so
                            // the row is skipped further down.
                            stringExpressionValue = "Upper('')";
                        }
                    }
                    // LIKE rows get a trailing % unless one is already there: Upper('ABC') becomes
                    // Upper('ABC%').
                    if (stringCondition == "LIKE")
                    {
                        // Empty values are kept unchanged so the emptiness check further down can
                        // drop the row.
                        if (stringExpressionValue == "Upper('')")
                        {
                            stringValue = " " + stringExpressionValue + "";
                        }
                        else if (!stringExpressionValue.Contains(@"To_Char"))
                        {
                            if (stringExpressionValue.Contains("%"))
                            {
                                // The text already holds a %, so cutting the closing "')" and
                                // adding it back leaves the value as it was.
                                stringValue = " " + stringExpressionValue.Remove(stringExpressionValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                // Cuts the closing "')" and adds "%')", which turns an exact value
                                // into a starts-with match.
                                stringValue = " " + stringExpressionValue.Remove(stringExpressionValue.Length - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            stringValue = " " + stringExpressionValue;
                        }
                    }
                    else if (stringCondition == "is")
                    {
                        // The "is" condition passes the value through with spaces on both sides.
                        stringValue = " " + stringExpressionValue + " ";
                    }
                    else
                    {
                        // Other conditions use " null " only when the value text is empty. An
                        // empty text box still yields Upper(''), not an empty string.
                        if (stringExpressionValue == "")
                        {
                            stringValue = " null ";
                        }
                        else
                        {
                            stringValue =" "+ stringExpressionValue;
                        }
                    }

                    // Derives the bare data column name used for the numeric check.
                    // "Upper(ITE.PRICE)" gives "PRICE" (the text after the first dot with ")"
                    // removed), and "Upper(PRICE)" gives "PRICE".
                    if (objString_Column_Name != null && objString_Column_Name.Contains("."))
                    {
                        stringColumn_Name = objString_Column_Name.Split('.')[1].ToString().Replace(")", "");
                    }
                    else if (objString_Column_Name != null)
                    {
                        stringColumn_Name = objString_Column_Name.Replace("Upper(", "").Replace(")", "");
                    }

                    // Skipped when the value text contains To_Char.
                    if (!stringExpressionValue.Contains(@"To_Char"))
                    {
                        if (objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name))
                        {
                            // Decimal and Double columns are compared as numbers, so the Upper
                            // wrappers are removed from both sides.
                            if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                            {
                                // "Upper(PRICE)" becomes "PRICE". The value " Upper('12.5')"
                                // becomes " 12.5" only when something is left after unwrapping, so
                                // an empty value keeps its wrapper and is dropped below.
                                objString_Column_Name = objString_Column_Name.Replace("Upper(", "").Replace(")", "");
                                if (stringValue.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                                    stringValue = stringValue.Replace("Upper('", "").Replace("')", "");
                            }
                        }
                    }

                    // A row is added only if its value is non-empty once unwrapped, so blank rows
                    // add nothing. For example, " Upper(NAME) LIKE Upper('AB%')" gets appended.
                    if (stringValue.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringExpression += " " + objString_Column_Name + " " + stringCondition + stringValue;
                        // No connector is added after the last row. Earlier rows still add one
                        // even when every later row turns out empty, which is handled after the
                        // loop.
                        if (intLoopCounter != intColumnsCount - 1)
                        {
                            stringExpression += " " + stringAndOrValue;
                        }
                    }

                    stringValue = "";
                }
                // Removes a dangling connector left when the last rows were empty. " ... AND"
                // loses its final three characters; the space before it stays.
                if (stringExpression.EndsWith("AND"))
                {
                    stringExpression = stringExpression.Remove(stringExpression.Length - 3);
                }

                // Same removal for a trailing OR, two characters long.
                if (stringExpression.EndsWith("OR"))
                {
                    stringExpression = stringExpression.Remove(stringExpression.Length - 2);
                }

                // The advanced part is saved first; the quick-filter clauses are merged into it
                // below.
                stringExpressionFilter = stringExpression;
                // Each quick-filter box adds a clause only if it holds something other than %
                // characters. The first eight clauses compare the raw column with Upper('text%'),
                // and the clauses are joined with no space after ")".
                if (stringDBTableName != null && stringDBTableName == "Products")
                {
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    // From this box on, both sides are upper-cased, no % is appended, and " %" is
                    // turned into "%". The user's own % placement therefore decides the match:
                    // "ab%" is a prefix match and "%ab%" is a contains match.
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "HubProducts")
                {
                    // The same set of boxes as in the Products branch, but the columns are
                    // qualified with the ITC and ITE prefixes.
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "ConversionLocations")
                {
                    // Same boxes again, with the column prefixes used for this table name.
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITECUS.NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (isn.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "PutawayGRNProducts")
                {
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (GRNI.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (I.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "PhysicalInventoryProducts")
                {
                    // This table name also adds clauses for txtPONo and txtStockCode, both with
                    // the user-controlled % matching.
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BEI_ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    // Matches ISN.IN_WO_ID against the PO number box.
                    stringValue += (txtPONo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ISN.IN_WO_ID) Like Upper('" + txtPONo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtStockCode.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ISN.BEIQT_ID) Like Upper('" + txtStockCode.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }
                else
                {
                    // Any other table name, including null, uses the ITE prefix and ITE.ID for the
                    // product id box.
                    stringValue = (txtProductID.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.ID LIKE Upper('" + txtProductID.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductName.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.NAME LIKE Upper('" + txtProductName.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtProductType.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BEPDTT_ID LIKE Upper('" + txtProductType.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSize.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SIZES LIKE Upper('" + txtSize.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtBrand.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + txtBrand.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtCOO.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BECTY_ID LIKE Upper('" + txtCOO.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecies.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.CATEGORY_4 LIKE Upper('" + txtSpecies.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtSpecifications.Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SPEC_ID LIKE Upper('" + txtSpecifications.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                    stringValue += (txtPrdSubCategory.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + txtPrdSubCategory.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtProductSubSubCat.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + txtProductSubSubCat.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtHQOutletID.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + txtHQOutletID.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                    stringValue += (txtModelNo.Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + txtModelNo.Text.Trim().Replace(@" %", "%").Replace(@"'", @"''") + "'))" : "";
                }

                #region FOP0103 Customized

                // Adds an extra clause only when the current page's Tag starts with the given
                // prefix and the table name matches exactly. Both conditions must hold.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null &&
                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") && stringDBTableName != null && stringDBTableName == "JobOrderItems")
                {
                    stringValue += (txtContainerNo.Text.ToString().Replace("%", "").Length > 0) ? "AND (WOO.CONTAINER_NO LIKE Upper('" + txtContainerNo.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                }
                else if ((CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null &&
                    CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203") && stringDBTableName != null && stringDBTableName == "LoadingTruckJobs"))
                {
                    // Same pattern for the job number box, tied to its own page prefix and table
                    // name.
                    stringValue += (txtJobNo.Text.ToString().Replace("%", "").Length > 0) ? "AND (PIL.IN_WO_ID LIKE Upper('" + txtJobNo.Text.Trim().Replace(@"'", @"''") + "%'))" : "";
                }



                #endregion

                // A non-empty advanced part is wrapped as "AND (advanced + quick)", so the
                // quick-filter clauses end up inside the same brackets. This is skipped for the
                // "CurrentLevel" table and for text that already starts with "AND (".
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    if (stringValue.Trim().Length > 0)
                    {
                        // For example, " Upper(NAME) LIKE Upper('AB%') " with product id A1 gives
                        // "AND ( Upper(NAME) LIKE Upper('AB%') AND (ID LIKE Upper('A1%')))".
                        stringExpressionFilter = "AND (" + stringExpressionFilter + stringValue + ")";
                    }
                    else
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }
                }
                else if (stringExpressionFilter != null && stringExpressionFilter != "" && stringValue.Trim().Length > 0 )
                {
                    // Reached mainly for the "CurrentLevel" table: the quick-filter clauses are
                    // appended without adding an extra "AND (" bracket.
                    stringExpressionFilter = stringExpressionFilter + stringValue;
                }
                else if (!stringExpressionFilter.StartsWith("AND (") && stringValue.Trim().Length > 0)
                {
                    // With no advanced part, the filter is just the quick-filter text. For product
                    // id A1 on Products this is "AND (ID LIKE Upper('A1%'))".
                    stringExpressionFilter = stringExpressionFilter + stringValue;
                }
            }
            catch (Exception ex)
            {
                // A failure is reported and not rethrown. If it happens before the advanced part
                // is saved, stringExpressionFilter keeps the value from the previous call.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Only local references are cleared here; the fields stringExpressionFilter,
                // stringColumn_Name and objDataRows keep their values.
                objFrameworkElement = null;
                objString_Column_Name = null;
                stringCondition = null;
                stringExpressionValue = null;
                stringAndOrValue = null;
                stringColumnValue = null;
                stringExpression = null;
                stringValue = null;
                objDateTimeFormat = null;
            }
        }
    }
}
