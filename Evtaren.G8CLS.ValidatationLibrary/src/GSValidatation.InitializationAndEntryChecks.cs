/*
 * Static validation helpers that work on screen and dataset state shared through the
 * CommonFunctions base, such as objPageCurrent, objDatasetTosave, objTextBoxCurrent and
 * objNameValueCollection. InitializeCommonValues walks the numbered level tabs of a window and
 * records, per level, which entry fields take input. EmptyVerification, DataGridGroupControlTotal
 * and the field checks then read that shared page and data state.
 * Validation_AssignAuditTrialInfoR2V1 stamps who, where and when on inserted or updated rows and
 * appends the rows queued for deletion. Most methods catch every exception, pass it to
 * ShowException and return a fallback value instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Evtaren.G8CLS.ClientLibrary;
using System.ComponentModel;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.Admin;
using System.Windows.Controls;
using Evtaren.UserControls;
using System.Text.RegularExpressions;
using System.Data;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Reporting;
using System.Collections.Specialized;
using System.Configuration;
using Evtaren.G8CLS.Proxy.Purchase;
using System.Windows.Data;
using System.Windows.Media;
using System.Xaml;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using Evtaren.G8CLS.Proxy.POS;
using Button = System.Windows.Controls.Button;
using MessageBox = System.Windows.MessageBox;
using Window = System.Windows.Window;
using Color = System.Windows.Media.Color;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation : CommonFunctions
    {
        #region Validation Logic Initializer
        /// <summary>
        /// Walks TabControls named tabLevel1, tabLevel2 and so on, up to tabLevel9, and stops at
        /// the first number whose name is not a TabControl. For example, a window with tabLevel1
        /// and tabLevel2 but no tabLevel3 is scanned for levels 1 and 2 only. Each entry field
        /// found is added to the shared objNameValueCollection under the level number as its key.
        /// </summary>
        public static void InitializeCommonValues(Window objPagecurrent)
        {
            // Declared outside the try so that the finally block can reset it.
            object objControl = null;
            Grid objGridtoStore;
            try
            {

                // Assign Grids and Controls to the dictionary
                for (int intLevel = 1; intLevel <= 9; intLevel++)
                {
                    objControl = objPagecurrent.FindName("tabLevel" + intLevel.ToString());
                    if (!(objControl is TabControl))
                        break;
                    // Each tab's content must be a Grid. Otherwise the cast yields null, the loop
                    // over Children throws, the exception is shown and the rest of the walk is
                    // skipped.
                    foreach (TabItem objTabitem in (objControl as TabControl).Items)
                    {

                        objGridtoStore = (objTabitem.Content) as Grid;
                        foreach (FrameworkElement objElement in objGridtoStore.Children)
                        {
                            if (objElement is DataGrid)
                            {
                                DataGrid objDatagridTochange = objElement as DataGrid;
                                // The foreach casts every column to GsDataGridTemplateColumn, so a
                                // DataGrid holding any other column type throws and ends the walk
                                // through the catch blocks.
                                foreach (GsDataGridTemplateColumn grdTemcol in objDatagridTochange.Columns)
                                {
                                    // Only DataEntry columns are recorded, and the column is
                                    // identified by its SortMemberPath rather than by its header.
                                    if (grdTemcol.GsFieldTypes == GsDataGridTemplateColumn._FieldTypes.DataEntry)
                                    {
                                        // Build the command paramter to collect the txb controls that are to be changed
                                        if (objNameValueCollection == null)
                                            objNameValueCollection = new NameValueCollection();
                                        // The chain always uses the level number as the key, the
                                        // same text intLevel.ToString() gives. NameValueCollection
                                        // keeps repeated keys as several values under one key, so
                                        // key "2" gathers every entry name on level 2. The
                                        // collection is created only when null and is not reset
                                        // here, so entries from an earlier call remain.
                                        if (intLevel == 1)
                                            objNameValueCollection.Add("1", grdTemcol.SortMemberPath);
                                        else if (intLevel == 2)
                                            objNameValueCollection.Add("2", grdTemcol.SortMemberPath);
                                        else if (intLevel == 3)
                                            objNameValueCollection.Add("3", grdTemcol.SortMemberPath);
                                        else if (intLevel == 4)
                                            objNameValueCollection.Add("4", grdTemcol.SortMemberPath);
                                        else if (intLevel == 5)
                                            objNameValueCollection.Add("5", grdTemcol.SortMemberPath);
                                        else if (intLevel == 6)
                                            objNameValueCollection.Add("6", grdTemcol.SortMemberPath);
                                        else if (intLevel == 7)
                                            objNameValueCollection.Add("7", grdTemcol.SortMemberPath);
                                        else if (intLevel == 8)
                                            objNameValueCollection.Add("8", grdTemcol.SortMemberPath);
                                        else if (intLevel == 9)
                                            objNameValueCollection.Add("9", grdTemcol.SortMemberPath);
                                    }

                                }
                            }
                            else if (objElement is GsTextBox)
                            {
                                ((objElement as GsTextBox)).ContextMenu = null;
                                // Controls marked GsShowListValue are forced to upper case. Every
                                // GsTextBox loses its context menu and drag-and-drop, whether or
                                // not it is recorded below.
                                if (((objElement as GsTextBox).GsShowListValue))
                                    ((objElement as GsTextBox)).CharacterCasing = System.Windows.Controls.CharacterCasing.Upper;
                                (objElement as GsTextBox).AllowDrop = false;
                                // A text box is recorded when it is a NORMAL field or has
                                // GsFieldTypeChange set, and only if it is visible at this moment.
                                // Its Tag must be non-null, because Tag.ToString() supplies the
                                // recorded name.
                                if ((((GsTextBox)objElement).GsFieldType == GsTextBox._FieldType.NORMAL | ((GsTextBox)objElement).GsFieldTypeChange) & (((GsTextBox)objElement).Visibility == Visibility.Visible))
                                {
                                    // Build the command paramter to collect the txb controls that are to be changed

                                    if (objNameValueCollection == null)
                                        objNameValueCollection = new NameValueCollection();
                                    if (intLevel == 1)
                                        objNameValueCollection.Add("1", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 2)
                                        objNameValueCollection.Add("2", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 3)
                                        objNameValueCollection.Add("3", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 4)
                                        objNameValueCollection.Add("4", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 5)
                                        objNameValueCollection.Add("5", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 6)
                                        objNameValueCollection.Add("6", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 7)
                                        objNameValueCollection.Add("7", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 8)
                                        objNameValueCollection.Add("8", ((GsTextBox)objElement).Tag.ToString());
                                    else if (intLevel == 9)
                                        objNameValueCollection.Add("9", ((GsTextBox)objElement).Tag.ToString());


                                }
                            }
                            else if (objElement is GsDateTimePicker)
                            {
                                ((objElement as GsDateTimePicker)).ContextMenu = null;
                                (objElement as GsDateTimePicker).AllowDrop = false;
                                // Date pickers follow the same rule as text boxes: NORMAL or
                                // GsFieldTypeChanged, then visible, with a non-null Tag as the
                                // name.
                                if (((GsDateTimePicker)objElement).GsFieldType == GsDateTimePicker._FieldType.NORMAL | ((GsDateTimePicker)objElement).GsFieldTypeChanged)
                                {
                                    if (((GsDateTimePicker)objElement).Visibility == Visibility.Visible)
                                    {
                                        // Build the command paramter to collect the txb controls that are to be changed

                                        if (objNameValueCollection == null)
                                            objNameValueCollection = new NameValueCollection();
                                        if (intLevel == 1)
                                            objNameValueCollection.Add("1", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 2)
                                            objNameValueCollection.Add("2", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 3)
                                            objNameValueCollection.Add("3", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 4)
                                            objNameValueCollection.Add("4", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 5)
                                            objNameValueCollection.Add("5", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 6)
                                            objNameValueCollection.Add("6", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 7)
                                            objNameValueCollection.Add("7", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 8)
                                            objNameValueCollection.Add("8", ((GsDateTimePicker)objElement).Tag.ToString());
                                        else if (intLevel == 9)
                                            objNameValueCollection.Add("9", ((GsDateTimePicker)objElement).Tag.ToString());

                                    }
                                }
                            }
                        }
                    }
                }
                // Reached only when the whole walk finished without an exception; the catch paths
                // leave stringRemoveChildValue unchanged.
                stringRemoveChildValue = null;
            }
            catch (ArgumentOutOfRangeException ex) { ShowException(ex); ex = null; }
            catch (ArgumentNullException ex) { ShowException(ex); ex = null; }
            catch (ArgumentException ex) { ShowException(ex); ex = null; }
            catch (DuplicateNameException ex) { ShowException(ex); ex = null; }
            catch (NotSupportedException ex) { ShowException(ex); ex = null; }
            catch (Exception ex) { ShowException(ex); ex = null; }
            finally
            {
                // The shared objServerSettings is cleared on every call, whether the walk
                // succeeded or failed.
                objControl = null;
                objServerSettings = null;
                objGridtoStore = null;
            }
        }
        #endregion
        #region EmptyVerification
        /// <summary>
        /// Returns true when every row of table "t1" in objDatasetTosave passes CheckEmpty, and
        /// false at the first row that does not or on any exception. Only table "t1" is checked,
        /// even though the grids for other levels are read.
        /// </summary>
        public static bool EmptyVerification()
        {

            // These hold the SelectedIndex of each level grid before the rows are checked, so that
            // the selection can be put back afterwards.
            int intDgrd1 = 0;
            int intDgrd2 = 0;
            int intDgrd3 = 0;
            int intDgrd4 = 0;
            int intDgrd5 = 0;
            int intDgrd6 = 0;
            int intDgrd7 = 0;
            int intDgrd8 = 0;
            object objLevel1Delate = null;
            object objLevel2Delate = null;
            object objLevel3Delate = null;
            object objLevel4Delate = null;
            object objLevel5Delate = null;
            object objLevel6Delate = null;
            object objLevel7Delate = null;
            object objLevel8Delate = null;

            try
            {
                // FindName returns null when the page has no element of that name, and that level
                // is then skipped. An element with that name that is not a DataGrid makes the cast
                // null, and the exception path returns false.
                objLevel1Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel1");
                if (objLevel1Delate != null)
                {
                    intDgrd1 = (objLevel1Delate as DataGrid).SelectedIndex;
                }
                objLevel2Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel2");
                if (objLevel2Delate != null)
                {
                    intDgrd2 = (objLevel2Delate as DataGrid).SelectedIndex;
                }

                objLevel3Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel3");
                if (objLevel3Delate != null)
                {
                    intDgrd3 = (objLevel3Delate as DataGrid).SelectedIndex;
                }
                objLevel4Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel4");
                // Grids for levels 5 to 8 are read only when datagridLevel4 exists, and they are
                // restored under the same condition below.
                if (objLevel4Delate != null)
                {
                    intDgrd4 = (objLevel4Delate as DataGrid).SelectedIndex;
                    objLevel5Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel5");
                    if (objLevel5Delate != null)
                    {
                        intDgrd5 = (objLevel5Delate as DataGrid).SelectedIndex;
                    }
                    objLevel6Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel6");
                    if (objLevel6Delate != null)
                    {
                        intDgrd6 = (objLevel6Delate as DataGrid).SelectedIndex;
                    }
                    objLevel7Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel7");
                    if (objLevel7Delate != null)
                    {
                        intDgrd7 = (objLevel7Delate as DataGrid).SelectedIndex;
                    }
                    objLevel8Delate = CommonFunctions.objPageCurrent.FindName("datagridLevel8");
                    if (objLevel8Delate != null)
                    {
                        intDgrd8 = (objLevel8Delate as DataGrid).SelectedIndex;
                    }
                }

                // Throws, and so returns false through the catch, if objDatasetTosave is null or
                // has no table named "t1".
                foreach (DataRow datarow in objDatasetTosave.Tables["t1"].Rows)
                {
                    // On the first failing row the method returns at once, and the selection
                    // indices captured above are not restored on that path.
                    if (!CheckEmpty(datarow))
                    {
                        return false;
                    }
                }

                // Puts back the indices captured above, so each grid ends with the selection it
                // had before the rows were checked.
                if (objLevel1Delate != null)
                {
                    (objLevel1Delate as DataGrid).SelectedIndex = intDgrd1;
                }
                if (objLevel2Delate != null)
                {
                    (objLevel2Delate as DataGrid).SelectedIndex = intDgrd2;
                }
                if (objLevel3Delate != null)
                {
                    (objLevel3Delate as DataGrid).SelectedIndex = intDgrd3;
                }
                if (objLevel4Delate != null)
                {
                    (objLevel4Delate as DataGrid).SelectedIndex = intDgrd4;
                    if (objLevel5Delate != null)
                    {
                        (objLevel5Delate as DataGrid).SelectedIndex = intDgrd5;
                    }
                    if (objLevel6Delate != null)
                    {
                        (objLevel6Delate as DataGrid).SelectedIndex = intDgrd6;
                    }
                    if (objLevel7Delate != null)
                    {
                        (objLevel7Delate as DataGrid).SelectedIndex = intDgrd7;
                    }
                    if (objLevel8Delate != null)
                    {
                        (objLevel8Delate as DataGrid).SelectedIndex = intDgrd8;
                    }
                }

                return true;


            }
            catch (Exception ex)
            {
                // Every exception counts as a failed verification, so a caller cannot tell a
                // missing grid from an empty field.
                ShowException(ex);
                ex = null;
                return false;
            }
            finally
            {
                objLevel1Delate = null;
                objLevel2Delate = null;
                objLevel3Delate = null;
                objLevel4Delate = null;
                objLevel5Delate = null;
                objLevel6Delate = null;
                objLevel7Delate = null;
                objLevel8Delate = null;
            }
        }
        #endregion
        #region DataGridGroupControlTotal
        /// <summary>
        /// Adds bold total TextBlocks to the grid that hosts a group's Expander. It climbs from the
        /// given row to its ItemsPresenter, then to the Expander, then to the Expander's parent.
        /// Totals are added only if that last parent is a Grid; otherwise the TextBlocks are built
        /// and then discarded.
        /// </summary>
        public static void DataGridGroupControlTotal(DataGrid objDataGridForTotal, DataGridRow objDataGridRow, string stringLevel)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    // Nothing is drawn unless objDatasetTosave exists and the grid's current
                    // selection is a DataRowView.
                    if (objDataGridForTotal.SelectedItem != null && objDataGridForTotal.SelectedItem is DataRowView)
                    {
                        // obj ends up a Grid only when the chain is exactly ItemsPresenter, then
                        // Expander, then Grid. Any other parent leaves a non-Grid value, and the
                        // Add call below is skipped.
                        object obj = FindVisualParent<ItemsPresenter>(objDataGridRow) as ItemsPresenter;
                        if (obj is ItemsPresenter)
                        {
                            obj = (obj as ItemsPresenter).Parent;
                            if (obj is Expander)
                            {
                                obj = (obj as Expander).Parent;
                                if (obj is Grid)
                                {
                                    obj = obj as Grid;
                                }
                            }
                        }

                        foreach (DataGridColumn objdgCol in objDataGridForTotal.Columns)
                        {
                            // Column settings come from a table in objDatasetUserSettings named
                            // after the page Tag plus "Level" plus stringLevel. For example, Tag
                            // "Order" and level "2" read table "OrderLevel2". The row is matched
                            // on the column's SortMemberPath.
                            DataRow[] objDataRow = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + stringLevel].Select("ColumnName = '" + objdgCol.SortMemberPath + "'");

                            // A total is shown only for columns whose settings row says DataType
                            // DECIMAL, tag2 Y and Visibility Y. The comparisons ignore case
                            // because both sides are upper-cased.
                            if (objDataRow.Length > 0 && objDataRow[0]["DataType"].ToString().ToUpper() == "DECIMAL" && objDataRow[0]["tag2"].ToString().ToUpper() == "Y" && objDataRow[0]["Visibility"].ToString().ToUpper() == "Y")
                            {
                                TextBlock txtTotal = new TextBlock();
                                // Spaces are removed from the header to form the name; for
                                // example, header "Net Amount" gives "txtNetAmount". A column with
                                // a null Header throws here.
                                txtTotal.Name = "txt" + objdgCol.Header.ToString().Replace(" ", "");
                                // The binding path is the upper-cased SortMemberPath. Its
                                // converter is chosen from tag4: EXRATE, WEIGHT, VOLUME, QTY,
                                // MONEY or UNIT. Any other tag4 leaves the binding without a
                                // converter.
                                Binding bind = new Binding(objdgCol.SortMemberPath.ToUpper());
                                if (objDataRow[0]["tag4"].ToString().ToUpper() == "EXRATE")
                                {
                                    bind.Converter = new ListViewExrateValueConverter();
                                }
                                else if (objDataRow[0]["tag4"].ToString().ToUpper() == "WEIGHT")
                                {
                                    bind.Converter = new ListViewWeightValueConverter();
                                }
                                else if (objDataRow[0]["tag4"].ToString().ToUpper() == "VOLUME")
                                {
                                    bind.Converter = new ListViewVolumeValueConverter();
                                }
                                else if (objDataRow[0]["tag4"].ToString().ToUpper() == "QTY")
                                {
                                    bind.Converter = new ListViewQtyValueConverter();
                                }
                                else if (objDataRow[0]["tag4"].ToString().ToUpper() == "MONEY")
                                {
                                    bind.Converter = new ListViewMoneyValueConverter();
                                }
                                else if (objDataRow[0]["tag4"].ToString().ToUpper() == "UNIT")
                                {
                                    bind.Converter = new ListViewUnitPriceValueConverter();
                                }
                                txtTotal.SetBinding(TextBlock.TextProperty, bind);
                                txtTotal.TextAlignment = TextAlignment.Right;
                                txtTotal.FontSize = 12;
                                // The sum is taken over every row of table "t4", not only the rows
                                // in this group. DataTable.Compute returns DBNull when there is
                                // nothing to sum, and Convert.ToString turns that into an empty
                                // string.
                                object sumObj = objDatasetTosave.Tables["t4"].Compute(@"Sum(" + objdgCol.SortMemberPath + ")", "");
                                txtTotal.Text = Convert.ToString(sumObj);
                                txtTotal.SetValue(TextBlock.FontWeightProperty, FontWeights.Bold);
                                txtTotal.Margin = new Thickness(0, 2, -15, 0);
                                txtTotal.Foreground = Brushes.Black;
                                // Placed one grid column to the right of the data column's display
                                // position; for example, DisplayIndex 2 goes into grid column 3.
                                Grid.SetColumn(txtTotal, objdgCol.DisplayIndex + 1);
                                if (obj is Grid)
                                    (obj as Grid).Children.Add(txtTotal);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region Search Screen Logic

        /// <summary>
        /// Validation function to return whether the values set for the first entry 
        /// in the DetailPage to be shown or to show the List Page
        /// </summary>
        public static bool SearchScreenFirstEntry()
        {
            try
            {
                // Returns true only when the app setting SearchScreenNavigation exists and equals
                // "Y" and the shared decider is not "N". A null decider counts as not "N", so it
                // also gives true.
                if (ConfigurationManager.AppSettings.AllKeys.Contains(@"SearchScreenNavigation") && ConfigurationManager.AppSettings[@"SearchScreenNavigation"].ToString() == "Y" && stringLoadDetailOrListPageDecider != "N")
                {
                    return true;
                }

                // The finally block clears stringLoadDetailOrListPageDecider on every call. An "N"
                // therefore affects only the next call, and later calls fall back to the config
                // setting alone.
                return false;
            }
            catch (Exception ex) { ShowException(ex); ex = null; return false; }
            finally { stringLoadDetailOrListPageDecider = null; }
        }


        #endregion

        #region CheckContainerNo
        /// <summary>
        /// Validation for Container No
        /// </summary>
        public static bool CheckContainerNo(GsTextBox objGsTextBox)
        {
            try
            {
                // While boolFind is set the check is skipped and reported as passed.
                if (boolFind) return false;

                // Runs only when the ContainerNoValidation setting is "Y" and the text still has
                // characters after the regex strips everything except word characters, '.', '@'
                // and '-'. An empty box, or one holding only stripped characters, passes with
                // false.
                if (ConfigurationManager.AppSettings.AllKeys.Contains(@"ContainerNoValidation") && ConfigurationManager.AppSettings[@"ContainerNoValidation"].ToString() == "Y" && Regex.Replace(((TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "").Length > 0)
                {
                    // A length other than 11 after stripping asks the user. Yes returns false and
                    // accepts the value; No selects the text and returns true so that the field
                    // keeps focus.
                    if (Regex.Replace(((TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "").Length != 11)
                    {
                        MessageBoxResult dialogResult = MessageBox.Show("Invalid " + objTextBoxCurrent.GsFieldName.ToString().Replace(":", "") + "\nDo you want to Proceed ?", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);

                        // Return values mean: false means proceed (valid, or accepted by the
                        // user), and true means stay on the field. The prompt text and the
                        // selection use the shared objTextBoxCurrent, not the objGsTextBox
                        // parameter.
                        if (dialogResult == MessageBoxResult.Yes)
                        {
                            return false;
                        }
                        else if (dialogResult == MessageBoxResult.No)
                        {
                            objTextBoxCurrent.SelectAll();
                            return true;
                        }
                    }
                    // The check-digit work below uses the stripped text. Positions 0 to 3 must be
                    // letters, positions 4 to 9 digits, and position 10 the check digit.
                    string stringContainerNo = Regex.Replace(((TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                    long longConvertedNo = 0;
                    double doubleTotalNo = 0;
                    double doubleQuotientNo = 0;

                    // The sum is added in the for-iterator before i increases, so character i is
                    // weighted by 2 to the power i, with weights 1, 2, 4 and so on up to 512. For
                    // "ABCU1234560" the values 10, 12, 13, 32, 1, 2, 3, 4, 5 and 6 give 10 + 24 +
                    // 52 + 256 + 16 + 64 + 192 + 512 + 1280 + 3072 = 5478.
                    for (int i = 0; i < 10; doubleTotalNo += longConvertedNo * (Math.Pow(2, i)), i++)
                    {
                        char charCurrent = stringContainerNo[i];
                        // Only upper-case A to Z are mapped, so a lower-case letter or a digit in
                        // the first four positions reaches the default branch and the prompt.
                        if (i <= 3)
                        {
                            switch (charCurrent)
                            {
                                // The letter values run from 10 to 38 and leave out 11, 22 and 33.
                                // For example, A is 10 and B jumps to 12.
                                case 'A':
                                    longConvertedNo = 10;
                                    break;
                                case 'B':
                                    longConvertedNo = 12;
                                    break;
                                case 'C':
                                    longConvertedNo = 13;
                                    break;
                                case 'D':
                                    longConvertedNo = 14;
                                    break;
                                case 'E':
                                    longConvertedNo = 15;
                                    break;
                                case 'F':
                                    longConvertedNo = 16;
                                    break;
                                case 'G':
                                    longConvertedNo = 17;
                                    break;
                                case 'H':
                                    longConvertedNo = 18;
                                    break;
                                case 'I':
                                    longConvertedNo = 19;
                                    break;
                                case 'J':
                                    longConvertedNo = 20;
                                    break;
                                case 'K':
                                    longConvertedNo = 21;
                                    break;
                                case 'L':
                                    longConvertedNo = 23;
                                    break;
                                case 'M':
                                    longConvertedNo = 24;
                                    break;
                                case 'N':
                                    longConvertedNo = 25;
                                    break;
                                case 'O':
                                    longConvertedNo = 26;
                                    break;
                                case 'P':
                                    longConvertedNo = 27;
                                    break;
                                case 'Q':
                                    longConvertedNo = 28;
                                    break;
                                case 'R':
                                    longConvertedNo = 29;
                                    break;
                                case 'S':
                                    longConvertedNo = 30;
                                    break;
                                case 'T':
                                    longConvertedNo = 31;
                                    break;
                                case 'U':
                                    longConvertedNo = 32;
                                    break;
                                case 'V':
                                    longConvertedNo = 34;
                                    break;
                                case 'W':
                                    longConvertedNo = 35;
                                    break;
                                case 'X':
                                    longConvertedNo = 36;
                                    break;
                                case 'Y':
                                    longConvertedNo = 37;
                                    break;
                                case 'Z':
                                    longConvertedNo = 38;
                                    break;
                                default:
                                    MessageBoxResult dialogResult = MessageBox.Show("Invalid " + objTextBoxCurrent.GsFieldName.ToString().Replace(":", "") + "\nDo you want to Proceed ?", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                    if (dialogResult == MessageBoxResult.Yes) { return false; }
                                    else if (dialogResult == MessageBoxResult.No) { objTextBoxCurrent.SelectAll(); return true; }
                                    break;
                            }
                        }
                        else
                        {
                            // A position from 4 to 9 that does not parse as a single digit prompts
                            // the user with the same Yes/No choice.
                            if (!Int64.TryParse(charCurrent.ToString(), out longConvertedNo))
                            {
                                MessageBoxResult dialogResult = MessageBox.Show("Invalid " + objTextBoxCurrent.GsFieldName.ToString().Replace(":", "") + "\nDo you want to Proceed ?", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                                if (dialogResult == MessageBoxResult.Yes) { return false; }
                                else if (dialogResult == MessageBoxResult.No) { objTextBoxCurrent.SelectAll(); return true; }
                            }
                        }
                    }
                    // Quotient and total are sums of whole numbers, so they normally have no
                    // fraction. The "." branches below then fall through to the else paths, which
                    // compute total minus 11 times the floored quotient, that is total mod 11. For
                    // 5478: the floor of 5478 / 11 is 498, 498 * 11 is 5478, and the remainder is
                    // 0.
                    doubleQuotientNo = Math.Floor(doubleTotalNo / 11);
                    long convertedOut;
                    bool isLong;
                    if (doubleQuotientNo.ToString().Contains("."))
                    {
                        string[] valueOut = doubleQuotientNo.ToString().Split('.');

                        isLong = long.TryParse(valueOut[0], out convertedOut);
                        if (isLong)
                        {
                            longConvertedNo = convertedOut * 11;
                        }
                        else
                            longConvertedNo = 0;

                    }
                    else
                    {
                        longConvertedNo = Convert.ToInt64(doubleQuotientNo.ToString("0")) * 11;
                    }

                    if (doubleTotalNo.ToString().Contains("."))
                    {
                        string[] valueOut = doubleTotalNo.ToString().Split('.');
                        isLong = long.TryParse(valueOut[0], out convertedOut);
                        if (isLong)
                        {
                            longConvertedNo = convertedOut - longConvertedNo;
                        }
                        else
                            longConvertedNo = 0;
                    }
                    else
                    {
                        // The remainder is kept at 0 or above; it becomes the expected check
                        // digit.
                        longConvertedNo = Convert.ToInt64(doubleTotalNo.ToString("0")) - longConvertedNo >= 0 ? Convert.ToInt64(doubleTotalNo.ToString("0")) - longConvertedNo : 0;
                    }
                    // The 11th character is compared as text with the remainder. "ABCU1234560"
                    // ends in '0' and passes. On success, the shared text box receives the
                    // parameter's trimmed text with spaces removed.
                    if (stringContainerNo[10].ToString() != longConvertedNo.ToString())
                    {
                        MessageBoxResult dialogResult = MessageBox.Show("Invalid " + objTextBoxCurrent.GsFieldName.ToString().Replace(":", "") + "\nDo you want to Proceed ?", "Warning", MessageBoxButton.YesNo, MessageBoxImage.Warning);
                        if (dialogResult == MessageBoxResult.Yes) { return false; }
                        else if (dialogResult == MessageBoxResult.No) { objTextBoxCurrent.SelectAll(); return true; }
                    }
                    ((TextBox)objTextBoxCurrent).Text = ((TextBox)objGsTextBox).Text.Trim().ToString().Replace(" ", "");
                }
                return false;
            }

            catch (Exception ex)
            {
                // An exception, for example a short string indexed past its end, is shown and
                // returns true, which keeps the user on the field.
                ShowException(ex);
                ex = null;
                return true;

            }
            finally
            {
                // The shared objDataRowCurrent is cleared on every call, including the early
                // boolFind return.
                objDataRowCurrent = null;
            }
        }
        #endregion
        #region Check SellingPrice
        /// <summary>
        /// Validation for Selling Price in Item Master
        /// </summary>
        public static bool CheckSellingPrice(GsTextBox objGsTextBox)
        {
            try
            {
                // The try block returns false whether or not boolFind is set; true is returned
                // only through the catch.
                if (boolFind) return false;

                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        }
        #endregion



        #region GRNQtyValidation
        /// <summary> 
        /// Shows a message when the GRN quantity of the row is greater than its order quantity.
        /// </summary>
        public static void GRNQtyValidation(DataRow objDataRow, string stringColumnName)
        {
            try
            {
                if (objDataRow != null)
                {
                    // Shows the message when the row's table has a GRN_QTY column and QTY is less
                    // than GRN_QTY. For example, QTY 10 with GRN_QTY 12 shows it, while equal
                    // values do not. A row without a QTY column, or a DBNull value, makes the
                    // conversion throw, and the exception is shown instead.
                    if (objDataRow.Table.Columns.Contains("GRN_QTY") && Convert.ToDouble(objDataRow["QTY"].ToString()) < Convert.ToDouble(objDataRow["GRN_QTY"].ToString()))
                    {
                        ShowSystemMessage("SYS_MSG_CLS_00444", "you are not allowed to Cancel more than Order Qty.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }
        #endregion

        #region DeferRefresh Solution
        /// <summary>
        /// Cancels a pending edit or a pending new item on each of the given DataGrids,
        /// so that a later refresh of the grids is not blocked by the edit mode.
        /// </summary>
        public static void DeferRefres_Solution(DataGrid[] objDataGrids)
        {
            IEditableCollectionView icv;
            try
            {
                // A null array throws at the foreach, and the exception is shown.
                foreach (DataGrid objDg in objDataGrids)
                {
                    // DataGrid.Items is an ItemCollection, which implements
                    // IEditableCollectionView, so the grid's edit state can be queried and
                    // cancelled through it.
                    icv = objDg.Items;
                    // A pending edit is cancelled only when the view allows it. Otherwise,
                    // including when an edit cannot be cancelled, a pending new row is cancelled
                    // instead.
                    if (icv.CanCancelEdit && icv.IsEditingItem)
                    {
                        icv.CancelEdit();
                    }
                    else if (icv.IsAddingNew)
                    {
                        icv.CancelNew();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
            finally
            {
                icv = null;
            }
        }
        #endregion
        #region Validation AssignAuditTrialInfo
        /// <summary>
        /// 
        /// Validation Function to assign Audit Trial Info in the Normal Mode and Wizard.
        /// This function needs to be run before executing Save Function
        /// Added Delete dataset also after the Merge of dataset so we are getting the delete array
        /// </summary>
        /// <param name="objDataSetToSend">This dataset will receive the output as param</param>
        public static DataSet Validation_AssignAuditTrialInfoR2V1(DataSet objDataSetToSend)
        {
            // Declared before the try so that the finally block can reset it.
            DataRow[] objCurrentDataRow;
            try
            {
                // check whether Audit Trial Column Required. if Yes set the audit column - Start
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    // Stamps rows in the shared objDatasetTosave, not in the parameter, unless the
                    // caller passes that same instance. Only DML_INDICATOR and CREATED_AT are
                    // checked. A table with these but lacking CREATED_BY, CREATED_ON or a
                    // MODIFIED_ column throws, and the method returns null.
                    if (objDataTable.Columns.Contains("DML_INDICATOR") && objDataTable.Columns.Contains("CREATED_AT"))
                    {
                        // Only rows marked 'I' (insert) or 'U' (update) are touched; rows with any
                        // other or an empty indicator keep their audit values.
                        objCurrentDataRow = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                        foreach (DataRow objDataRow in objCurrentDataRow)
                        {
                            // Inserted rows get the CREATED_ fields as well as the MODIFIED_
                            // fields, so a new row carries both sets. The machine name comes from
                            // the Windows Forms SystemInformation.ComputerName.
                            if (objDataRow["DML_INDICATOR"].ToString() == "I")
                            {
                                objDataRow["CREATED_BY"] = stringUserID;
                                objDataRow["CREATED_AT"] = System.Windows.Forms.SystemInformation.ComputerName;
                                objDataRow["CREATED_ON"] = System.DateTime.Now;
                            }
                            objDataRow["MODIFIED_BY"] = stringUserID;
                            objDataRow["MODIFIED_AT"] = System.Windows.Forms.SystemInformation.ComputerName;
                            objDataRow["MODIFIED_ON"] = System.DateTime.Now;
                        }
                    }
                }

                // Rows queued for deletion are merged into the dataset being sent, so the returned
                // dataset holds both the edited rows and the deleted ones.
                if (objDatasetTodelete != null)
                    objDataSetToSend.Merge(objDatasetTodelete);

                return objDataSetToSend;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                // A null return means the stamping or merge failed after the error was shown, so
                // callers must check for null before saving.
                return null;
            }
            finally
            {
                objCurrentDataRow = null;
            }
        }
        #endregion

        
    }
}
