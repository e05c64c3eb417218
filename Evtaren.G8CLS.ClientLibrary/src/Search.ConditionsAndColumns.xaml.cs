/*
 * Builds the dynamic parts of the search window: the result grid's columns and the rows of search
 * conditions. Each condition row is made of three parallel stack panels, and child i of the
 * column-name, condition and value panels belongs to the same row. Column-name items keep the
 * settings ColumnName in Name and DisplayName in Content. Grid columns built from the settings
 * table carry DisplayName as Header and ColumnName as SortMemberPath, and SetDataType links the
 * two by comparing header and content text before reading the column's type from objDataTable. A
 * row's value control is swapped in place among a GsTextBox, a GsDateTimePicker and a null/not
 * null ComboBox as its column or condition changes, with the type shared through the
 * stringDataType field; each method catches its exceptions and shows them through
 * CommonFunctions.ShowException instead of passing them on.
 */
using Evtaren.G8Proxy.Server;
using Evtaren.UserControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Visibility = System.Windows.Visibility;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class Search
    {
        /*A private function which would load the condition combobox and the column name combobox
         */
        private void LoadContent(ComboBox[] objCmbbxCondition, ComboBox[] objCmbbxColumnName)
        {
            // Any exception stops filling at that point and is shown, not rethrown, so boxes
            // handled before it keep their items while the current and later boxes stay partly
            // filled or empty.
            try
            {
                // Every condition box gets the same eight operators in a fixed order, so a count
                // of 8 means LIKE is still at index 0; SetDataType relies on this count when it
                // removes or reinserts LIKE.
                foreach (ComboBox item in objCmbbxCondition)
                {
                    item.Items.Add(new ComboBoxItem { Content = "LIKE" });
                    item.Items.Add(new ComboBoxItem { Content = "=" });
                    item.Items.Add(new ComboBoxItem { Content = "<>" });
                    item.Items.Add(new ComboBoxItem { Content = ">" });
                    item.Items.Add(new ComboBoxItem { Content = "<" });
                    item.Items.Add(new ComboBoxItem { Content = ">=" });
                    item.Items.Add(new ComboBoxItem { Content = "<=" });
                    item.Items.Add(new ComboBoxItem { Content = "is" });
                    // Index 0 is LIKE, so a new row starts with a pattern match as its condition.
                    item.SelectedIndex = 0;
                }

                // The table is looked up by stringtableName plus the Search suffix; when no such
                // table exists the indexer yields null and the Select call throws, which the
                // general catch below shows.
                foreach (ComboBox item in objCmbbxColumnName)
                {
                    // Rows are read in DynamicSearchPosition order. A settings table with no
                    // rows adds no column.
                    DataRow[] objtable = objDatasetSettings.Tables[stringtableName + "Search"].Select("", "DynamicSearchPosition ASC");

                    foreach (DataRow dr in objtable)
                    {
                        // A row is offered only when it has a display name, is not the
                        // DOCUMENT_ATTACHED column or a SELECT column in any letter case, has tag1
                        // other than N, and has Visibility exactly Y. Because tag1 is read before
                        // the Visibility column is checked, a table without tag1 throws
                        // ArgumentException, while a table without a Visibility column adds no
                        // item at all.
                        if (dr["DisplayName"].ToString() != null && (dr["DisplayName"].ToString()).Length > 0 && dr["ColumnName"].ToString() != "DOCUMENT_ATTACHED" && (dr["ColumnName"].ToString()).ToUpper() != "SELECT" && dr["tag1"].ToString().ToString() != "N" && dr.Table.Columns.Contains("Visibility") && dr["Visibility"].ToString() == "Y")
                        {
                            // To Assign Values to the Combo Box
                            objComboBoxItem = new ComboBoxItem();
                            // Name holds the database column name and Content the label:
                            // LoadConditionCombboox reads Name to find the type in objDataTable,
                            // and SetDataType compares Content with grid headers. WPF requires
                            // Name to be a valid identifier, so a column name with a space or a
                            // leading digit throws ArgumentException here.
                            objComboBoxItem.Name = dr["ColumnName"].ToString();
                            objComboBoxItem.Content = dr["DisplayName"].ToString();
                            item.Items.Add(objComboBoxItem);
                        }
                    }

                    // The sort applies to the item view, so the list shows display names
                    // alphabetically and DynamicSearchPosition only decides insertion order;
                    // SelectedIndex 0 below then picks the alphabetically first name.
                    item.Items.SortDescriptions.Add(new SortDescription("Content", ListSortDirection.Ascending));
                    // An empty list is left with no selection, which LoadConditionCombboox checks
                    // before it reads a column name.
                    if (item.Items.Count > 0) { item.SelectedIndex = 0; }
                }
            }
            catch (InvalidOperationException ioex)
            {
                CommonFunctions.ShowException(ioex);
                ioex = null;
            }
            catch (InvalidEnumArgumentException ieaex)
            {
                CommonFunctions.ShowException(ieaex);
                ieaex = null;
            }
            catch (ArgumentNullException anx)
            {
                CommonFunctions.ShowException(anx);
                anx = null;
            }
            catch (ArgumentException axx)
            {
                CommonFunctions.ShowException(axx);
                axx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /*Is to load the StackPanels condition and value per each search condition in the search window
        */
        private void LoadConditionCombboox(object sender, StackPanel objStackPanelColumnName, StackPanel objStackpanelCondition, StackPanel objStackpanelValue)
        {
            ComboBox objCombobox = sender as ComboBox;
            ComboBox objValue = null;
            GsTextBox gsvalue = null;
            GsDateTimePicker gsdatevalue = null;
            string stringColumnName = "";
            try
            {
                // The row is found by the sender's position in the condition panel; when the
                // sender is not a child of that panel the index is -1 and nothing changes.
                int intChildIndex = objStackpanelCondition.Children.IndexOf(objCombobox);

                if (intChildIndex >= 0)
                {
                    // The type is refreshed only when the row's column box has a selection and
                    // that column exists in objDataTable; otherwise stringDataType keeps whatever
                    // the last call on any row left in it.
                    if ((objStackPanelColumnName.Children[intChildIndex] as ComboBox).SelectedItem != null)
                    {
                        /*Is to assign the column name
                        */
                        stringColumnName = ((objStackPanelColumnName.Children[intChildIndex] as ComboBox).SelectedItem as ComboBoxItem).Name;

                        /*Is to check whether the column name is contained in the data table
                        */
                        if (objDataTable.Columns.Contains(stringColumnName))
                        {
                            /*Is to assign the data type
                            */
                            stringDataType = objDataTable.Columns[stringColumnName].DataType.Name;
                        }
                    }

                    /*Is to check whether the 'is' has been selected in the condition combobox and the value
                    * is not already a combo box
                    */
                    if ((objCombobox.SelectedItem is ComboBoxItem ? (objCombobox.SelectedItem as ComboBoxItem).Content.ToString() : objCombobox.SelectedItem.ToString()) == "is" && objStackpanelValue.Children[intChildIndex] is ComboBox == false)
                    {
                        /*The value should be disabled with normal text box to a combo box with the values
                        * null and not null respectively in order to check whether a column value is null or not
                        */
                        objValue = new ComboBox
                        {
                            Width = 133,
                            Height = 21,
                            Name = "objValue" + intGblCount,
                            Style = (Style)FindResource("GSComboBoxStyle"),
                            TabIndex = objCombobox.TabIndex + 1,
                            BorderBrush = (Brush)Brushes.Black,
                            BorderThickness = new Thickness(0.75),

                            Margin = new Thickness(1)
                        };
                        // Reached when the condition is 'is' and the value control is not already
                        // a ComboBox: the value becomes a two-item list for testing a column for
                        // null or not null. The replacement goes into the same index so the three
                        // panels stay aligned row by row.
                        objValue.Items.Add("null");
                        objValue.Items.Add("not null");
                        objValue.SelectedIndex = 0;
                        objStackpanelValue.Children.RemoveAt(intChildIndex);
                        objStackpanelValue.Children.Insert(intChildIndex, objValue);
                    }
                    /*Check whether the already existing value control is a GSTextBox or whether the data type of the
                    * column is not a DateTime
                    */
                    else if (objStackpanelValue.Children[intChildIndex] is GsTextBox == false && stringDataType != "DateTime")
                    {
                        // Reached for a condition other than 'is', or for 'is' when the value is
                        // already a ComboBox, as long as the current value is not a GsTextBox and
                        // the type is not DateTime. Leaving 'is' on a string column, for example,
                        // replaces the null/not null list with an empty text box, while an
                        // existing text box keeps its text.
                        gsvalue = new GsTextBox
                        {
                            Width = 133,
                            Height = 21,
                            Name = "objValue" + intGblCount,
                            MaxLength = 128,
                            Text = "",
                            Style = (Style)this.FindResource("GSTextBoxStyle"),
                            TabIndex = objCombobox.TabIndex + 1,
                            BorderBrush = (Brush)Brushes.Black,
                            BorderThickness = new Thickness(.6),
                            Margin = new Thickness(1)
                        };
                        gsvalue.GsFieldName = "Value";

                        gsvalue.AllowDrop = false;

                        /*!  The text of the text box should be centered. */
                        gsvalue.VerticalContentAlignment = VerticalAlignment.Center;

                        // String maps to AlphaNumeric and Decimal or Double to Number; any other
                        // type, such as an integer type, gets no validation type here.
                        if (stringDataType != null)
                        {
                            /*Check whether the column data type is of string, decimal or double
                              */
                            if ((stringDataType) == "String") gsvalue.GsDataType = GsTextBox.ValidationTypes.AlphaNumeric;
                            else if ((stringDataType) == "Decimal" || (stringDataType) == "Double") gsvalue.GsDataType = GsTextBox.ValidationTypes.Number;
                        }

                        // Only the text box gets the KeyDown handler; the date picker branches
                        // attach the two focus handlers alone.
                        gsvalue.GotFocus += TxtValue_GotFocus;
                        gsvalue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                        gsvalue.KeyDown += Common_KeyDown;
                        /*Remove the Gsvalue textbox and add it to the respective stack panel
                         */
                        objStackpanelValue.Children.RemoveAt(intChildIndex);
                        objStackpanelValue.Children.Insert(intChildIndex, gsvalue);
                    }
                    else if ((stringDataType) == "DateTime")
                    {
                        // Reached for a DateTime column when neither branch above ran; an existing
                        // date picker is also replaced, so its date resets to today on each
                        // condition change.
                        System.Globalization.DateTimeFormatInfo formatInfo;
                        /*Add the dynamic date time picker with the property of the control in its width,height, name
                        * style etc.
                        */
                        gsdatevalue = new GsDateTimePicker
                        {
                            Width = 133,
                            Height = 21,
                            Name = "objValue" + intGblCount,
                            Style = (Style)this.FindResource("GsDateTimePickerStyle"),
                            TabIndex = (objCombobox.TabIndex) + 1,
                            BorderBrush = (Brush)Brushes.Black,
                            AllowDrop = false,
                            BorderThickness = new Thickness(.75),
                            Margin = new Thickness(1)
                        };

                        CommonFunctions.DateTimeFormatInformation(out formatInfo);
                        // Convert.ToDateTime returns a DateTime argument unchanged whatever the
                        // format provider, so the picker starts at today's date at midnight.
                        gsdatevalue.SelectDate = Convert.ToDateTime(DateTime.Today, formatInfo);

                        gsdatevalue.GsFieldName = "Value";

                        gsdatevalue.GotFocus += TxtValue_GotFocus;
                        gsdatevalue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                        /*! Remove the value control and add the dynamically generated date time picker */
                        objStackpanelValue.Children.RemoveAt(intChildIndex);
                        objStackpanelValue.Children.Insert(intChildIndex, gsdatevalue);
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
                #region Dispose Block

                objCombobox = null;
                objValue = null;
                gsvalue = null;
                gsdatevalue = null;

                #endregion
            }
        }

        /*Used to setdata type of the column when changed
         */
        private void SetDataType(object sender, StackPanel objStkpnlColumnName, StackPanel objStkpnlValue, StackPanel objStkpnlCondition)
        {
            // Runs for the column box passed as sender. It finds the grid column whose header
            // equals the selected display name, takes that column's SortMemberPath as the data
            // table column, and adapts the row: it clears a text box value, sets validation, adds
            // or removes LIKE, and lets DynamicDatePicker swap the value control.
            int intStackpanelIndex;
            GsTextBox gsvalue = null;
            ComboBox objCondition;

            try
            {
                // The row index comes from the column panel; when the sender is not in that panel
                // the index is -1 and all work is skipped.
                intStackpanelIndex = objStkpnlColumnName.Children.IndexOf(sender as ComboBox);

                if (intStackpanelIndex >= 0)
                {
                    // The loop goes on after a match, so each grid column whose header equals the
                    // selection is processed in turn; a break leaves the whole loop, not just the
                    // current column.
                    foreach (DataGridColumn dc in listviewSearch.Columns)
                    {
                        // Both sides are upper-cased before comparing, so a header 'Amount'
                        // matches a selected 'AMOUNT'.
                        if (dc.Header != null && (sender as ComboBox).SelectedItem != null && (dc.Header.ToString()).ToUpper() == (((sender as ComboBox).SelectedItem as ComboBoxItem).Content.ToString()).ToUpper())
                        {
                            //stop if the value control is none of the known value controls.
                            if ((objStkpnlValue.Children[intStackpanelIndex] is GsTextBox || objStkpnlValue.Children[intStackpanelIndex] is GsDateTimePicker || objStkpnlValue.Children[intStackpanelIndex] is ComboBox) == false) break;

                            //getting all the condition values.
                            objCondition = objStkpnlCondition.Children[intStackpanelIndex] as ComboBox;

                            // Only a text box value is cleared and kept in gsvalue; a date picker
                            // or the null/not null list keeps its value, and with gsvalue null the
                            // validation steps below are skipped.
                            if (objStkpnlValue.Children[intStackpanelIndex] is GsTextBox)
                            {
                                //clear the value of the text box.
                                gsvalue = objStkpnlValue.Children[intStackpanelIndex] as GsTextBox;
                                gsvalue.Text = "";
                            }
                            // When the grid column's SortMemberPath is not a data table column,
                            // the loop stops after the text box was already cleared, and the
                            // condition list is left unchanged.
                            if (objDataTable.Columns.Contains(dc.SortMemberPath) == false) break;

                            //checking the column datatype.
                            stringDataType = objDataTable.Columns[dc.SortMemberPath].DataType.Name;
                            //set the value for each data type
                            switch (stringDataType)
                            {
                                // Types other than String, Decimal, Double and DateTime match no
                                // case, so neither the conditions nor the value control change for
                                // them.
                                case "String":
                                    if (gsvalue != null)
                                    {
                                        // For RECEIPT_TIME in components whose name starts with
                                        // one of these two prefixes, the string column is
                                        // validated as a time rather than as free text.
                                        if ((stringComponentName.StartsWith("FSL0202") || stringComponentName.StartsWith("FSL0254")) && dc.SortMemberPath == "RECEIPT_TIME")
                                        {
                                            gsvalue.GsDataType = GsTextBox.ValidationTypes.Time;
                                        }
                                        else
                                        {
                                            gsvalue.GsDataType = GsTextBox.ValidationTypes.AlphaNumeric;
                                        }

                                    }

                                    // Seven items means LIKE was removed earlier for a non-string
                                    // column; it goes back at index 0, restoring the eight entries
                                    // in the order LoadContent added them.
                                    if (objCondition.Items.Count == 7)
                                    {
                                        //add 'like' cond. before other conds.
                                        objCondition.Items.Insert(0, new ComboBoxItem() { Content = "LIKE" });
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intStackpanelIndex, "String");
                                    break;

                                case "Decimal":
                                    if (gsvalue != null) gsvalue.GsDataType = GsTextBox.ValidationTypes.Number;

                                    // Eight items means LIKE is still at index 0. Removing it
                                    // shifts the rest down, so index 0 becomes '=', and the
                                    // selection is set to '=' whatever it was before.
                                    if (objCondition.Items.Count == 8)
                                    {
                                        //remove 'like' cond. 
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intStackpanelIndex, "Decimal");
                                    break;

                                case "Double":

                                    if (gsvalue != null) gsvalue.GsDataType = GsTextBox.ValidationTypes.Number;

                                    // Same LIKE removal as for Decimal, resetting the selection to
                                    // '='.
                                    if (objCondition.Items.Count == 8)
                                    {
                                        //remove 'like' cond. 
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }

                                    DynamicDatePicker(objCondition, objStkpnlValue, intStackpanelIndex, "Double");
                                    break;

                                // DateTime columns also drop LIKE; the null type passed on tells
                                // DynamicDatePicker to put a date picker in place.
                                case "DateTime":
                                    if (objCondition.Items.Count == 8)
                                    {
                                        //remove 'like' cond.
                                        objCondition.Items.RemoveAt(0);
                                        objCondition.SelectedIndex = 0;
                                    }
                                    DynamicDatePicker(objCondition, objStkpnlValue, intStackpanelIndex, null);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (InvalidOperationException ioex)
            {
                CommonFunctions.ShowException(ioex);
                ioex = null;
            }
            catch (ArgumentOutOfRangeException aax)
            {
                CommonFunctions.ShowException(aax);
                aax = null;
            }
            catch (ArgumentException axx)
            {
                CommonFunctions.ShowException(axx);
                axx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                #region Dispose Block

                gsvalue = null;
                objCondition = null;

                #endregion
            }
        }

        /// <summary>
        /// Puts the matching value control into a row for a type code: null means a date picker,
        /// any other value a text box. A ComboBox value, the null/not null list for 'is', is never
        /// replaced here, so that choice survives a column change. A new control goes into the same
        /// child index so the panels stay row-aligned.
        /// </summary>
        private void DynamicDatePicker(ComboBox objComboBox, StackPanel objStkpnlValue, int intChildIndex, string stringDataType)
        {
            GsDateTimePicker gsdatevalue = null;
            GsTextBox gsTextBox = null;

            try
            {
                #region Add Date Control

                if (stringDataType == null)
                {
                    // An existing date picker is kept with its chosen date; any control other than
                    // a date picker or ComboBox, such as a text box, is replaced.
                    if ((objStkpnlValue.Children[intChildIndex] is GsDateTimePicker || objStkpnlValue.Children[intChildIndex] is ComboBox) == false)
                    {
                        gsdatevalue = new GsDateTimePicker
                        {
                            Width = 133,
                            Height = 21,
                            Name = "objValue" + intGblCount,
                            Style = (Style)this.FindResource("GsDateTimePickerStyle"),
                            TabIndex = objComboBox.TabIndex + 1,
                            BorderBrush = (Brush)Brushes.Black,
                            BorderThickness = new Thickness(.75),
                            Margin = new Thickness(1)
                        };

                        gsdatevalue.GsFieldName = "Value";

                        gsdatevalue.AllowDrop = false;

                        System.Globalization.DateTimeFormatInfo formatInfo;
                        CommonFunctions.DateTimeFormatInformation(out formatInfo);
                        gsdatevalue.SelectDate = Convert.ToDateTime(DateTime.Today, formatInfo);

                        gsdatevalue.GotFocus += TxtValue_GotFocus;
                        gsdatevalue.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;

                        objStkpnlValue.Children.RemoveAt(intChildIndex);
                        objStkpnlValue.Children.Insert(intChildIndex, gsdatevalue);
                    }
                }
                #endregion

                #region Add Textbox

                else if ((objStkpnlValue.Children[intChildIndex] is GsTextBox || objStkpnlValue.Children[intChildIndex] is ComboBox) == false)
                {
                    // Reached for String, Decimal or Double when the value is a date picker or
                    // another control that is neither a text box nor a ComboBox; the new text box
                    // starts empty.
                    gsTextBox = new GsTextBox
                    {
                        Width = 133,
                        Height = 21,
                        Name = "objValue" + intGblCount,
                        MaxLength = 128,
                        Text = "",
                        Style = (Style)this.FindResource("GSTextBoxStyle"),
                        TabIndex = objComboBox.TabIndex + 1,
                        BorderBrush = (Brush)Brushes.Black,
                        BorderThickness = new Thickness(.6),
                        Margin = new Thickness(1)
                    };
                    gsTextBox.GsFieldName = "Value";

                    gsTextBox.AllowDrop = false;

                    /*!  The text of the text box should be centered. */
                    gsTextBox.VerticalContentAlignment = VerticalAlignment.Center;

                    if ((stringDataType) == "String") gsTextBox.GsDataType = GsTextBox.ValidationTypes.AlphaNumeric;
                    else if ((stringDataType) == "Decimal" || (stringDataType) == "Double") gsTextBox.GsDataType = GsTextBox.ValidationTypes.Number;

                    gsTextBox.GotFocus += TxtValue_GotFocus;
                    gsTextBox.PreviewLostKeyboardFocus += TxtValue_PreviewLostKeyboardFocus;
                    gsTextBox.KeyDown += Common_KeyDown;

                    objStkpnlValue.Children.RemoveAt(intChildIndex);
                    objStkpnlValue.Children.Insert(intChildIndex, gsTextBox);

                }
                #endregion

                #region Set cond if already is textbox

                //if its already textbox.
                else if (objStkpnlValue.Children[intChildIndex] is GsTextBox)
                {
                    // An existing text box keeps its text; only its field name and validation type
                    // are updated for the new column's type.
                    gsTextBox = objStkpnlValue.Children[intChildIndex] as GsTextBox;
                    gsTextBox.GsFieldName = "Value";

                    if (stringDataType == "String") gsTextBox.GsDataType = GsTextBox.ValidationTypes.AlphaNumeric;
                    else if (stringDataType == "Decimal" || stringDataType == "Double") gsTextBox.GsDataType = GsTextBox.ValidationTypes.Number;
                }
                #endregion
            }
            catch (ResourceReferenceKeyNotFoundException rrknfex)
            {
                CommonFunctions.ShowException(rrknfex);
                rrknfex = null;
            }
            catch (ArgumentNullException anex)
            {
                CommonFunctions.ShowException(anex);
                anex = null;
            }
            catch (InvalidOperationException ioex)
            {
                CommonFunctions.ShowException(ioex);
                ioex = null;
            }
            catch (InvalidCastException icex)
            {
                CommonFunctions.ShowException(icex);
                icex = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            finally
            {
                #region Dispose
                gsdatevalue = null;
                gsTextBox = null;
                #endregion
            }
        }

        /// <summary>
        /// Builds one grid column per data table column, skipping the four audit columns
        /// MODIFIED_AT, MODIFIED_ON, CREATED_AT and CREATED_ON, and appends them to listviewSearch
        /// after any columns already there.
        /// </summary>
        private void AddGridviewColumn(DataTable objDataTable)
        {

            try
            {
                DataGridTemplateColumn objGridviewColumn;
                double intColWidth;

                foreach (DataColumn objDataCol in objDataTable.Columns)
                {
                    if (objDataCol.ColumnName != "MODIFIED_AT" && objDataCol.ColumnName != "MODIFIED_ON" && objDataCol.ColumnName != "CREATED_AT" && objDataCol.ColumnName != "CREATED_ON")
                    {
                        objGridviewColumn = new DataGridTemplateColumn();

                        // Every column gets the same width. With more than 12 columns each is 160.
                        // Otherwise 976 is shared by integer division: 10 columns including
                        // MODIFIED_AT give 976 / 4 = 244, and 8 columns without it give 976 / 8 =
                        // 122. With 6 or fewer columns including MODIFIED_AT, 976 is shared over
                        // all columns.
                        if ((objDataTable.Columns.Count - 6) > 6) { intColWidth = 160; }
                        else if (objDataTable.Columns.Contains("MODIFIED_AT") && objDataTable.Columns.Count > 6) { intColWidth = 976 / (objDataTable.Columns.Count - 6); }
                        else intColWidth = 976 / objDataTable.Columns.Count;

                        // DataColumn.Caption returns the column name when no caption was set, so
                        // the ColumnName fallback is used only for a caption set to an empty
                        // string; a caption such as 'Id' is shown as 'ID'.
                        if (objDataCol.Caption != "")
                        {
                            if ((objDataCol.Caption).ToUpper() == "ID")
                                objGridviewColumn.Header = "ID";
                            else
                                objGridviewColumn.Header = objDataCol.Caption.ToString();
                        }
                        else objGridviewColumn.Header = objDataCol.ColumnName;

                        objGridviewColumn.Width = intColWidth;
                        // The upper-cased column name is what SetDataType later looks up in
                        // objDataTable to find the column's type.
                        objGridviewColumn.SortMemberPath = (objDataCol.ColumnName).ToUpper();
                        objGridviewColumn.CellTemplate = CommonFunctions.CreateCellTemplate(objDataCol);
                        listviewSearch.Columns.Add(objGridviewColumn);
                    }
                }
            }
            catch (ResourceReferenceKeyNotFoundException anx)
            {
                CommonFunctions.ShowException(anx);
                anx = null;
            }
            catch (ArgumentNullException axx)
            {
                CommonFunctions.ShowException(axx);
                axx = null;
            }
            catch (ArgumentException bx)
            {
                CommonFunctions.ShowException(bx);
                bx = null;
            }
            catch (DuplicateNameException dx)
            {
                CommonFunctions.ShowException(dx);
                dx = null;
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }

        /// <summary>
        /// Rebuilds objDatasetSettings from the user settings table named stringTableName plus
        /// Search, then adds one grid column per row whose Visibility is Y, in ListViewPosition
        /// order. LoadContent reads the same objDatasetSettings, so it finds this table when it
        /// runs afterwards with the same name.
        /// </summary>
        public void AddGridviewColumn1(string stringTableName)
        {
            try
            {
                clsServerSettings objserver = new clsServerSettings(CommonFunctions.ServiceSettings());

                // A fresh DataSet replaces any earlier one, so settings copied for a previous
                // table name are dropped.
                objDatasetSettings = new DataSet();

                if (CommonFunctions.objDatasetUserSettings != null)
                {
                    // The table is copied because a DataTable can belong to only one DataSet, and
                    // adding the user settings table itself would throw; without a matching table
                    // no column is added.
                    if (CommonFunctions.objDatasetUserSettings.Tables.Contains(stringTableName + "Search"))
                        objDatasetSettings.Tables.Add(CommonFunctions.objDatasetUserSettings.Tables[stringTableName + "Search"].Copy());
                }

                if (!(objDatasetSettings == null))
                {
                    if (objDatasetSettings.Tables.Contains(stringTableName + "Search"))
                    {
                        DataGridTemplateColumn gridviewColumn;
                        // The empty filter keeps every row, and sorting by ListViewPosition sets
                        // the left-to-right order of the grid columns.
                        DataRow[] dr = objDatasetSettings.Tables[stringTableName + "Search"].Select("", "ListViewPosition ASC");
                        // CopyToDataTable throws InvalidOperationException when there are no rows,
                        // so an empty settings table ends here with that exception shown by the
                        // catch below.
                        DataTable objtable = dr.CopyToDataTable();

                        foreach (DataRow item in objtable.Rows)
                        {
                            // Visibility must be exactly Y; a table without a Visibility column
                            // throws ArgumentException on the first row. For a visible row,
                            // ColumnWidth is parsed as text with the current culture, so '120'
                            // gives a width of 120, while a non-numeric value throws
                            // FormatException and no further columns are added.
                            if (item["Visibility"].ToString() == "Y")
                            {
                                gridviewColumn = new DataGridTemplateColumn
                                {
                                    Header = Convert.ToString(item["DisplayName"]),
                                    Width = Convert.ToDouble(item["ColumnWidth"].ToString()),
                                    SortMemberPath = Convert.ToString(item["ColumnName"])
                                };
                                gridviewColumn.CellTemplate = CommonFunctions.CreateSearchCellTemplate(item);
                                gridviewColumn.CellEditingTemplate = CommonFunctions.CreateSearchCellEditingTemplate(item);

                                // The DOCUMENT_ATTACHED column keeps a fixed width; LoadContent
                                // also leaves that column out of the search column lists.
                                if (Convert.ToString(item["ColumnName"]) == "DOCUMENT_ATTACHED")
                                {
                                    gridviewColumn.CanUserResize = false;
                                }

                                listviewSearch.Columns.Add(gridviewColumn);
                            }
                        }
                    }
                }
                else CommonFunctions.ShowErrorMessage(stringResult);
            }
            catch (FormatException fex)
            {
                CommonFunctions.ShowException(fex);
                fex = null;
            }
            catch (OverflowException ox)
            {
                CommonFunctions.ShowException(ox);
                ox = null;
            }
            catch (ResourceReferenceKeyNotFoundException anx)
            {
                CommonFunctions.ShowException(anx);
                anx = null;
            }
            catch (ArgumentNullException axx)
            {
                CommonFunctions.ShowException(axx);
                axx = null;
            }
            catch (ArgumentException bx)
            {
                CommonFunctions.ShowException(bx);
                bx = null;
            }
            catch (DuplicateNameException dx)
            {
                CommonFunctions.ShowException(dx);
                dx = null;
            }
            catch (InvalidOperationException ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
            catch (Exception exp)
            {
                CommonFunctions.ShowException(exp);
                exp = null;
            }
        }

    }
}
