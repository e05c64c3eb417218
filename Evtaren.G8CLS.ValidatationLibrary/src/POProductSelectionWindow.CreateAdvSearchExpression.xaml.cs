/*
 * Builds the filter text for the product selection grid from the window's advanced search rows and
 * its quick-filter text boxes, and stores it in stringExpressionFilter. Criterion rows sit in two
 * sets of parallel stack panels holding the column, condition, value and AND/OR controls. The loop
 * reads those sets alternately, maps each chosen grid header to a database column through
 * SortMemberPath and any tag1 override in the user settings, and renders the value according to
 * the control that holds it. Quick-filter clauses are then picked by stringDBTableName and joined
 * to the advanced part. Errors go to CommonFunctions.ShowException instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Operation;
using System.Data;
using System.Windows.Markup;
using System.Globalization;
using Evtaren.G8CLS.Proxy.Collaboration;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Interaction logic for POProductSelectionWindow.xaml
    /// </summary>
    public partial class POProductSelectionWindow : Window 
    {
        /// <summary>
        /// Creates the advanced search expression
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            System.Windows.FrameworkElement frameworkElement;
            // A DateTimeFormatInfo created with new uses invariant formatting. The date literal
            // built for date pickers therefore gets the same month abbreviations whatever culture
            // the user runs.
            System.Globalization.DateTimeFormatInfo objDateTimeFormat = new System.Globalization.DateTimeFormatInfo();
            // Holds the operand part of the current criterion: the value text after the LIKE, "is"
            // and empty-value rules have been applied. It is reset at the end of each iteration.
            string strGSCompare = "";
            // Collects the clauses of all kept criteria, each starting with a space and followed
            // by a connector, before they are copied into stringExpressionFilter.
            string strExpressionInternal = "";
            // Holds the wrapped column expression, such as "Upper(NAME)". It is only assigned when
            // a matching grid column and the user settings table are found, so otherwise it keeps
            // the value from the previous criterion, or null for the first one.
            string strColumn_Name = null;
            string strComparisonOption = null;
            string strComparisonValue = null;
            // Holds the connector placed after a clause. It is only overwritten when an AND/OR box
            // exists at the current row index.
            string strAndOrDescription = null;
            string strSelectedField = "";
            string stringExpression = "";
            int intTotalCriteriaCnt = 0;
            int intCriteriaCnt = 0;
           
            try
            {

                // One criterion is counted for every column box in the left and right panel sets.
                intTotalCriteriaCnt = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                // When each panel holds a single row but the right-hand grid is not visible, only
                // the left criterion is used. This keeps the hidden right-hand row out of the
                // filter.
                if (intTotalCriteriaCnt == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                {
                    intTotalCriteriaCnt = 1;
                }
                // Even indexes read row index/2 of the left panels and odd indexes read row
                // (index-1)/2 of the right panels. For example, with two rows on each side, the
                // order is left[0], right[0], left[1], right[1].
                for (intCriteriaCnt = 0; intCriteriaCnt < intTotalCriteriaCnt; intCriteriaCnt++)
                {
                    // For the left set, the column name, condition and value controls are taken
                    // from the same row position in their parallel panels.
                    if (intCriteriaCnt % 2 == 0)
                    {
                        // The ComboBox Text is used, so the displayed header text is what gets
                        // matched against the grid column headers below.
                        strSelectedField = (stackpanelColumnName.Children[intCriteriaCnt / 2] as System.Windows.Controls.ComboBox).Text;
                        strComparisonOption = (stackpanelCondition.Children[intCriteriaCnt / 2] as System.Windows.Controls.ComboBox).Text;
                        frameworkElement = (System.Windows.FrameworkElement)stackpanelValue.Children[intCriteriaCnt / 2];
                        // The AND/OR panel can have fewer boxes than the column panel. When no box
                        // exists at this row, the previous connector is reused.
                        if (stackpanelAndOr.Children.Count > (intCriteriaCnt / 2))
                        {
                            strAndOrDescription = (stackpanelAndOr.Children[intCriteriaCnt / 2] as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                        }

                    }
                    else
                    {
                        // This is the right-hand panel set, indexed the same way as the left set
                        // but shifted by one.
                        strSelectedField = (stackpanelColumnName1.Children[(intCriteriaCnt - 1) / 2] as System.Windows.Controls.ComboBox).Text;
                        strComparisonOption = (stackpanelCondition1.Children[(intCriteriaCnt - 1) / 2] as System.Windows.Controls.ComboBox).Text;
                        frameworkElement = (System.Windows.FrameworkElement)stackpanelValue1.Children[(intCriteriaCnt - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > ((intCriteriaCnt - 1) / 2))
                        {
                            strAndOrDescription = (stackpanelAndOr1.Children[(intCriteriaCnt - 1) / 2] as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                        }
                    }

                    // Each grid column is scanned to turn the selected header text into the name
                    // of its bound data column.
                    foreach (DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        // Both sides are upper-cased, so the match ignores case. Columns with a
                        // null header are skipped.
                        if (objColumn.Header != null && objColumn.Header.ToString().ToUpper() == strSelectedField.ToUpper())
                        {
                            // The bound SortMemberPath must exist in the first table of
                            // objDataSetToSelect. If it does not, strColumn_Name is left as it
                            // was.
                            if (objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath))
                            {
                                // The data type of the column chooses the wrapper: Upper(...) for
                                // any non-date type and To_Date(...) for DateTime columns.
                                if (objDataSetToSelect.Tables[0].Columns[(objColumn.SortMemberPath)].DataType.ToString() != "System.DateTime")
                                {
                                    // No column expression is assigned when the user settings
                                    // dataset is null or lacks the table named by
                                    // stringUserSettingTableName.
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                       
                                        // DataTable.Select returns settings rows for this column
                                        // that carry a non-empty tag1. The first such row's tag1
                                        // replaces the column name. It can hold a qualified or
                                        // concatenated expression, which the dot and "||" checks
                                        // further down react to.
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            // Wrapping the column in Upper pairs with the Upper
                                            // applied to text values, so text comparisons are
                                            // case-insensitive.
                                            strColumn_Name = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                           
                                        }
                                        else
                                        {
                                            strColumn_Name = "Upper(" + objColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                                else
                                {
                                    // Date columns go through the same tag1 override lookup, but
                                    // the expression is wrapped in To_Date instead.
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                       
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            // A To_Date column is compared against the To_Date
                                            // literal that the date-picker branch builds from the
                                            // selected date.
                                            strColumn_Name = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            strColumn_Name = "To_Date(" + objColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                            }
                            // The scan stops at the first header match, whether or not a column
                            // expression was assigned. Later columns with the same header are
                            // ignored.
                            break;
                        }

                    }
                    strSelectedField = "";
                    // How the comparison value is rendered depends on the kind of control in the
                    // value panel: a text box, a combo box or a date picker.
                    if (frameworkElement is System.Windows.Controls.TextBox)
                    {
                        // A text box in the value panel is read as a GsTextBox so its GsDataType
                        // can pick numeric handling.
                        if ((frameworkElement as GsTextBox).GsDataType == GsTextBox.ValidationTypes.Numeric)
                        {
                            if ((frameworkElement as System.Windows.Controls.TextBox).Text.Trim().Length > 0)
                            {
                                // Numeric text goes through Convert.ToDecimal in the current
                                // culture and back to text. For example, "007" becomes Upper('7').
                                // Text that is not a number throws, which sends control to the
                                // catch block before stringExpressionFilter is assigned.
                                strComparisonValue = "Upper('" + Convert.ToDecimal((frameworkElement as System.Windows.Controls.TextBox).Text.Trim()) + "')";
                            }
                            else
                            {
                                // An empty numeric box yields Upper(''). The blank-value check
                                // later drops this criterion.
                                strComparisonValue = "Upper('" + (frameworkElement as System.Windows.Controls.TextBox).Text.Trim() + "')";
                            }
                            // When the configured decimal separator contains a comma, commas are
                            // turned into dots. For example, Upper('1,5') becomes Upper('1.5').
                            if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                            {
                                strComparisonValue = strComparisonValue.Replace(",", ".");
                            }
                        }
                        else
                        {
                            if (strColumn_Name != null && strColumn_Name.Length > 0)
                            {
                                 // A column expression containing "||" is a concatenation taken
                                 // from tag1. Its value is wrapped as Upper('%text%') so that it
                                 // matches anywhere inside the joined text.
                                 if (strColumn_Name.Contains("||"))
                                {
                                   // Single quotes are doubled so the text stays inside the quoted
                                   // literal. For example, O'Neil becomes Upper('%O''NEIL%')
                                   // without the case change, that is Upper('%O''Neil%').
                                   strComparisonValue ="Upper('%"+  (frameworkElement as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''")+"%')";
                                }
                                else
                                {
                                    strComparisonValue = "Upper('" + (frameworkElement as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "')";
                                }
                            }
                            else
                            {
                                // When no column expression has been resolved yet, the text is
                                // quoted and wrapped in Upper without wildcards.
                                strComparisonValue = "Upper('" + (frameworkElement as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "')";
                            }
                        }
                    }
                    else if (frameworkElement is System.Windows.Controls.ComboBox)
                    {
                        // A combo box value is used as its raw SelectedItem text, with no quotes
                        // and no Upper. An empty item leads to the " null " operand below.
                        strComparisonValue = (frameworkElement as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                    }

                    else if (frameworkElement is GsDateTimePicker)
                    {
                        // An unset date yields Upper(''), so the criterion is dropped later just
                        // like an empty text box.
                        if ((frameworkElement as GsDateTimePicker).SelectDate.HasValue)
                        {
                            // The picked date is converted from the local time zone to the zone
                            // identified by CommonFunctions.stringServerTimeZoneID.
                            // FindSystemTimeZoneById throws if that id is unknown, and the catch
                            // block then handles it.
                            TimeZoneInfo objTimeZoneSource1 = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                            DateTime dtmStartDate = TimeZoneInfo.ConvertTime((frameworkElement as GsDateTimePicker).SelectDate.Value, TimeZoneInfo.Local, objTimeZoneSource1);
                            // The date is formatted as two-digit day, abbreviated month and
                            // two-digit year, and the time of day is discarded.
                            strComparisonValue = "To_Date('" + dtmStartDate.ToString("dd-MMM-yy", objDateTimeFormat) + "')";
                        }
                        else
                        {
                            strComparisonValue = "Upper('')";
                        }
                    }
                    // For LIKE, a trailing % is added to plain values so that they match by
                    // prefix. Values that already carry a wildcard are left as they are.
                    if (strComparisonOption == "LIKE")
                    {
                        // An empty value passes through unchanged and is removed by the
                        // blank-value check.
                        if (strComparisonValue == "Upper('')")
                        {
                            strGSCompare = " " + strComparisonValue;
                        }
                        else if (!strComparisonValue.Contains("To_Char"))
                        {
                            // Removing the closing "')" and adding it back leaves a value that
                            // already contains % unchanged. Such a value comes from the "||"
                            // branch or from a % the user typed, for example 'A%B'.
                            if (strComparisonValue.Contains("%"))
                            {
                                strGSCompare = " " + strComparisonValue.Remove((strComparisonValue.Length) - 2, 2) + "')";
                            }
                            else
                            {
                                // This inserts % before the closing quote. For example,
                                // Upper('ABC') becomes Upper('ABC%'), which is a prefix match.
                                strGSCompare = " " + strComparisonValue.Remove((strComparisonValue.Length) - 2, 2) + "%')";
                            }
                        }
                        else
                        {
                            // None of the value builders in this method produce To_Char, so only
                            // combo box item text can reach this branch. It is kept as it is.
                            strGSCompare = " " + strComparisonValue;
                        }
                    }
                    else if (strComparisonOption == "is")
                    {
                        // For the "is" operator, the value is kept with a space on each side.
                        strGSCompare = " " + strComparisonValue + " ";
                    }
                    else if (strComparisonValue == "")
                    {
                        // An empty value under any other operator becomes the literal null. It is
                        // not dropped, because "null" is not blank.
                        strGSCompare = " null ";
                    }
                    else
                    {

                        // For any other operator, the rendered value becomes the operand with one
                        // leading space.
                        strGSCompare = " " + strComparisonValue;
                    }
                    // The bare column name is recovered into stringColumn_Name so its type can be
                    // checked. For a qualified name, the text after the first dot is taken and ")"
                    // is stripped, so "Upper(ITE.PRICE)" becomes "PRICE".
                    if (strColumn_Name != null && strColumn_Name.Contains("."))
                    {
                        stringColumn_Name = strColumn_Name.Split(new char[] { '.' })[1].ToString().Replace(")", "");
                    }
                    else if (strColumn_Name != null)
                    {
                        // For an unqualified name, the Upper wrapper is removed, so "Upper(QTY)"
                        // becomes "QTY". A To_Date expression keeps its "To_Date(" prefix, so it
                        // does not match a data column in the type check below.
                        stringColumn_Name = strColumn_Name.Replace("Upper(", "").Replace(")", "");
                    }
                    // Values containing To_Char are excluded from the numeric unwrapping below.
                    if (!strComparisonValue.Contains("To_Char"))
                    {
                        // When the bare column is Decimal or Double in the loaded data, the
                        // comparison is made numerically instead of against an upper-cased string.
                        if ((objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name)) && (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double"))
                        {
                            // The column loses its Upper wrapper. For example, "Upper(QTY)"
                            // becomes "QTY".
                            strColumn_Name = strColumn_Name.Replace("Upper(", "").Replace(")", "");
                            // The quotes are only stripped when something is left afterwards. For
                            // example, " Upper('12.5')" becomes " 12.5", while " Upper('')" stays
                            // as it is so the blank check below still drops it.
                            if (strGSCompare.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                            {
                                strGSCompare = strGSCompare.Replace("Upper('", "").Replace("')", "");
                            }
                        }
                    }
                    // A criterion is kept only when its operand is not blank after removing the
                    // Upper(' and ') wrappers. For example, " Upper('')" is dropped but "
                    // Upper('A%')" is kept.
                    if (strGSCompare.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        // Each clause is column, operator and operand separated by spaces, for
                        // example " Upper(NAME) LIKE Upper('AB%')".
                        strExpressionInternal = strExpressionInternal + " " + strColumn_Name + " " + strComparisonOption + strGSCompare;
                        // A connector follows every kept clause except the one at the last index.
                        // If later criteria are dropped, a trailing connector is left behind and
                        // is trimmed after the loop.
                        if (intCriteriaCnt != intTotalCriteriaCnt - 1)
                        {
                            strExpressionInternal = strExpressionInternal + " " + strAndOrDescription;
                        }
                    }
                    // The operand is cleared so that a dropped criterion cannot carry its text
                    // into the next iteration.
                    strGSCompare = "";
                }
                // Removes a trailing AND left by dropped criteria. For example, " X = 1 AND"
                // becomes " X = 1 " and keeps the space.
                if (strExpressionInternal.EndsWith("AND"))
                {
                    strExpressionInternal = strExpressionInternal.Remove(strExpressionInternal.Length - 3);
                }
                // Removes a trailing OR in the same way.
                if (strExpressionInternal.EndsWith("OR"))
                {
                    strExpressionInternal = strExpressionInternal.Remove(strExpressionInternal.Length - 2);
                }
                 
                // The advanced part is stored now. The steps below extend or wrap this field
                // rather than the local variable.
                stringExpressionFilter = strExpressionInternal;
                // stringDBTableName chooses which quick-filter boxes apply and which table aliases
                // qualify their columns. A name not listed here, including JobOrderItems and
                // LoadingTruckJobs, uses the final else branch with the ITE alias.
                if (stringDBTableName != null && stringDBTableName == "Products")
                {
                    // A box adds a clause only if its text is non-empty after removing every %, so
                    // a box holding just "%" adds nothing. The trimmed text with doubled quotes is
                    // given a trailing % for prefix matching. For example, " ab" becomes "AND (ID
                    // LIKE Upper('ab%'))".
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    // In this second group of boxes, both sides are upper-cased and no wildcard is
                    // added, so the match is exact unless the user types %. " %" is collapsed to
                    // "%", so "shoe %" becomes Upper('shoe%').
                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "HubProducts")
                {
                    // For HubProducts, the same boxes map to the same columns, qualified with the
                    // ITC alias.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITC.SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITC.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITC.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITC.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITC.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "ConversionLocations")
                {
                    // For ConversionLocations, the ID, type and country-column boxes use the ISN
                    // alias, while name, size, brand, species and specification use the ITECUS
                    // alias.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BEI_ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITECUS.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (isn.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (itecus.SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(itecus.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }

                else if (stringDBTableName != null && stringDBTableName == "PutawayGRNProducts")
                {
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (GRNI.BEI_ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (I.SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(I.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "PhysicalInventoryProducts")
                {
                    // For PhysicalInventoryProducts, the ID comes from ISN.BEI_ID and the item
                    // columns use ITE. This branch also adds two boxes against ISN columns.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ISN.BEI_ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    // The PO number and stock code boxes are applied only for
                    // PhysicalInventoryProducts.
                    stringExpression += (((txtPONo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ISN.IN_WO_ID) Like Upper('" + ((txtPONo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtStockCode as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ISN.BEIQT_ID) Like Upper('" + ((txtStockCode as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "POSSalesOrderItems")
                {
                    // For POSSalesOrderItems, the size, COO, species and specification boxes are
                    // not used. The ID comes from PORDID and the rest from ITE.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (PORDID.BEI_ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                   stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "InvNonInvPdts")
                {
                    // For InvNonInvPdts, the same reduced set of boxes is used as for sales order
                    // items, with unqualified column names.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                   
                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }
                else if (stringDBTableName != null && stringDBTableName == "InvPdtsWithQty")
                {
                    // InvPdtsWithQty uses the same unqualified columns and reduced set of boxes as
                    // InvNonInvPdts.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                }
                else
                {
                    // The default mapping for any other table name qualifies every column with
                    // ITE.
                    stringExpression = (((txtProductID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.ID LIKE Upper('" + ((txtProductID as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductName as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.NAME LIKE Upper('" + ((txtProductName as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtProductType as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BEPDTT_ID LIKE Upper('" + ((txtProductType as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSize as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SIZES LIKE Upper('" + ((txtSize as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtBrand as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BRAND_ID LIKE Upper('" + ((txtBrand as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtCOO as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.BECTY_ID LIKE Upper('" + ((txtCOO as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecies as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.CATEGORY_4 LIKE Upper('" + ((txtSpecies as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                    stringExpression += (((txtSpecifications as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (ITE.SPEC_ID LIKE Upper('" + ((txtSpecifications as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";

                    stringExpression += (((txtPrdSubCategory as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_5) Like Upper('" + ((txtPrdSubCategory as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtProductSubSubCat as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_6) Like Upper('" + ((txtProductSubSubCat as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtHQOutletID as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.CATEGORY_11) Like Upper('" + ((txtHQOutletID as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                    stringExpression += (((txtModelNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? " AND (Upper(ITE.MODEL_NO) Like Upper('" + ((txtModelNo as TextBox)).Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";
                }

                // The container number filter is added only when the current page's Tag starts
                // with this prefix and the table is JobOrderItems. The null checks on the page and
                // its Tag keep StartsWith from being called on null.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") && stringDBTableName != null && stringDBTableName == "JobOrderItems")
                {
                    // The container number is prefix-matched against WOO.CONTAINER_NO, using the
                    // same pattern as the first group of quick filters.
                    stringExpression += (((txtContainerNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (WOO.CONTAINER_NO LIKE Upper('" + ((txtContainerNo as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                }

                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203") && stringDBTableName != null && stringDBTableName == "LoadingTruckJobs")
                {
                    // For the LoadingTruckJobs page, the job number box is prefix-matched against
                    // PIL.IN_WO_ID.
                    stringExpression += (((txtJobNo as TextBox)).Text.ToString().Replace("%", "").Length > 0) ? "AND (PIL.IN_WO_ID LIKE Upper('" + ((txtJobNo as TextBox)).Text.Trim().Replace("'", "''") + "%'))" : "";
                }
                // A non-empty advanced part always starts with a space, so the "AND (" test does
                // not match here. This branch therefore wraps every non-empty advanced part unless
                // the table is CurrentLevel.
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    if (stringExpression.Trim().Length > 0)
                    {
                        // The quick clauses go inside the outer parentheses. For example, " NAME =
                        // 'A'" with "AND (ID LIKE Upper('X%'))" becomes "AND ( NAME = 'A'AND (ID
                        // LIKE Upper('X%')))".
                        stringExpressionFilter = "AND (" + stringExpressionFilter + stringExpression + ")";
                    }
                    else
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }
                }
                else if (stringExpressionFilter != null && stringExpressionFilter != "" && stringExpression.Trim().Length > 0)
                {
                    // For the CurrentLevel table, the quick clauses are appended directly, without
                    // the outer AND wrapper.
                    stringExpressionFilter = stringExpressionFilter + stringExpression;
                }
                else if (!stringExpressionFilter.StartsWith("AND (") && stringExpression.Trim().Length > 0)
                {
                    // When the advanced part is empty, the filter becomes just the quick clauses,
                    // which already begin with "AND (" or " AND (".
                    stringExpressionFilter += stringExpression;

                }
            }
            catch (Exception ex)
            {
                // The exception is reported and not rethrown. stringExpressionFilter keeps its
                // previous value if the failure happened before it was assigned, or a partly built
                // value if it happened after.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // The finally block runs on both success and failure and clears the local
                // references. It does not touch stringExpressionFilter or stringColumn_Name.
                frameworkElement = null;
                strColumn_Name = null;
                strComparisonOption = null;
                strComparisonValue = null;
                strAndOrDescription = null;
                strSelectedField = null;
                strGSCompare = null;
                strExpressionInternal = null;
                objDateTimeFormat = null;
            }
        }

    }
}
