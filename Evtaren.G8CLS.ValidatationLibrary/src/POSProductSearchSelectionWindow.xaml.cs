/*
 * Builds a text filter expression from the rows of an advanced search builder plus a set of
 * quick-search text boxes, and stores it in the stringExpressionFilter field. Each builder row
 * gives a grid column header, a condition and a value control. The header is mapped to a data
 * column expression, the value is formatted as a quoted, upper-cased, numeric or date literal, and
 * the rows are joined with their AND/OR choice. Every filled quick-search box then adds a LIKE
 * clause on a field name chosen by stringDBTableName. Along the way it reads the window's stack
 * panels, datagridSelection, objDataSetToSelect and the shared user settings in CommonFunctions,
 * and it overwrites the objDataRows and stringColumn_Name fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Data.SqlClient;

using Evtaren.G8CLS.ClientLibrary;

using System.Globalization;
using Evtaren.UserControls;
namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>DropDown List of all products in system
    /// <para>Interaction logic for ProductSearchSelection.xaml</para>
    /// </summary>
    public partial class POSProductSearchSelectionWindow
    {
        /// <summary>
        /// Reads the builder panels and quick-search boxes as they stand when called.
        /// stringExpressionFilter is assigned only after the row loop, so an exception inside the
        /// loop leaves it holding its previous value.
        /// </summary>
        private void CreateAdvSearchExpression()
        {
            // create the filter text for the grid considering the conditions specified by the user

            FrameworkElement objSearchForControl;
            // A plain DateTimeFormatInfo uses invariant month abbreviations, so the dd-MMM-yy
            // literal built below reads the same whatever the user's culture.
            DateTimeFormatInfo objDateTimeFormatInfo = new DateTimeFormatInfo();
            string stringFilterExpression = "";
            string stringValue = null;
            string stringCondition = null;
            string stringColumName = null;

            string stringSearchText = "";
            string stringAndOrCondition = null;
            string stringColName = "";
            int intIncrement = 0;
            int intTotalItemsSearched = 0;
            // One row per column-name combo, counting both the left and the right panel sets.
            intTotalItemsSearched = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
            // With exactly one row on each side but the right-hand grid hidden, only the left row
            // is used, so the hidden right-hand row adds nothing.
            if (intTotalItemsSearched == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
            {
                intTotalItemsSearched = 1;
            }
            try
            {
                for (intIncrement = 0; intIncrement < intTotalItemsSearched; intIncrement++)
                {
                    // Rows are read alternately from the two sides: even indexes use the left
                    // panels at index/2, odd indexes use the right panels at (index-1)/2. With
                    // three rows the order is left 0, right 0, left 1.
                    if (intIncrement % 2 == 0)
                    {
                        stringColName = ((ComboBox)stackpanelColumnName.Children[intIncrement / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition.Children[intIncrement / 2]).Text;
                        objSearchForControl = (FrameworkElement)stackpanelValue.Children[intIncrement / 2];
                        // A row without an AND/OR combo leaves stringAndOrCondition as the
                        // previous row's choice, or null for the first row.
                        if (stackpanelAndOr.Children.Count > (intIncrement / 2))
                        {
                            stringAndOrCondition = ((ComboBox)stackpanelAndOr.Children[intIncrement / 2]).SelectedItem.ToString();
                        }
                    }
                    else
                    {
                        stringColName = ((ComboBox)stackpanelColumnName1.Children[(intIncrement - 1) / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition1.Children[(intIncrement - 1) / 2]).Text;
                        objSearchForControl = (FrameworkElement)stackpanelValue1.Children[(intIncrement - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > ((intIncrement - 1) / 2))
                        {
                            stringAndOrCondition = ((ComboBox)stackpanelAndOr1.Children[(intIncrement - 1) / 2]).SelectedItem.ToString();
                        }
                    }
                    // The chosen column name is matched to a grid header ignoring case, and the
                    // grid column's SortMemberPath gives the data column to filter on.
                    foreach (System.Windows.Controls.DataGridColumn objColumn in datagridSelection.Columns)
                    {
                        if (objColumn.Header != null && objColumn.Header.ToString().ToUpper() == stringColName.ToUpper())
                        {
                            // When the data table has no such column the search stops, and
                            // stringColumName is not reset, so it keeps the expression from the
                            // previous row.
                            if (objDataSetToSelect.Tables[0].Columns.Contains(objColumn.SortMemberPath) == false)
                            {
                                break;
                            }
                            // Non-date columns are wrapped in Upper so text compares without
                            // regard to case, while DateTime columns are wrapped in To_Date
                            // instead.
                            if (objDataSetToSelect.Tables[0].Columns[objColumn.SortMemberPath].DataType.ToString() != "System.DateTime")
                            {
                                stringColumName = "Upper(" + objColumn.SortMemberPath.ToString() + ")";
                                if (CommonFunctions.objDatasetUserSettings != null)
                                    if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                        // A user-settings row whose ColumnName equals the data
                                        // column and whose tag1 is not empty replaces the searched
                                        // field with tag1. Only the first matching row is used.
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            stringColumName = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                    }
                            }
                            else
                            {
                                stringColumName = "To_Date(" + objColumn.SortMemberPath.ToString() + ")";

                                if (CommonFunctions.objDatasetUserSettings != null)
                                    if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                    {
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + objColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            stringColumName = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                    }

                            }
                            break;
                        }
                    }

                    stringColName = "";
                    // Text boxes are cast to GsTextBox. For numeric ones, text that
                    // Convert.ToDecimal cannot parse throws and ends in the catch block.
                    if (objSearchForControl is TextBox)
                    {
                        if (((GsTextBox)objSearchForControl).GsDataType == GsTextBox.ValidationTypes.NUMERIC)
                        {
                            if (((GsTextBox)objSearchForControl).Text.Trim().Length > 0)
                            {

                                stringValue = "Upper('" + Convert.ToDecimal(((GsTextBox)objSearchForControl).Text.Trim()) + "')";
                            }
                            else
                            {

                                stringValue = "Upper('" + ((GsTextBox)objSearchForControl).Text.Trim() + "')";
                            }
                            // When the configured decimal separator is a comma, commas become
                            // dots, so text "12,5" ends as Upper('12.5').
                            if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                            {
                                stringValue = stringValue.Replace(",", ".");

                            }
                        }
                        else
                        {
                            stringValue = null;
                            // stringColName is reused here to test the text with % removed. Text
                            // made only of % leaves stringValue null, and the row is then skipped.
                            stringColName = ((GsTextBox)objSearchForControl).Text.Trim().Replace("%", "");
                            if (stringColName != null && stringColName.Length > 0)
                            {
                                // When the column expression joins fields with ||, the value is
                                // wrapped in % on both sides so it can match anywhere. Single
                                // quotes are doubled so the literal stays closed.
                                if (stringColumName != null && stringColumName.Length > 0 && stringColumName.Contains("||"))
                                {
                                    stringValue = "Upper('%" + ((GsTextBox)objSearchForControl).Text.Trim().Replace("'", "''") + "%')";
                                }
                                else
                                {

                                    stringValue = "Upper('" + ((GsTextBox)objSearchForControl).Text.Trim().Replace("'", "''") + "')";
                                }
                            }
                        }
                    }
                    else if (objSearchForControl is ComboBox)
                    {
                        // The combo's selected item goes in as it is, with no quotes or Upper.
                        stringValue = ((ComboBox)objSearchForControl).SelectedItem.ToString();
                    }

                    else if (objSearchForControl is GsDateTimePicker)
                    {
                        if (((GsDateTimePicker)objSearchForControl).SelectDate.HasValue)
                        {
                            // The picked date is converted from local time to the server time zone
                            // named in CommonFunctions.stringServerTimeZoneID before it is
                            // formatted.
                            TimeZoneInfo estZone = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                            DateTime estTime = TimeZoneInfo.ConvertTime(((GsDateTimePicker)objSearchForControl).SelectDate.Value, TimeZoneInfo.Local, estZone);
                            stringValue = "To_Date('" + estTime.ToString("dd-MMM-yy", objDateTimeFormatInfo) + "')";
                        }
                        else
                        {
                            stringValue = "Upper('')";
                        }
                    }
                    // For LIKE, the last two characters "')" are cut and "%')" appended, so
                    // Upper('ABC') becomes Upper('ABC%'), a prefix match. Values that already hold
                    // % keep their own wildcards, and Upper('') passes through unchanged.
                    if (stringCondition == "LIKE")
                    {
                        if (stringValue != null && stringValue.Length > 0 && stringValue == "Upper('')")
                        {
                            stringSearchText = " " + stringValue;
                        }
                        else if (stringValue != null && stringValue.Length > 0 && stringValue.Contains("To_Char") == false)
                        {
                            if (stringValue.Contains("%"))
                            {
                                stringSearchText = " " + stringValue.Remove(stringValue.Length - 2, 2) + "')";
                            }
                            else
                            {
                                stringSearchText = " " + stringValue.Remove(stringValue.Length - 2, 2) + "%')";
                            }
                        }
                        else if (stringValue != null && stringValue.Length > 0)
                        {
                            stringSearchText = " " + stringValue;
                        }
                    }
                    else if (stringValue != null && stringValue.Length > 0 && stringCondition == "is")
                    {
                        // The "is" condition pads the value with spaces on both sides.
                        stringSearchText = " " + stringValue + " ";
                    }
                    else if (stringValue != null && stringValue.Length > 0)
                    {
                        if (stringValue == "")
                        {
                            stringSearchText = " null ";
                        }
                        else
                        {
                            stringSearchText = " " + stringValue;
                        }
                    }

                    {

                        // Derives the plain data column name into the stringColumn_Name field.
                        // With a dot it takes the text after the first dot without ")", so
                        // Upper(ITE.NAME) gives NAME; otherwise it strips Upper( and ), so
                        // Upper(PRICE) gives PRICE.
                        if (stringColumName != null && stringColumName.Contains("."))
                        {
                            stringColumn_Name = stringColumName.Split('.')[1].ToString().Replace(")", "");
                        }
                        else if (stringColumName != null)
                        {
                            stringColumn_Name = stringColumName.Replace("Upper(", "").Replace(")", "");
                        }
                        if (stringValue != null && stringValue.Length > 0 && stringValue.Contains("To_Char") == false &&
                             objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name) == true)
                        {

                            // pass value as it is without considering case or any other function like translate and replace
                            if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal"
                            || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                            {
                                stringColumName = stringColumName.Replace("Upper(", "").Replace(")", "");
                                if (stringSearchText.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                                {
                                    stringSearchText = stringSearchText.Replace("Upper('", "").Replace("')", "");
                                }
                            }
                        }

                        // A row is kept only if its value still has content once the Upper wrapper
                        // is removed, so empty text boxes and unset dates drop out. The connector
                        // is added after every kept row except the last index.
                        if (stringSearchText.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                        {
                            stringFilterExpression += " " + stringColumName + " " + stringCondition + stringSearchText;
                            if (intIncrement != intTotalItemsSearched - 1)
                            {
                                stringFilterExpression += " " + stringAndOrCondition;
                            }

                        }
                    }

                    stringSearchText = "";
                }



                // A kept row followed only by skipped rows leaves a trailing connector, which is
                // cut here. For example, row 0 kept and row 1 empty gives "... AND", which becomes
                // "...".
                if (stringFilterExpression.EndsWith("AND"))
                {
                    stringFilterExpression = stringFilterExpression.Remove(stringFilterExpression.Length - 3);
                }
                if (stringFilterExpression.EndsWith("OR"))
                {
                    stringFilterExpression = stringFilterExpression.Remove(stringFilterExpression.Length - 2);
                }

                stringExpressionFilter = stringFilterExpression;

                // field names searched by the product text boxes, depending on the source of the products
                string[] arrayFieldNames;
                // Each array lists fields in one fixed order, index 0 for product ID through index
                // 10 for the HQ outlet box, matching the calls below, and the table prefixes
                // change with the data source.
                if (stringDBTableName != null && stringDBTableName == "Products")
                {
                    arrayFieldNames = new string[] { "ID", "NAME", "BEPDTT_ID", "SIZES", "BRAND_ID", "BECTY_ID", "CATEGORY_4", "SPEC_ID", "CATEGORY_5", "CATEGORY_6", "CATEGORY_11" };
                }
                else if (stringDBTableName != null && stringDBTableName == "HubProducts")
                {
                    arrayFieldNames = new string[] { "ITC.BEI_ID", "ITC.NAME", "ITC.BEPDTT_ID", "ITE.SIZES", "ITE.BRAND_ID", "ITC.BECTY_ID", "ITE.CATEGORY_4", "ITE.SPEC_ID", "ITE.CATEGORY_5", "ITE.CATEGORY_6", "ITE.CATEGORY_11" };
                }
                else if (stringDBTableName != null && stringDBTableName == "ConversionLocations")
                {
                    arrayFieldNames = new string[] { "ISN.BEI_ID", "ITECUS.NAME", "isn.BEPDTT_ID", "itecus.SIZES", "itecus.BRAND_ID", "ISN.BECTY_ID", "itecus.CATEGORY_4", "itecus.SPEC_ID", "itecus.CATEGORY_5", "itecus.CATEGORY_6", "itecus.CATEGORY_11" };
                }
                else if (stringDBTableName != null && stringDBTableName == "PutawayGRNProducts")
                {
                    arrayFieldNames = new string[] { "GRNI.BEI_ID", "I.NAME", "I.BEPDTT_ID", "I.SIZES", "I.BRAND_ID", "I.BECTY_ID", "I.CATEGORY_4", "I.SPEC_ID", "I.CATEGORY_5", "I.CATEGORY_6", "I.CATEGORY_11" };
                }
                else if (stringDBTableName != null && stringDBTableName == "PhysicalInventoryProducts")
                {
                    arrayFieldNames = new string[] { "ISN.BEI_ID", "ITE.NAME", "ITE.BEPDTT_ID", "ITE.SIZES", "ITE.BRAND_ID", "ITE.BECTY_ID", "ITE.CATEGORY_4", "ITE.SPEC_ID", "ITE.CATEGORY_5", "ITE.CATEGORY_6", "ITE.CATEGORY_11" };
                }
                else
                {
                    arrayFieldNames = new string[] { "ITE.ID", "ITE.NAME", "ITE.BEPDTT_ID", "ITE.SIZES", "ITE.BRAND_ID", "ITE.BECTY_ID", "ITE.CATEGORY_4", "ITE.SPEC_ID", "ITE.CATEGORY_5", "ITE.CATEGORY_6", "ITE.CATEGORY_11" };
                }

                // Gives a prefix match with only the typed value upper-cased, so text ab on ID
                // gives AND (ID LIKE Upper('ab%')). Text that is empty or only % gives an empty
                // string.
                Func<TextBox, string, string> funcLikeFilter = (objTextBox, stringFieldName) =>
                    objTextBox.Text.ToString().Replace("%", "").Length > 0 ? "AND (" + stringFieldName + " LIKE Upper('" + objTextBox.Text.Trim().Replace("'", "''") + "%'))" : "";
                // Upper-cases both sides and adds no wildcard, so the user's own % marks the
                // match, and " %" is collapsed to "%". Its clause starts with a space, unlike
                // funcLikeFilter.
                Func<TextBox, string, string> funcUpperLikeFilter = (objTextBox, stringFieldName) =>
                    objTextBox.Text.ToString().Replace("%", "").Length > 0 ? " AND (Upper(" + stringFieldName + ") Like Upper('" + objTextBox.Text.Trim().Replace(" %", "%").Replace("'", "''") + "'))" : "";

                stringColName = funcLikeFilter(txtProductID, arrayFieldNames[0]);
                stringColName += funcLikeFilter(txtProductName, arrayFieldNames[1]);
                stringColName += funcLikeFilter(txtProductType, arrayFieldNames[2]);
                stringColName += funcLikeFilter(txtSize, arrayFieldNames[3]);
                stringColName += funcLikeFilter(txtBrand, arrayFieldNames[4]);
                stringColName += funcLikeFilter(txtCOO, arrayFieldNames[5]);
                stringColName += funcLikeFilter(txtSpecies, arrayFieldNames[6]);
                stringColName += funcLikeFilter(txtSpecifications, arrayFieldNames[7]);
                stringColName += funcUpperLikeFilter(txtPrdSubCategory, arrayFieldNames[8]);
                stringColName += funcUpperLikeFilter(txtProductSubSubCat, arrayFieldNames[9]);
                stringColName += funcUpperLikeFilter(txtHQOutletID, arrayFieldNames[10]);
                // The PO number and stock code boxes filter only the physical inventory source.
                if (stringDBTableName != null && stringDBTableName == "PhysicalInventoryProducts")
                {
                    stringColName += funcUpperLikeFilter(txtPONo, "ISN.IN_WO_ID");
                    stringColName += funcUpperLikeFilter(txtStockCode, "ISN.BEIQT_ID");
                }

                // The container and job number boxes apply only when the current page tag prefix
                // and the data source both match.
                if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0103") && stringDBTableName != null && stringDBTableName == "JobOrderItems")
                {
                    stringColName += funcLikeFilter(txtContainerNo, "WOO.CONTAINER_NO");
                }
                else if (CommonFunctions.objPageCurrent != null && CommonFunctions.objPageCurrent.Tag != null && CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FOP0203") && stringDBTableName != null && stringDBTableName == "LoadingTruckJobs")
                {
                    stringColName += funcLikeFilter(txtJobNo, "PIL.IN_WO_ID");
                }

                // Unless the source is CurrentLevel, the builder expression and the quick clauses
                // are wrapped together in one AND group. For example, " Upper(NAME) LIKE
                // Upper('AB%')" plus "AND (ITE.ID LIKE Upper('1%'))" gives "AND ( Upper(NAME) LIKE
                // Upper('AB%')AND (ITE.ID LIKE Upper('1%')))".
                if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                {
                    if (stringColName.Trim().Length > 0)
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + stringColName + ")";
                    }
                    else
                    {
                        stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                    }
                }
                else if (stringExpressionFilter != null && stringExpressionFilter != "" && stringColName.Trim().Length > 0)
                {
                    stringExpressionFilter = stringExpressionFilter + stringColName;
                }
                else if (!stringExpressionFilter.StartsWith("AND (") && stringColName.Trim().Length > 0)
                {
                    stringExpressionFilter += stringColName;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the caller cannot tell that
                // the filter was not rebuilt.
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                // Only local variables are cleared here, so stringExpressionFilter, objDataRows
                // and stringColumn_Name keep the values set above.
                objSearchForControl = null;
                stringCondition = null;
                stringColName = null;
                stringValue = null;
                stringAndOrCondition = null;
                stringSearchText = null;
                stringColumName = null;
                stringFilterExpression = null;
                objDateTimeFormatInfo = null;
            }
        }
    }
}
