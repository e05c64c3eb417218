/*
 * Lets the user reorder groups of cost lines and writes the chosen order back into table "t2" of
 * CommonFunctions.objDatasetTosave. Window_Loaded reduces that table to distinct groups by
 * reference 3, reference 5 and description. If every group's number is 0, it numbers them, then
 * shows them in datagridLevel1 sorted by COST_REFERENCE_NO_3. The move buttons and row
 * drag-and-drop change those numbers on the working copy in objDataTable, rebuild it in sorted
 * order and set boolChange, and text edits can set it too. BtnOk_Click, run by the OK button or
 * from Window_Closing, copies each group's number to every matching line of the shared table and
 * numbers the lines inside each group.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Windows.Media;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for GroupShorting.xaml
    /// </summary>
    public partial class GroupShorting : Window
    {
        /// <summary>
        /// Working table of distinct groups bound to the grid. Each re-sort replaces it with a new
        /// table, so rows taken from it before a re-sort belong to the table that was replaced.
        /// </summary>
        DataTable objDataTable;
        /// <summary>
        /// Row under the pointer at the last drop, set by DataGrid_Drop and read by Reposition
        /// after DoDragDrop returns in DataGrid_MouseMove.
        /// </summary>
        DataRowView objDataRowViewTarget;
        /// <summary>
        /// Text of the text box at the moment it took focus, compared when it loses focus to detect
        /// an edit.
        /// </summary>
        string stringCurrentValue = "";
        double doubleYposition;
        /// <summary>
        /// Set by moves, drags and text edits; BtnOk_Click and Window_Closing write to the shared
        /// table only while it is true.
        /// </summary>
        bool boolChange = false;
        public GroupShorting()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            int IntNumber = 1;
            try
            {
                // Distinct rows over these four columns give one row per group; at this point a
                // DBNull and an empty description still form two separate groups.
                objDataTable = CommonFunctions.objDatasetTosave.Tables["t2"].DefaultView.ToTable(true, new string[] { "COST_REFERENCE_3", "COST_REFERENCE_5", "COST_SERP_DESCRIPTION", "COST_REFERENCE_NO_3" });

                foreach (DataRow dr in objDataTable.Rows)
                {
                    // DBNull and "" both have length 0 here, so every missing description becomes
                    // "".
                    if (dr["COST_SERP_DESCRIPTION"].ToString().Length == 0)
                    {
                        dr["COST_SERP_DESCRIPTION"] = "";
                    }
                }
                objDataTable.AcceptChanges();
                // Taking distinct rows again merges groups that differed only by a DBNull versus
                // "" description, so rows (A, B, DBNull, 0) and (A, B, "", 0) become one.
                objDataTable = objDataTable.DefaultView.ToTable(true, new string[] { "COST_REFERENCE_3", "COST_REFERENCE_5", "COST_SERP_DESCRIPTION", "COST_REFERENCE_NO_3" });
                if (objDataTable != null && objDataTable.Rows.Count > 0)
                {
                    // When every group still has number 0, they are numbered 1, 2, 3 and on in
                    // current row order; if even one number differs, or is DBNull and so fails the
                    // = 0 test, the stored numbers are kept.
                    if (objDataTable.Select("COST_REFERENCE_NO_3 = 0").Length == objDataTable.Rows.Count)
                    {
                        foreach (DataRow dr in objDataTable.Rows)
                        {
                            dr["COST_REFERENCE_NO_3"] = IntNumber++;
                        }
                    }

                    // Select with an empty filter returns all rows in the given sort order, and
                    // CopyToDataTable builds a new table in that order, so the grid lists groups
                    // by COST_REFERENCE_NO_3. This runs only when there are rows, since
                    // CopyToDataTable throws on an empty set.
                    objDataTable = objDataTable.Select("", "COST_REFERENCE_NO_3 Asc").CopyToDataTable<DataRow>();
                    objDataTable.TableName = "t2";
                    datagridLevel1.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable);
                }

            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
        }



        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Moving focus to the OK button first makes a still-focused text box raise
                // PreviewLostKeyboardFocus, which can set boolChange before it is tested. The null
                // sender keeps BtnOk_Click from calling Close while the window is already closing.
                if (btnOk.Focus())
                {
                    if (boolChange == true)
                    {
                        BtnOk_Click(null, null);
                    }
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
        }

        private void Window_Closed(object sender, EventArgs e)
        {

        }
        private void BtnMoveDown_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                DataRow objRowSelected;
                int IntSelectedIndex = datagridLevel1.SelectedIndex;
                // Moves the selected group one place down by trading numbers with the next row:
                // with 3 and 4, the selected row gets 4 and the next gets 3. This relies on
                // adjacent rows holding consecutive numbers, and the last row is excluded because
                // nothing is below it. Numbers are read as Int16, so values outside that range
                // throw and go to ShowException.
                if (datagridLevel1.SelectedIndex < datagridLevel1.Items.Count - 1 && datagridLevel1.Items[datagridLevel1.SelectedIndex] is DataRowView)
                {
                    objRowSelected = ((datagridLevel1.Items[datagridLevel1.SelectedIndex]) as DataRowView).Row;
                    objRowSelected["COST_REFERENCE_NO_3"] = Convert.ToInt16(objRowSelected["COST_REFERENCE_NO_3"]) + 1;
                    objRowSelected = ((datagridLevel1.Items[datagridLevel1.SelectedIndex + 1]) as DataRowView).Row;
                    objRowSelected["COST_REFERENCE_NO_3"] = Convert.ToInt16(objRowSelected["COST_REFERENCE_NO_3"]) - 1;
                    boolChange = true;

                    // Rebuilding the table restores number order, and the selection then moves by
                    // one so it stays on the row that was moved.
                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                    {
                        objDataTable = objDataTable.Select("", "COST_REFERENCE_NO_3 Asc").CopyToDataTable<DataRow>();
                        objDataTable.TableName = "t2";
                        datagridLevel1.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable);
                    }

                    datagridLevel1.SelectedIndex = IntSelectedIndex + 1;
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        private void BtnMoveUp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                DataRow objRowSelected;
                int IntSelectedIndex = datagridLevel1.SelectedIndex;
                // Mirror of the move down: with numbers 4 and 3 for the selected and previous
                // rows, they become 3 and 4. The first row is excluded because nothing is above
                // it.
                if (datagridLevel1.SelectedIndex > 0 && datagridLevel1.Items[datagridLevel1.SelectedIndex] is DataRowView)
                {
                    objRowSelected = ((datagridLevel1.Items[datagridLevel1.SelectedIndex]) as DataRowView).Row;
                    objRowSelected["COST_REFERENCE_NO_3"] = Convert.ToInt16(objRowSelected["COST_REFERENCE_NO_3"]) - 1;
                    objRowSelected = ((datagridLevel1.Items[datagridLevel1.SelectedIndex - 1]) as DataRowView).Row;
                    objRowSelected["COST_REFERENCE_NO_3"] = Convert.ToInt16(objRowSelected["COST_REFERENCE_NO_3"]) + 1;
                    boolChange = true;

                    if (objDataTable != null && objDataTable.Rows.Count > 0)
                    {
                        objDataTable = objDataTable.Select("", "COST_REFERENCE_NO_3 Asc").CopyToDataTable<DataRow>();
                        objDataTable.TableName = "t2";
                        datagridLevel1.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable);
                    }
                    datagridLevel1.SelectedIndex = IntSelectedIndex - 1;
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            DataRow[] Rows = null;
            try
            {
                this.Cursor = System.Windows.Input.Cursors.Wait;
                // Focus is taken first so a pending text box edit raises PreviewLostKeyboardFocus
                // and sets boolChange; if the button cannot take focus, nothing is written and the
                // window stays open.
                if (btnOk.Focus())
                {
                    if (boolChange == true)
                    {
                        Int32 IntNumber;
                        // Each group row hands its number to every line of the shared table that
                        // belongs to that group.
                        foreach (DataRow RowPHU in objDataTable.Rows)
                        {
                            // Lines are matched on reference 3, reference 5 and description,
                            // the keys the groups were made from. An empty description matches
                            // both DBNull and "" in the shared table, because Window_Loaded folded
                            // the two into one "" group. Reference 3 and reference 5 keep their
                            // values here, so each is matched with IS NULL only where the group
                            // holds DBNull, and with = '' where it holds "". Single quotes are
                            // doubled so the value fits inside a filter string literal.
                            string stringReference5 = RowPHU["COST_REFERENCE_5"] == DBNull.Value ? " AND COST_REFERENCE_5 IS NULL" : " AND COST_REFERENCE_5 = '" + RowPHU["COST_REFERENCE_5"].ToString().Replace("'", "''") + "'";
                            string stringEmptyReference3 = RowPHU["COST_REFERENCE_3"] == DBNull.Value ? "COST_REFERENCE_3 IS NULL" : "COST_REFERENCE_3 = ''";
                            // The four branches cover every mix of empty and non-empty reference 3
                            // and description, so Rows is set anew for each group.
                            if (RowPHU["COST_REFERENCE_3"].ToString().Length > 0 && RowPHU["COST_SERP_DESCRIPTION"].ToString().Length > 0)
                            {
                                Rows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3 = '" + RowPHU["COST_REFERENCE_3"].ToString().Replace("'", "''") + "' AND COST_SERP_DESCRIPTION= '" + RowPHU["COST_SERP_DESCRIPTION"].ToString().Replace("'", "''") + "'" + stringReference5, "COST_BESER_ID");
                            }
                            else if (RowPHU["COST_REFERENCE_3"].ToString().Length == 0 && RowPHU["COST_SERP_DESCRIPTION"].ToString().Length > 0)
                            {
                                Rows = CommonFunctions.objDatasetTosave.Tables["t2"].Select(stringEmptyReference3 + " AND COST_SERP_DESCRIPTION= '" + RowPHU["COST_SERP_DESCRIPTION"].ToString().Replace("'", "''") + "'" + stringReference5, "COST_BESER_ID");
                            }
                            else if (RowPHU["COST_REFERENCE_3"].ToString().Length > 0 && RowPHU["COST_SERP_DESCRIPTION"].ToString().Length == 0)
                            {
                                Rows = CommonFunctions.objDatasetTosave.Tables["t2"].Select("COST_REFERENCE_3 = '" + RowPHU["COST_REFERENCE_3"].ToString().Replace("'", "''") + "' AND (COST_SERP_DESCRIPTION IS NULL OR COST_SERP_DESCRIPTION = '')" + stringReference5, "COST_BESER_ID");
                            }
                            else if (RowPHU["COST_REFERENCE_3"].ToString().Length == 0 && RowPHU["COST_SERP_DESCRIPTION"].ToString().Length == 0)
                            {
                                Rows = CommonFunctions.objDatasetTosave.Tables["t2"].Select(stringEmptyReference3 + " AND (COST_SERP_DESCRIPTION IS NULL OR COST_SERP_DESCRIPTION = '')" + stringReference5, "COST_BESER_ID");
                            }

                            // Inside a group, lines get COST_REFERENCE_NO_2 from 1 upward in
                            // COST_BESER_ID order. For example, a group numbered 2 whose lines
                            // have ids 7, 3 and 9 gives ids 3, 7, 9 the values 1, 2, 3, and all
                            // three get COST_REFERENCE_NO_3 = 2.
                            if (Rows != null && Rows.Length > 0)
                            {
                                IntNumber = 1;
                                foreach (DataRow Row in Rows)
                                {
                                    Row["COST_REFERENCE_NO_3"] = RowPHU["COST_REFERENCE_NO_3"];
                                    Row["COST_REFERENCE_NO_2"] = IntNumber++;

                                }
                            }
                        }
                        // Raised only after groups were written back, not on every OK.
                        GsControlUpdated.boolUpdate = true;
                    }
                    // After an OK click the window closes even when boolChange is false and
                    // nothing was written.
                    if (sender != null)//NOT CALLED ON WINDOW CLOSING
                    {
                        Close();
                    }
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
            finally
            {
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }
        private void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // The text is stored at focus time and compared on focus loss, so an edit that
                // restores the original text before leaving the box does not set boolChange.
                stringCurrentValue = (sender as GsTextBox).Text;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
        }

        private void TextBox_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void TextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            try
            {

                if (stringCurrentValue != (sender as GsTextBox).Text)
                {
                    boolChange = true;
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
        }

        private void DataGrid_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {

        }

        private void DataGrid_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

        }

        private void DataGrid_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {

                if (e.Key == System.Windows.Input.Key.Up)
                {


                }
                else if (e.Key == System.Windows.Input.Key.Down)
                {

                }

            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);

            }
        }

        private void DataGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // Puts the current cell into edit mode whenever the grid gets focus, except on the
                // new-row placeholder.
                if (datagridLevel1.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder)
                {
                    datagridLevel1.BeginEdit();
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
        }

        private void DataGrid_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {

        }

        private void DataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {

        }

        private void DataGrid_Sorting(object sender, System.Windows.Controls.DataGridSortingEventArgs e)
        {

        }

        private void DataGrid_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

        }

        private void DataGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

        }

        private void DataGrid_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {

                if (e.LeftButton == System.Windows.Input.MouseButtonState.Pressed)
                {
                    if (e.OriginalSource != null)
                    {
                        // A row drag starts only with the left button held over a selected row. It
                        // does not start when the pointer is over a TextBox, its inner
                        // TextBoxView, a Grid or a ScrollViewer, so pressing and moving over those
                        // does not start a drag.
                        if (!(e.OriginalSource is TextBox) && !(e.OriginalSource is Grid) && !(e.OriginalSource is ScrollViewer) && e.OriginalSource.ToString() != "System.Windows.Controls.TextBoxView")
                        {

                            DataGridRow row = FindVisualParent<DataGridRow>(e.OriginalSource as FrameworkElement);
                            if (row != null)
                            {
                                if (row.IsSelected == true)
                                {
                                    if (row.Item is System.Data.DataRowView)
                                    {
                                        System.Data.DataRowView employee = (System.Data.DataRowView)row.Item;
                                        // DoDragDrop returns only once the drop is over. It yields
                                        // Move only when DataGrid_Drop found a target row and set
                                        // objDataRowViewTarget, and only then are the two rows
                                        // repositioned.
                                        DragDropEffects finalDropEffect = DragDrop.DoDragDrop(row, employee, DragDropEffects.Move);
                                        if (finalDropEffect == DragDropEffects.Move)
                                        {
                                            if (objDataRowViewTarget != null)
                                            {
                                                Reposition(employee, objDataTable);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
        }

        /// <summary>
        /// Swaps COST_REFERENCE_NO_3 between the dragged row and the drop target rather than
        /// inserting: dragging number 1 onto number 4 gives them 4 and 1, while 2 and 3 stay put.
        /// The table is then rebuilt in number order, the grid is rebound with its first row
        /// selected, and boolChange is set.
        /// </summary>
        private void Reposition(System.Data.DataRowView objDataRowViewSelected, System.Data.DataTable objDataTableTarget)
        {
            try
            {
                object objTemp;
                objTemp = objDataRowViewSelected.Row["COST_REFERENCE_NO_3"];
                objDataRowViewSelected.Row["COST_REFERENCE_NO_3"] = objDataRowViewTarget.Row["COST_REFERENCE_NO_3"];
                objDataRowViewTarget.Row["COST_REFERENCE_NO_3"] = objTemp;

                System.Data.DataRow[] objDataRowArray = objDataTable.Select("", "COST_REFERENCE_NO_3");

                objDataTable = objDataRowArray.CopyToDataTable<DataRow>();
                objDataTable.TableName = "t2";
                datagridLevel1.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataTable);
                datagridLevel1.SelectedIndex = 0;
                CommonFunctions.DataGridControlRetriveFocus_1("COST_REFERENCE_NO_3", datagridLevel1);
                boolChange = true;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
        }

        private void DataGrid_Drop(object sender, DragEventArgs e)
        {
            try
            {
                // Effects start as None, so a drop outside any row makes DoDragDrop return None
                // and no reposition happens. Marking the event handled stops further routing of
                // this drop.
                e.Effects = DragDropEffects.None;
                e.Handled = true;
                DataGridRow targetGridRow;
                Point position = e.GetPosition(e.OriginalSource as UIElement);
                doubleYposition = position.Y;
                targetGridRow = FindVisualParent<DataGridRow>(e.OriginalSource as UIElement);
                if (targetGridRow != null)
                {
                    objDataRowViewTarget = targetGridRow.Item as DataRowView;
                    if (objDataRowViewTarget != null)
                    {
                        e.Effects = DragDropEffects.Move;
                    }
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
        }
        /// <summary>
        /// Walks up the visual tree from element, itself included, and returns the first element of
        /// type T, or null when none is found or element is null.
        /// </summary>
        private T FindVisualParent<T>(UIElement element) where T : UIElement
        {

            try
            {
                UIElement parent = element;
                while (parent != null)
                {
                    T correctlyTyped = parent as T;
                    if (correctlyTyped != null)
                    {
                        return correctlyTyped;
                    }

                    parent = VisualTreeHelper.GetParent(parent) as UIElement;
                }

                return null;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        }
    }
}
