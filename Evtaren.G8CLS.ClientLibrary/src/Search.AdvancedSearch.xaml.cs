/*
 * Builds a SQL-style filter text from the advanced-search criteria rows, passes it to a search
 * method found by reflection on objToSearch, and binds the returned rows to the result grid.
 * CreateAdvSearchExpression reads the column, condition, value and AND/OR controls from two sets
 * of stack panels and stores its result in the shared CommonFunctions.stringSrchExpression.
 * LoadDataSet calls it first, then wraps that shared text and adds fixed conditions that depend on
 * the component name. It then picks SearchList, SearchList1 or SearchList2 and reads the total
 * count, status and errors back from the argument array. The grid handlers cancel refresh
 * navigation and start or finish cell edits.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Globalization;
using System.Windows.Navigation;
using System.Configuration;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Interaction logic for Search.xaml
    /// </summary>
    public partial class Search : Window
    {
        /// <summary>
        /// Handles the navigation service's Navigating event and stops a refresh from reloading the
        /// current content, so the search window's state is kept.
        /// </summary>
        private void NavigationService_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            try
            {
                // Only the Refresh mode is cancelled. New, Back and Forward navigations go ahead
                // unchanged.
                if (e.NavigationMode == NavigationMode.Refresh)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }

        /// <summary>
        /// Puts the grid's current cell into edit mode as soon as the grid gets focus, so typing
        /// starts editing at once.
        /// </summary>
        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The new-item placeholder row holds no data item, so edit mode is not started
                // there.
                if (listviewSearch.CurrentItem != CollectionView.NewItemPlaceholder)
                {
                    listviewSearch.BeginEdit();
                }
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
            }
            // Runs after the try/catch, so the cursor goes back to the arrow even when BeginEdit
            // throws.
            Cursor = Cursors.Arrow;
        }

        private void DataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {

        }

        /// <summary>
        /// Hands every finished cell edit to the shared CommonFunctions.DataGrid_CellUpdate routine
        /// and shows any exception it throws instead of letting it escape.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            try
            {
                CommonFunctions.DataGrid_CellUpdate();
                return;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
        }


        /// <summary>
        /// Walks the criteria rows in left/right alternating order and turns each filled row into
        /// "column condition value". Rows are joined with their own AND/OR choice, and the text is
        /// saved in CommonFunctions.stringSrchExpression. Column names come from the grid header
        /// that matches the chosen text, with Upper(...) or To_Date(...) wrapped around them.
        /// Values are wrapped the same way, so the comparison ignores case unless the column's
        /// DataType is Decimal or Double. Any exception is shown to the user, and the shared
        /// expression then keeps its earlier value.
        /// </summary>
        public void CreateAdvSearchExpression()
        {

            FrameworkElement frameworkElement;
            string stringColumn_Name = null;

            string stringCondition = null;
            string stringColumn_Value = null;
            string stringAndOr = null;
            string stringColumnName = null;
            int intTotalControls;
            int intIndex;
            string stringSrchExpression = "";
            string stringSrchExpression1 = "";
            // A DateTimeFormatInfo created with new is culture-independent, so the dd-MMM-yy month
            // names below stay the same whatever the user's regional settings are.
            DateTimeFormatInfo dtfi = new DateTimeFormatInfo();
          
            try
            {
                // Counts the rows on both sides. Each index below stands for one row, taken in
                // turn from the left panels and the right "1" panels.
                intTotalControls = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;

                // When the right-hand grid is hidden and there is one row on each side, only the
                // left row is read, so the hidden right row cannot add a criterion.
                if (intTotalControls == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                {
                    intTotalControls = 1;
                }
                for (intIndex = 0; intIndex < intTotalControls; intIndex++)
                {

                    // Even indexes read the left panels and odd indexes read the right panels. For
                    // example, index 0 reads left row 0, index 1 reads right row 0, and index 2
                    // reads left row 1.
                    if (intIndex % 2 == 0)
                    {
                        stringColumnName = ((ComboBox)stackpanelColumnName.Children[(intIndex) / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition.Children[(intIndex) / 2]).Text;
                        frameworkElement = (FrameworkElement)stackpanelValue.Children[(intIndex) / 2];
                        // If the row has no AND/OR combo, stringAndOr keeps the value from the
                        // previous row.
                        if (stackpanelAndOr.Children.Count > intIndex / 2)
                            stringAndOr = ((ComboBox)stackpanelAndOr.Children[(intIndex) / 2]).SelectedItem.ToString();
                    }
                    else
                    {
                        stringColumnName = ((ComboBox)stackpanelColumnName1.Children[(intIndex - 1) / 2]).Text;
                        stringCondition = ((ComboBox)stackpanelCondition1.Children[(intIndex - 1) / 2]).Text;
                        frameworkElement = (FrameworkElement)stackpanelValue1.Children[(intIndex - 1) / 2];
                        if (stackpanelAndOr1.Children.Count > (intIndex - 1) / 2)
                            stringAndOr = ((ComboBox)stackpanelAndOr1.Children[(intIndex - 1) / 2]).SelectedItem.ToString();
                    }

                    // Finds the grid column whose header matches the chosen column text, ignoring
                    // case, and uses its SortMemberPath as the data column. If no header matches,
                    // stringColumn_Name keeps the value from the previous row.
                    foreach (DataGridColumn objDataGridColumn in listviewSearch.Columns)
                    {
                        if (objDataGridColumn.Header != null && objDataGridColumn.Header.ToString().ToUpper() == stringColumnName.ToUpper())
                        {
                            if (objDataTable.Columns.Contains(objDataGridColumn.SortMemberPath))
                            {
                                // DateTime columns are wrapped in To_Date so they compare with the
                                // To_Date value made from the date picker. All other columns are
                                // wrapped in Upper.
                                if (objDataTable.Columns[objDataGridColumn.SortMemberPath].DataType.ToString() == "System.DateTime")
                                {
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringComponentName + "Search"))
                                    {
                                        // The user-settings table "<component>Search" can give a
                                        // column a non-empty tag1, and that tag1 text is used in
                                        // place of the bound path. Without that table,
                                        // stringColumn_Name is left as it was.
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringComponentName + "Search"].Select("ColumnName ='" + objDataGridColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            stringColumn_Name = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            stringColumn_Name = "To_Date(" + objDataGridColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                                else
                                {
                                    if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringComponentName + "Search"))
                                    {
                                        objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringComponentName + "Search"].Select("ColumnName ='" + objDataGridColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                        if (objDataRows.Length > 0)
                                        {
                                            stringColumn_Name = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                        }
                                        else
                                        {
                                            stringColumn_Name = "Upper(" + objDataGridColumn.SortMemberPath.ToString() + ")";
                                        }
                                    }
                                }
                            }
                            // Stops at the first matching header, so a second column with the same
                            // header is never used.
                            break;
                        }
                    }
                    // A general text box is handled here. The only exception is a RECEIPT_TIME
                    // column on components whose name starts with FSL0202 or FSL0254, which goes
                    // to the time-parsing branch below.
                    if (frameworkElement is TextBox && (!(stringComponentName.StartsWith("FSL0202") || stringComponentName.StartsWith("FSL0254")) || stringColumn_Name == null || !stringColumn_Name.Contains("RECEIPT_TIME")))
                    {
                        // For numeric text boxes the text goes through Convert.ToDecimal before it
                        // is wrapped. Empty text gives Upper(''), which is dropped later as an
                        // empty criterion.
                        if (((TextBox)frameworkElement as Evtaren.UserControls.GsTextBox).GsDataType == Evtaren.UserControls.GsTextBox.ValidationTypes.Numeric)
                        {
                            if (((TextBox)frameworkElement).Text.Trim().Length > 0)
                            {
                                stringColumn_Value = "Upper('" + Convert.ToDecimal(((TextBox)frameworkElement).Text.Trim()) + "')";
                            }
                            else
                            {
                                stringColumn_Value = "Upper('" + ((TextBox)frameworkElement).Text.Trim() + "')";
                            }
                            // With a comma decimal separator, "Upper('12,5')" becomes
                            // "Upper('12.5')", so the value uses a dot as its decimal point.
                            if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                            {
                                stringColumn_Value = stringColumn_Value.Replace(",", ".");
                            }

                        }
                        else
                        {
                            // Single quotes typed by the user become %, so they cannot end the
                            // quoted literal and act as a wildcard under LIKE.
                            stringColumn_Value = "Upper('" + ((TextBox)frameworkElement).Text.Trim().Replace("'", "%") + "')";
                        }
                    }
                    else if (frameworkElement is TextBox)
                    {
                        // Receipt-time values are numbers with the colons removed, not
                        // Upper-wrapped text.
                        if ((stringComponentName.StartsWith("FSL0202")) || (stringComponentName.StartsWith("FSL0254")))
                        {
                            if (stringColumn_Name.Contains("RECEIPT_TIME"))
                            {
                                // For example, "10:30" becomes "1030" and then "'1030'". Text that
                                // does not parse as a double shows a message instead.
                                stringColumn_Value = ((TextBox)frameworkElement).Text.Trim().Replace(":", "");
                                double dstringColumn_Value;
                                if (double.TryParse(stringColumn_Value, out dstringColumn_Value))
                                    stringColumn_Value = "'" + dstringColumn_Value.ToString() + "'";
                                else
                                {
                                    MessageBox.Show("Invalid Time format");
                                    stringColumn_Value = "";
                                    // This break leaves the whole row loop. Rows added before it
                                    // are still trimmed and saved as the shared expression.
                                    break;
                                }

                            }

                        }
                    }

                    // A combo value uses the raw text of its selected item, with no Upper or
                    // quoting added here.
                    if (frameworkElement is ComboBox)
                    {

                        stringColumn_Value = ((ComboBox)frameworkElement).SelectedItem.ToString();
                    }
                    else if (frameworkElement is Evtaren.UserControls.GsDateTimePicker)
                    {
                        // A chosen date becomes To_Date('dd-MMM-yy') using the culture-independent
                        // month names set up above.
                        if (((Evtaren.UserControls.GsDateTimePicker)frameworkElement).SelectDate.HasValue)
                        {
                            stringColumn_Value = "To_Date('" + ((Evtaren.UserControls.GsDateTimePicker)frameworkElement).SelectDate.Value.ToString("dd-MMM-yy", dtfi) + "')";

                        }
                        else
                        {
                            // An empty date gives Upper(''), which the emptiness check further
                            // down treats as no criterion.
                            stringColumn_Value = "Upper('')";

                        }
                    }

                    // LIKE adds a trailing % unless the value is empty, already holds a %, or
                    // contains To_Char.
                    if (stringCondition == "LIKE")
                    {
                        if (stringColumn_Value == "Upper('')")
                            stringSrchExpression1 = " " + stringColumn_Value;
                        else if (!stringColumn_Value.Contains("To_Char"))
                        {
                            // For example, "Upper('ab')" loses its last two characters and becomes
                            // "Upper('ab%')". A value that already holds a % gets the same two
                            // characters back, so it is unchanged.
                            if (stringColumn_Value.Contains("%"))
                                stringSrchExpression1 = " " + stringColumn_Value.Remove(stringColumn_Value.Length - 2, 2) + "')";
                            else
                                stringSrchExpression1 = " " + stringColumn_Value.Remove(stringColumn_Value.Length - 2, 2) + "%')";
                        }
                        else
                            stringSrchExpression1 = " " + stringColumn_Value;
                    }
                    else if (stringCondition == "is")
                    {
                        // For "is", the value is padded with spaces, so a combo item such as null
                        // gives " null ".
                        stringSrchExpression1 = " " + stringColumn_Value + " ";
                    }
                    else if (stringColumn_Value == "")
                    {
                        // An empty value, such as one left after an invalid receipt time, is
                        // compared with null.
                        stringSrchExpression1 = " null ";
                    }
                    else
                        stringSrchExpression1 = " " + stringColumn_Value;

                    // Sets the field stringColumn_Name to the bare data column name. For example,
                    // "Upper(QTN.TRANS_TYPE)" becomes "TRANS_TYPE", and "Upper(AMOUNT)" becomes
                    // "AMOUNT".
                    if (stringColumn_Name != null && stringColumn_Name.Contains("."))
                    {
                        this.stringColumn_Name = stringColumn_Name.Split('.')[1].ToString().Replace(")", "");
                    }
                    else if (stringColumn_Name != null)
                    {
                        this.stringColumn_Name = stringColumn_Name.Replace("Upper(", "").Replace(")", "");
                    }

                    // When the bare column's DataType is Decimal or Double, the Upper wrappers are
                    // removed from both sides, so the two sides compare as numbers.
                    if (!stringColumn_Value.Contains("To_Char"))

                        if (this.stringColumn_Name != null && objDataTable.Columns.Contains(this.stringColumn_Name))
                        {
                            if (objDataTable.Columns[this.stringColumn_Name].DataType.Name == "Decimal" || objDataTable.Columns[this.stringColumn_Name].DataType.Name == "Double")
                            {

                                if (stringColumn_Name != null)
                                {
                                    stringColumn_Name = stringColumn_Name.Replace("Upper(", "").Replace(")", "");
                                }
                                // For example, " Upper('12.5')" becomes " 12.5". An empty
                                // Upper('') is kept, so the check below still drops the row.
                                if (stringSrchExpression1.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                                {
                                    stringSrchExpression1 = stringSrchExpression1.Replace("Upper('", "").Replace("')", "");
                                }
                            }
                        }
                    // For receipt-time columns, any "')" that the LIKE step added becomes a plain
                    // closing quote, because the receipt-time value has no Upper( wrapper.
                    if ((stringComponentName.StartsWith("FSL0202")) || (stringComponentName.StartsWith("FSL0254")))
                    {
                        if (stringColumn_Name != null)
                            if (stringColumn_Name.Contains("RECEIPT_TIME"))
                            {
                                if (stringSrchExpression1.Replace("')","'").Trim().Length > 0)
                                {
                                    stringSrchExpression1 = stringSrchExpression1.Replace("')", "'");
                                }
                            }
                    }
                    // Rows whose value is empty once Upper(' and ') are removed add nothing, so
                    // blank criteria are skipped.
                    if (stringSrchExpression1.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                    {
                        stringSrchExpression = stringSrchExpression + " " + stringColumn_Name + " " + stringCondition + stringSrchExpression1;
                        // Each included row except the last adds its own AND/OR, so a skipped
                        // later row can leave a connector at the end.
                        if (intIndex != intTotalControls - 1)
                        {
                            stringSrchExpression = stringSrchExpression + " " + stringAndOr;
                        }
                    }
                    stringSrchExpression1 = "";
                }
                // Removes one trailing connector. For example, " Upper(NAME) LIKE Upper('ab%')
                // AND" becomes " Upper(NAME) LIKE Upper('ab%') ".
                if (stringSrchExpression.EndsWith("AND"))
                {
                    stringSrchExpression = stringSrchExpression.Remove(stringSrchExpression.Length - 3);
                }
                if (stringSrchExpression.EndsWith("OR"))
                {
                    stringSrchExpression = stringSrchExpression.Remove(stringSrchExpression.Length - 2);
                }
                // The result is shared through CommonFunctions, and LoadDataSet reads it right
                // after this call.
                CommonFunctions.stringSrchExpression = stringSrchExpression;

            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                frameworkElement = null;
                stringColumn_Name = null;
                stringCondition = null;
                stringColumn_Value = null;
                stringAndOr = null;
                stringColumnName = null;
                stringSrchExpression = null;
                stringSrchExpression1 = null;
                dtfi = null;
            }
        }

        /// <summary>
        /// Loads one page of results, numbered intRecordFrom to intRecordTo, for the current
        /// criteria. It first builds the filter text, then picks the search method and argument
        /// layout from the inventory-child flags. On success it binds the first returned table to
        /// the grid. On a failed status it clears the shared expression and shows the returned
        /// error strings.
        /// </summary>
        private void LoadDataSet(int intRecordFrom, int intRecordTo)
        {
            try
            {
                // Must run first, because everything below reads and rewrites the shared
                // expression that this call sets.
                CreateAdvSearchExpression();
                if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression != "" && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    // A stringFilterCondition of exactly two spaces means no extra filter. Any
                    // other value is added as a second bracketed AND group.
                    if (this.stringFilterCondition != "  ")
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ") AND (" + this.stringFilterCondition + ")";
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }

                }
                else if (this.stringFilterCondition != "  " && !CommonFunctions.stringSrchExpression.StartsWith("AND ("))
                {
                    // With no criteria but a filter set, the expression becomes just "AND
                    // (filter)".
                    CommonFunctions.stringSrchExpression = "AND (" + this.stringFilterCondition + ")";
                }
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
                    else if ((stringComponentName.StartsWith("FSL0414")) && CommonFunctions.stringPOSPriceBookID != null && CommonFunctions.stringPOSPriceBookID.Length > 0)
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                    }
                    else if (stringComponentName.StartsWith("FST0102R1V1"))
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ") AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString() + "' AND (PDT_ID = '" + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))";
                    }
                    else if (stringComponentName.StartsWith("FCL") && CommonFunctions.stringBeID.ToString().StartsWith("PM") && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V6") == false)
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
                        if (rbtnLTAll.IsChecked == false)
                            CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + " AND BEZONT_ID = '" + (rbtnLTLow.IsChecked == true ? "LOW" : "HIGH") + "')";
                        if (rbtnLSAll.IsChecked == false)
                            CommonFunctions.stringSrchExpression = " AND (" + CommonFunctions.stringSrchExpression + " AND TRANS_STATUS = '" + (rbtnLSEmpty.IsChecked == true ? "EMPTY" : (rbtnLSLoaded.IsChecked == true ? "LOADED" : "RESERVED")) + "')";
                    }
                    else
                    {
                        CommonFunctions.stringSrchExpression = "AND (" + CommonFunctions.stringSrchExpression + ")";
                    }

                }
                else
                {
                    // Adds a fixed condition chosen by component-name prefix straight onto the
                    // already wrapped expression. If the expression is empty, the result is only
                    // that condition.
                    if (stringComponentName.StartsWith("FCL0303"))
                    {
                        // There is no space before AND here. For example, "AND (x = 1)" becomes
                        // "AND (x = 1)AND (BESERPT_ID = 'TERMINAL')".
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
                    else if ((stringComponentName.StartsWith("FSL0414")) && CommonFunctions.stringPOSPriceBookID != null && CommonFunctions.stringPOSPriceBookID.Length > 0)
                    {
                        // Adds the shared price-book ID as an ID filter. This applies only when
                        // that ID is non-empty.
                        if (CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression.Length > 0)
                        {
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                        }
                        else
                        {
                            CommonFunctions.stringSrchExpression = "AND (ID = '" + CommonFunctions.stringPOSPriceBookID + "')";
                        }
                    }
                    else if (stringComponentName.StartsWith("FCL") && CommonFunctions.stringBeID.ToString().StartsWith("PM") && CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V6") == false)
                    {
                        // For component names starting with FCL, when the business-entity ID
                        // starts with "PM" and the application name does not start with the prefix
                        // tested, only rows with DELMARK = 'N' are returned. The table alias in
                        // front of DELMARK depends on the component prefix.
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
                        // Each radio group adds a condition only when its "All" button is not
                        // checked. When neither Empty nor Loaded is checked, the status is
                        // RESERVED.
                        if (rbtnLTAll.IsChecked == false)
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (BEZONT_ID = '" + (rbtnLTLow.IsChecked == true ? "LOW" : "HIGH") + "')";
                        if (rbtnLSAll.IsChecked == false)
                            CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + " AND (TRANS_STATUS = '" + (rbtnLSEmpty.IsChecked == true ? "EMPTY" : (rbtnLSLoaded.IsChecked == true ? "LOADED" : "RESERVED")) + "')";
                    }
                    else if (stringComponentName.StartsWith("FST0102R1V1"))
                    {
                        // The customer and product IDs come from the SupporCusID and SupporPDTID
                        // appSettings keys.
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression + "AND (CUS_ID = '" + ConfigurationManager.AppSettings["SupporCusID"].ToString() + "' AND (PDT_ID = '" + ConfigurationManager.AppSettings["SupporPDTID"].ToString() + "'))";
                    }

                    // For FCL4202, the leading AND and every "Upper", "(" and ")" are removed. For
                    // example, "AND (Upper(NAME) LIKE Upper('ab%'))" becomes "NAME LIKE 'ab%'".
                    if (stringComponentName.StartsWith("FCL4202") && CommonFunctions.stringSrchExpression != null && CommonFunctions.stringSrchExpression.Length > 0)
                    {
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression.Trim().StartsWith("AND") ? CommonFunctions.stringSrchExpression.Trim().Remove(0, 3) : CommonFunctions.stringSrchExpression;
                        CommonFunctions.stringSrchExpression = CommonFunctions.stringSrchExpression.Trim().Replace("Upper", "").Replace("(", "").Replace(")", "");
                    }
                }

                // Argument arrays for the reflected call, with trailing null slots for values
                // returned from it. The default and inventory-child layouts hold the total at
                // index 4, the status at 5 and the errors at 6. The customer-inventory layout has
                // one more leading ID, so each of those moves up by one.
                if (boolInventoryChild)
                {
                    objResult = new Object[7] { stringParentID, CommonFunctions.stringSrchExpression, intRecordFrom, intRecordTo, null, null, null };
                }
                else if (boolCustomerInventoryChild)
                {
                    objResult = new Object[8] { stringGrandParentID, stringParentID, CommonFunctions.stringSrchExpression, intRecordFrom, intRecordTo, null, null, null };
                }
                else
                {
                    objResult = new Object[7] { CommonFunctions.stringSrchExpression, stringOrderBy, intRecordFrom, intRecordTo, null, null, null };
                }
                // The method is looked up by name among public instance methods declared on
                // objToSearch's own runtime type. Inherited methods are not found, because
                // DeclaredOnly is set.
                objType = objToSearch.GetType();
                if (boolInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList1", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

                }
                else if (boolCustomerInventoryChild)
                {
                    objMethodInfo = objType.GetMethod("SearchList2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                }
                else
                {
                    objMethodInfo = objType.GetMethod("SearchList", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                }
                // MethodInfo.Invoke copies ref and out results back into objResult, which is why
                // the slots are read after the call.
                objDataSet = (System.Data.DataSet)objMethodInfo.Invoke(objToSearch, objResult);
                // Only the status string "SUCCESS" in that layout's status slot counts as success.
                // Anything else goes to the error branch.
                if ((boolCustomerInventoryChild && objResult[6].ToString() == "SUCCESS") || (boolInventoryChild && objResult[5].ToString() == "SUCCESS") || (!boolInventoryChild && !boolCustomerInventoryChild && objResult[5].ToString() == "SUCCESS"))
                {
                    if (boolCustomerInventoryChild && objResult[3] != null)
                    {
                        // The total record count is read from the layout's total slot before
                        // PageSettings runs.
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
                    PageSettings();
                    // When rows came back, the audit-trail button is enabled and the first table
                    // becomes objDataTable.
                    if (objDataSet.Tables[0].Rows.Count > 0)
                    {
                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as Evtaren.UserControls.GsButton).IsEnabled = true;
                        objDataTable = objDataSet.Tables[0];
                        // Adds a Boolean selection column if the returned table lacks one. New
                        // rows get false as their default.
                        if (!objDataTable.Columns.Contains("SELECTION_UIFLAG"))
                        {
                            objDataTable.Columns.Add("SELECTION_UIFLAG", Type.GetType("System.Boolean"));
                            objDataTable.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                        }
                        // The grid is bound to the table's default collection view, and the first
                        // row is selected and scrolled into view.
                        listviewSearch.ItemsSource = (IEnumerable)CollectionViewSource.GetDefaultView(objDataTable);
                        listviewSearch.SelectedIndex = 0;
                        if (listviewSearch.SelectedItem != null)
                        {
                            listviewSearch.ScrollIntoView(listviewSearch.SelectedItem);
                        }
                    }
                    else
                    {
                        // With no rows, objDataTable still takes a table, the second one when
                        // boolSecoundtable is set.
                        if (objDataSet.Tables[0] != null)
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
                        // Only when boolLoad is set does it show "no records found" and clear the
                        // shared expression. In both cases the audit-trail button is disabled.
                        if (boolLoad)
                        {
                            CommonFunctions.ShowWindowMessage(MessageWindowTypes.noRecordsFound);
                            CommonFunctions.stringSrchExpression = "";
                        }
                        (ContentControlToolBar.Template.FindName("btnAuditTrial", ContentControlToolBar) as Evtaren.UserControls.GsButton).IsEnabled = false;
                    }
                }
                else
                {
                    // A failed status clears the shared expression, then shows the string array
                    // from the layout's error slot.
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
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                objType = null;
                objMethodInfo = null;
            }

        }

    }
}
