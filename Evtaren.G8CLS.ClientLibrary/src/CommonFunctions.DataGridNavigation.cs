/*
 * Drives keyboard navigation, cell focus and row search for WPF DataGrids whose cells hold Gs
 * controls, through static state shared across the partial class: current grid, current data row,
 * focused element and a backward-navigation flag. DataGrid_PreviewKeyDown handles Up, Down,
 * Return, Tab, Shift+Tab and F2, may change SelectedIndex, and sets the flag that
 * DataGridControlRetriveFocus reads and clears. That method walks the selected row's cells past
 * the one whose text block Tag matches a name and focuses the next eligible cell, or moves to the
 * adjacent row and refocuses by Tag through DataGridControlRetriveFocus_1. Rows whose
 * GROSS_WEIGHT_VALID reads false cannot be left by keyboard.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;

using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Static functions buildings
    /// </summary>
    public partial class CommonFunctions
    {
        /// <summary>
        /// To set / retrieve the current cell focus in Datagrid
        /// </summary>
        /// <param name="stringName">Current control Tag name</param>
        public static void DataGridControlRetriveFocus(string stringName)
        {
            // Becomes true once the scan has passed the cell whose text block Tag equals
            // stringName, or a qualifying non-text cell; from then on the next eligible cell in
            // scan order receives focus.
            bool boolMatchFound = false;
            // Set whenever focus has been placed, either on a cell or by a row change; if still
            // false after the scan, the row hands focus on through WPF traversal.
            bool boolFocused = false;
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridcell = null;
            ContentPresenter objControlPresenter;
            GsTextBlock objGsTextBlock;
            GsButton objGsButton;
            GsCheckBox objGsCheckBox;
            // Tag of the first non-date, non-time text block met in scan order, so the leftmost
            // such field going forward and the rightmost going backward; after a row change this
            // Tag picks the cell to focus in the new row.
            string stringFirstField = null;

            try
            {
                // With no current grid nothing runs, and the direction flag is not cleared either.
                if (objDataGridCurrent != null)
                {
                    // ContainerFromItem gives null when the selected item has no generated row, in
                    // which case focus is left untouched and only the flag is cleared.
                    objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                    if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                    {
                        // The cells presenter holds one cell container per column, addressed by
                        // index in the loop below.
                        objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                        if (objDataGridCellsPresenter != null)
                        {
                            // With the direction flag set (Shift+Tab) the scan starts at the last
                            // cell and runs toward the first; otherwise it starts at the first
                            // cell.
                            int intControlNo = boolNavigationPreview ? (objDataGridCellsPresenter.Items.Count - 1) : 0;
                            // Going forward the bound includes Items.Count itself, so the final
                            // index has no container and falls into the end-of-row branch; going
                            // backward an exhausted scan leaves intControlNo at -1, which the
                            // check after the loop relies on.
                            for (; boolNavigationPreview ? (intControlNo >= 0) : (intControlNo <= objDataGridCellsPresenter.Items.Count); )
                            {
                                objDataGridcell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intControlNo);
                                if (objDataGridcell != null)
                                {
                                    // GetCellContent returns the element generated for this column
                                    // in this row; anything other than a ContentPresenter becomes
                                    // null, and the helper lookups then find no control in it.
                                    objControlPresenter = objDataGridcell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                    objGsTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                    if (objGsTextBlock != null)
                                    {
                                        // This test runs before the Tag comparison, so the
                                        // matching cell itself is never chosen and date or time
                                        // text blocks are passed over. Example going forward with
                                        // tags A (text), B (DateTime), C (text) and stringName A:
                                        // A sets the match, B is skipped, C gets focus.
                                        if (boolMatchFound && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.DateTime && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Time)
                                        {
                                            objDataGridcell.Focus();
                                            boolFocused = true;
                                            break;
                                        }
                                        // Tag is compared as a string by exact, case-sensitive
                                        // equality.
                                        if (objGsTextBlock.Tag.ToString() == stringName)
                                        {
                                            boolMatchFound = true;
                                        }
                                        // Recorded whether or not a match has been found yet, so
                                        // it is the first eligible field of the whole scan, not
                                        // the first one after the match.
                                        if (stringFirstField == null && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.DateTime && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Time)
                                        {
                                            stringFirstField = objGsTextBlock.Tag.ToString();
                                        }
                                    }
                                    else
                                    {
                                        // A check box after the match takes focus directly, with
                                        // no Tag test and no field-type test.
                                        objGsCheckBox = GetVisualChild<GsCheckBox>(objControlPresenter);
                                        if (objGsCheckBox != null)
                                        {
                                            if (boolMatchFound)
                                            {
                                                objDataGridcell.Focus();
                                                boolFocused = true;
                                                break;
                                            }
                                        }
                                        objGsButton = GetVisualChild<GsButton>(objControlPresenter);
                                        // On pages whose Tag does not start with FSL01, a cell
                                        // holding no text block and no button counts as the match,
                                        // so the next eligible cell after it is focused.
                                        if (objGsButton == null && !objPageCurrent.Tag.ToString().StartsWith("FSL01"))
                                        {
                                            boolMatchFound = true;
                                        }
                                    }
                                }
                                else if (intControlNo >= objDataGridCurrent.Columns.Count)
                                {
                                    if (boolMatchFound && !boolNavigationPreview)
                                    {
                                        objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex + 1);
                                        boolFocused = true;
                                        DataGridControlRetriveFocus_1(stringFirstField);
                                    }
                                }

                                if (boolNavigationPreview)
                                {
                                    intControlNo--;
                                }
                                else
                                {
                                    intControlNo++;
                                }
                            }

                            // Only an exhausted backward scan ends at -1; a forward scan or a
                            // break never does.
                            if (intControlNo == -1)
                            {
                                if (boolMatchFound && boolNavigationPreview)
                                {
                                    // Keeps SelectedIndex from dropping below zero; on the first
                                    // row the same row stays selected and its rightmost eligible
                                    // field, the backward stringFirstField, gets focus.
                                    if (objDataGridCurrent.SelectedIndex > 0)
                                    {
                                        objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex - 1);
                                    }
                                    boolFocused = true;
                                    DataGridControlRetriveFocus_1(stringFirstField);
                                }
                            }
                        }

                        // When the scan placed no focus, the row passes focus to the next element
                        // in WPF tab order.
                        if (!boolFocused)
                        {
                            objDataGridRow.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                        }
                    }

                    // Clears the direction flag so a Shift+Tab affects one call only; an exception
                    // thrown before this line leaves it set.
                    boolNavigationPreview = false;
                }
            }
            catch(Exception Ex)
            {
                // Errors go to ShowException and are not rethrown to the caller.
                ShowException(Ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridcell = null;
                objControlPresenter = null;
                objGsTextBlock = null;
                objGsButton = null;
                objGsCheckBox = null;
            }
        }

        /// <summary>
        /// To move focus to next cell in Datagrid
        /// </summary>
        /// <param name="stringName">Current control Tag name</param>
        public static void DataGridControlRetriveFocus_1(string stringName)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridcell = null;
            ContentPresenter objControlPresenter;
            GsTextBlock objGsTextBlock;

            try
            {
                // Focuses, in the selected row of the shared current grid, the cell whose text
                // block Tag equals stringName; it is used after a row change and to send focus
                // back to GROSS_WEIGHT. A null or unmatched name leaves focus where it was.
                objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        // There is no break on a match, so if several cells share the Tag each is
                        // focused in turn and the last keeps focus; the inclusive bound adds one
                        // index that has no container and is skipped.
                        for (int intControlNo = 0; intControlNo <= objDataGridCellsPresenter.Items.Count; intControlNo++)
                        {
                            objDataGridcell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intControlNo);
                            if (objDataGridcell != null)
                            {
                                objControlPresenter = objDataGridcell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                objGsTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                if (objGsTextBlock != null)
                                {
                                    if (objGsTextBlock.Tag.ToString() == stringName)
                                    {
                                        objDataGridcell.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridcell = null;
                objControlPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Same Tag-based focus as the overload above, but on the grid passed in rather than the
        /// shared current grid, so the shared state is not read.
        /// </summary>
        public static void DataGridControlRetriveFocus_1(string stringName, DataGrid objDataGridSelected)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridcell = null;
            ContentPresenter objControlPresenter;
            GsTextBlock objGsTextBlock;

            try
            {
                objDataGridRow = (DataGridRow)objDataGridSelected.ItemContainerGenerator.ContainerFromItem(objDataGridSelected.SelectedItem);
                if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        for (int intControlNo = 0; intControlNo <= objDataGridCellsPresenter.Items.Count; intControlNo++)
                        {
                            objDataGridcell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intControlNo);
                            if (objDataGridcell != null)
                            {
                                objControlPresenter = objDataGridcell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                objGsTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                if (objGsTextBlock != null)
                                {
                                    if (objGsTextBlock.Tag.ToString() == stringName)
                                    {
                                        objDataGridcell.Focus();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridcell = null;
                objControlPresenter = null;
                objGsTextBlock = null;
            }
        }
        /// <summary>
        /// Set the focus on the last editable custom control
        /// </summary>
        /// <param name="intCurrentIndex">Index of last tabbable custom control</param>
        /// <returns>Last tabbable custom control index</returns>
        public static int FindLastEditableColumn(int intCurrentIndex)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridcell = null;
            ContentPresenter objControlPresenter;
            GsTextBlock objGsTextBlock;

            // Stays 0 and is returned as such when the selected row or its cells presenter cannot
            // be found.
            int intControlNo = 0;

            try
            {
                objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        // Scans from the rightmost cell toward the left and stops at the first
                        // text block that qualifies.
                        for (intControlNo = objDataGridCellsPresenter.Items.Count - 1; intControlNo >= 0; intControlNo--)
                        {
                            objDataGridcell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intControlNo);
                            if (objDataGridcell != null)
                            {
                                objControlPresenter = objDataGridcell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                objGsTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                if (objGsTextBlock != null)
                                {
                                    // && binds tighter than ||, so a text block qualifies if it is
                                    // neither DateTime nor Time, or if it lies at or left of
                                    // intCurrentIndex. Example with six cells, current index 3,
                                    // cells 4 and 5 DateTime: both are skipped, cell 3 qualifies
                                    // and 3 is returned; if cell 5 were plain text, 6 would be
                                    // returned.
                                    if (objGsTextBlock.GsFieldType != GsTextBlock._FieldType.DateTime && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Time || intControlNo <= intCurrentIndex)
                                    {
                                        if (intControlNo == intCurrentIndex)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Returns one past the qualifying text block found,
                                            // which is the rightmost non-date, non-time one when
                                            // it lies right of the current index.
                                            intControlNo = intControlNo + 1;
                                            break;
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
                // Comes out as -1 when the scan meets no qualifying text block at all.
                return intControlNo;
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                // After an error 0 is returned, the same value as when no row is found.
                return 0;
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridcell = null;
                objControlPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Set the focus on the First editable custom control
        /// </summary>
        /// <param name="intCurrentIndex">Index of First tabbable custom control</param>
        /// <returns>First tabbable custom control index</returns>
        public static int FindFirstEditableColumn(int intCurrentIndex)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridcell = null;
            ContentPresenter objControlPresenter;
            GsTextBlock objGsTextBlock;

            // Stays 0 and is returned as such when no selected row or cells presenter is found.
            int intControlNo = 0;

            try
            {
                objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        // Scans from the leftmost cell toward the right and stops at the first
                        // text block that qualifies.
                        for (intControlNo = 0; intControlNo < objDataGridCellsPresenter.Items.Count; intControlNo++)
                        {
                            objDataGridcell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intControlNo);
                            if (objDataGridcell != null)
                            {
                                objControlPresenter = objDataGridcell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                objGsTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                if (objGsTextBlock != null)
                                {
                                    // Mirror of FindLastEditableColumn: a text block qualifies
                                    // when it is neither DateTime nor Time, or lies at or right of
                                    // intCurrentIndex. Example with current index 2 and cells 0
                                    // and 1 DateTime: both are skipped and 2 is returned; if cell
                                    // 0 were plain text, -1 would be returned.
                                    if (objGsTextBlock.GsFieldType != GsTextBlock._FieldType.DateTime && objGsTextBlock.GsFieldType != GsTextBlock._FieldType.Time || intControlNo >= intCurrentIndex)
                                    {
                                        if (intControlNo == intCurrentIndex)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            // Returns one before the qualifying text block found,
                                            // which is the leftmost non-date, non-time one when it
                                            // lies left of the current index.
                                            intControlNo = intControlNo - 1;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Equals Items.Count when the scan meets no qualifying text block.
                return intControlNo;
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
                return 0;
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridcell = null;
                objControlPresenter = null;
                objGsTextBlock = null;
            }
        }

        /// <summary>
        /// Used to construct search condition for DataGrid search
        /// </summary>
        /// <param name="stringExpression">Search Criteria</param>
        public static void DataGridSearch(out string stringExpression)
        {
            DataGridRow objDataGridRow = null;
            DataGridCellsPresenter objDataGridCellsPresenter = null;
            DataGridCell objDataGridCell = null;
            ContentPresenter objControlPresenter;
            object objTextBlock;
            GsTextBlock objGsTextBlock;
            GsTextBox objGsTextBox;
            GsDateTimePicker objGsDateTimePicker;
            string stringData;

            // Assigned before the try so the out parameter is set even when an error occurs; after
            // an error it holds the clauses built up to that point.
            stringExpression = "";
            try
            {
                objDataGridRow = (DataGridRow)objDataGridCurrent.ItemContainerGenerator.ContainerFromItem(objDataGridCurrent.SelectedItem);
                if (objDataGridRow != null && (object)objDataGridRow != CollectionView.NewItemPlaceholder)
                {
                    objDataGridCellsPresenter = GetVisualChild<DataGridCellsPresenter>(objDataGridRow);
                    if (objDataGridCellsPresenter != null)
                    {
                        // Each cell of the selected row adds at most one clause; the inclusive
                        // bound adds one index that has no container and is skipped.
                        for (int intGridColumn = 0; intGridColumn <= objDataGridCellsPresenter.Items.Count; intGridColumn++)
                        {
                            objDataGridCell = (DataGridCell)objDataGridCellsPresenter.ItemContainerGenerator.ContainerFromIndex(intGridColumn);
                            if (objDataGridCell != null)
                            {
                                objControlPresenter = objDataGridCell.Column.GetCellContent(objDataGridRow) as System.Windows.Controls.ContentPresenter;
                                // Lookup order is text block, then date picker, then text box, so
                                // a cell holding both a text block and a text box is read as a
                                // text block.
                                objTextBlock = GetVisualChild<GsTextBlock>(objControlPresenter);
                                if (objTextBlock == null)
                                {
                                    objTextBlock = GetVisualChild<GsDateTimePicker>(objControlPresenter);
                                }
                                if (objTextBlock == null)
                                {
                                    objTextBlock = GetVisualChild<GsTextBox>(objControlPresenter);
                                }
                                if (objTextBlock != null && objTextBlock is GsTextBlock)
                                {
                                    objGsTextBlock = objTextBlock as GsTextBlock;
                                    // A text block contributes only when the grid's name starts
                                    // with datagridLevelN, N from 2 to 8, and table tN of
                                    // objDatasetTosave has a column named by its Tag; any other
                                    // cell is ignored.
                                    if (objDataGridCurrent.Name.StartsWith("datagridLevel2") && objDatasetTosave.Tables["t2"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel3") && objDatasetTosave.Tables["t3"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel4") && objDatasetTosave.Tables["t4"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel5") && objDatasetTosave.Tables["t5"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel6") && objDatasetTosave.Tables["t6"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel7") && objDatasetTosave.Tables["t7"].Columns.Contains(objGsTextBlock.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel8") && objDatasetTosave.Tables["t8"].Columns.Contains(objGsTextBlock.Tag.ToString()))
                                    {
                                        // Text blocks that are not right-aligned are matched as
                                        // strings; right-aligned ones are wrapped in Convert to
                                        // System.String so the column is compared as text.
                                        if (objGsTextBlock.TextAlignment != TextAlignment.Right)
                                        {
                                            // A value that already starts or ends with % is used
                                            // as typed; otherwise % is appended, giving a
                                            // starts-with match.
                                            if (objGsTextBlock.Text.Trim().StartsWith("%") || objGsTextBlock.Text.Trim().EndsWith("%"))
                                            {
                                                // Single quotes are doubled for the expression's
                                                // string literal. Example: Tag NAME and text " o'ne
                                                // " give "NAME LIKE 'o''ne%' AND ". Every clause
                                                // ends with AND, so a non-empty result ends with a
                                                // trailing AND, and an empty cell still gives "NAME
                                                // LIKE '%' AND ".
                                                stringExpression = stringExpression + objGsTextBlock.Tag + " LIKE '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "' AND ";
                                            }
                                            else
                                            {
                                                stringExpression = stringExpression + objGsTextBlock.Tag + " LIKE '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            // Example: Tag QTY and text 12 give "Convert(QTY,
                                            // System.String) Like '12%' AND ", always with %
                                            // appended.
                                            stringExpression = stringExpression + "Convert(" + objGsTextBlock.Tag.ToString() + ", System.String) Like '" + objGsTextBlock.Text.Trim().Replace("'", "''") + "%' AND ";
                                        }
                                    }
                                }
                                else if (objTextBlock != null && objTextBlock is GsTextBox)
                                {
                                    objGsTextBox = objTextBlock as GsTextBox;
                                    if (objDataGridCurrent.Name.StartsWith("datagridLevel2") && objDatasetTosave.Tables["t2"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel3") && objDatasetTosave.Tables["t3"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel4") && objDatasetTosave.Tables["t4"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel5") && objDatasetTosave.Tables["t5"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel6") && objDatasetTosave.Tables["t6"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel7") && objDatasetTosave.Tables["t7"].Columns.Contains(objGsTextBox.Tag.ToString()) ||
                                        objDataGridCurrent.Name.StartsWith("datagridLevel8") && objDatasetTosave.Tables["t8"].Columns.Contains(objGsTextBox.Tag.ToString()))
                                    {
                                        // Text boxes validated as Numbers or Decimal get the
                                        // Convert form; all other data types get the plain LIKE
                                        // form with the same % rule as text blocks.
                                        if ((objGsTextBox.GsDataType != GsTextBox.ValidationTypes.Numbers && objGsTextBox.GsDataType != GsTextBox.ValidationTypes.Decimal))
                                        {
                                            if (objGsTextBox.Text.Trim().StartsWith("%") || objGsTextBox.Text.Trim().EndsWith("%"))
                                            {
                                                stringExpression = stringExpression + objGsTextBox.Tag + " LIKE '" + objGsTextBox.Text.Trim().Replace("'", "''") + "' AND ";
                                            }
                                            else
                                            {
                                                stringExpression = stringExpression + objGsTextBox.Tag + " LIKE '" + objGsTextBox.Text.Trim().Replace("'", "''") + "%' AND ";
                                            }
                                        }
                                        else
                                        {
                                            stringExpression = stringExpression + "Convert(" + objGsTextBox.Tag.ToString() + ", System.String) Like '" + objGsTextBox.Text.Trim().Replace("'", "''") + "%' AND ";
                                        }
                                    }
                                }
                                else if (objTextBlock != null && objTextBlock is GsDateTimePicker)
                                {
                                    objGsDateTimePicker = objTextBlock as GsDateTimePicker;
                                    try
                                    {
                                        // Formats the picked date, time part dropped, with the
                                        // short date pattern of the dataset's Locale.
                                        stringData = objGsDateTimePicker.SelectDate.Value.Date.ToString(objDatasetTosave.Locale.DateTimeFormat.ShortDatePattern);
                                    }
                                    catch (FormatException)
                                    {
                                        // On a FormatException the text typed into the picker's
                                        // editable box is used instead.
                                        stringData = null;
                                    }

                                    // Date pickers have no level or table check, so every date
                                    // picker found in the row adds a clause.
                                    stringExpression = stringExpression + "Convert(" + objGsDateTimePicker.Tag.ToString() + ", System.String) Like '" + (stringData == null ? objGsDateTimePicker.EditableDatePickerTextBox.Text.Trim() : stringData).Replace("'", "''") + "%' AND ";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
            }
            finally
            {
                objDataGridRow = null;
                objDataGridCellsPresenter = null;
                objDataGridCell = null;
                objControlPresenter = null;
                objTextBlock = null;
                objGsTextBlock = null;
                objGsTextBox = null;
            }
        }

        /// <summary>
        /// Commits any pending edit on the selected row and, when that commit changed the row's
        /// state, refreshes its DML indicator and the grid layout. Only DataRowView items are
        /// handled; other items and an empty selection do nothing.
        /// </summary>
        public static void DataGrid_CellUpdate()
        {
            DataRow objDataRow;
            DataRowState objDataRowState;

            try
            {
                if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // Read before EndEdit so the decision uses the update flag as it stood before
                    // the commit.
                    bool boolDataGridUpdate = GsControlUpdated.boolUpdate;
                    objDataRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;
                    objDataRowState = objDataRow.RowState;
                    objDataRow.EndEdit();
                    // Requires the state to differ from before the commit and not be Unchanged.
                    // Example: a row Unchanged before that becomes Modified passes; a row already
                    // Modified stays Modified and is skipped.
                    if (objDataRow.RowState != DataRowState.Unchanged && objDataRow.RowState != objDataRowState)
                    {
                        // The indicator and layout are refreshed only when the update flag was
                        // already set before the commit.
                        if (boolDataGridUpdate)
                        {
                            GsControlUpdated.boolUpdate = true;
                            SetDataGridDMLIndicator(objDataRow);
                            objDataGridCurrent.UpdateLayout();
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ShowException(Ex);
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// Pre-handles keys for the current grid; setting e.Handled stops the grid's own handling
        /// of the key. Up and Down change SelectedIndex here and refocus at once, while Return and
        /// Tab change the row only at a row edge and set the direction flag that
        /// DataGridControlRetriveFocus reads.
        /// </summary>
        public static void DataGrid_PreviewKeyDown(KeyEventArgs e)
        {
            // False once the current row's GROSS_WEIGHT_VALID value reads false in any letter
            // case; Up and Down are then refused, and Return and Tab are refused at the edge
            // column.
            bool grossweightvalid = true;
            // Edge column from FindLastEditableColumn or FindFirstEditableColumn; stays 0 when the
            // focused element is not inside a grid cell.
            int intGsColumnBack = 0;
            DataGridCell objDataGridCell;

            try
            {
                if (e.Key == Key.Up || e.Key == Key.Down || e.Key == Key.Return || e.Key == Key.Tab)
                {
                    // The row must exist, be neither Detached nor Deleted, and have a
                    // GROSS_WEIGHT_VALID column; any other row is treated as valid.
                    if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                    {
                        grossweightvalid = false;
                        // Up and Down are refused outright on such a row: the key is consumed,
                        // message SYS_MSG_00307 is shown and focus goes to the GROSS_WEIGHT cell.
                        if (e.Key == Key.Up || e.Key == Key.Down)
                        {
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                        }
                    }
                }

                // F2 is consumed only on the new-item placeholder row; elsewhere it reaches the
                // grid.
                if (e.Key == Key.F2)            // Ignore F2 Enter Mode while search
                {
                    if (objDataGridCurrent.CurrentItem == CollectionView.NewItemPlaceholder)
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Up && objDataGridCurrent.SelectedIndex > 0 && grossweightvalid != false)
                {
                    // When a value was keyed into the focused field,
                    // GsTextBox_PreviewLostKeyboardFocus runs first, and a true result consumes
                    // the key and stops the move.
                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                    if (!e.Handled)
                    {
                        // The gross weight test is repeated after that call so the flag is read as
                        // the row stands at that point.
                        if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                        {
                            grossweightvalid = false;
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                        }
                        else
                        {
                            // Selects the row above and has DataGridControlRetriveFocus place
                            // focus in it, using the direction flag as currently set.
                            objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex - 1);
                            DataGridControlRetriveFocus();
                        }
                    }
                }
                else if (e.Key == Key.Down && objDataGridCurrent.SelectedIndex <= objDataGridCurrent.Items.Count && grossweightvalid != false)
                {
                    // Down follows the same order as Up: keyed value first, then the gross weight
                    // test, then the move and refocus.
                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                    if (!e.Handled)
                    {
                        if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                        {
                            grossweightvalid = false;
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                        }
                        else
                        {
                            objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex + 1);
                            DataGridControlRetriveFocus();
                        }
                    }
                }
                else if (e.Key == Key.Return && boolFieldChangeByKeyIn)
                {
                    // Return with a keyed value only processes that value here; its result decides
                    // whether the Return steps below run.
                    e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                }

                if (!e.Handled && e.Key == Key.Return)
                {
                    // Return always navigates forward, so the direction flag is cleared.
                    boolNavigationPreview = false;
                    // At the last column by display position a valid row advances the selection
                    // one row; an invalid row is held only when the current column is the edge
                    // column from FindLastEditableColumn.
                    if (objDataGridCurrent.CurrentCell.Column != null && objDataGridCurrent.CurrentCell.Column.DisplayIndex == objDataGridCurrent.Columns.Count - 1)
                    {
                        if (grossweightvalid)
                        {
                            objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex + 1);
                        }
                        else
                        {
                            objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                            if (objDataGridCell != null)
                            {
                                intGsColumnBack = FindLastEditableColumn(objDataGridCell.Column.DisplayIndex);
                            }
                            // Example: focused cell at display index 4 and FindLastEditableColumn
                            // returns 4 because nothing to its right qualifies; Return is refused,
                            // the message shown and focus sent back to GROSS_WEIGHT.
                            if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                            {
                                e.Handled = true;
                                ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                            }
                        }
                    }
                    else if (!grossweightvalid)
                    {
                        // Away from the last column the same edge test applies, so on an invalid
                        // row Return is refused only when the current column is the edge column.
                        objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                        if (objDataGridCell != null)
                        {
                            intGsColumnBack = FindLastEditableColumn(objDataGridCell.Column.DisplayIndex);
                        }
                        if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                        {
                            e.Handled = true;
                            ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                            DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                        }
                    }
                }

                // Tab also processes a keyed value first; a true result consumes the key.
                if (!e.Handled && e.Key == Key.Tab)
                {

                    if (boolFieldChangeByKeyIn)
                    {
                        e.Handled = GsTextBox_PreviewLostKeyboardFocus(objFrameworkElementFocus);
                    }
                    if (!e.Handled && (e.KeyboardDevice.Modifiers & ModifierKeys.Shift) == ModifierKeys.Shift)
                    {
                        // Marks the move as backward so the next DataGridControlRetriveFocus scans
                        // right to left.
                        boolNavigationPreview = true;
                        // At the first column of any row but the first, a valid row moves the
                        // selection up; an invalid row is held when the current column equals the
                        // result of FindFirstEditableColumn.
                        if (objDataGridCurrent.CurrentCell.Column != null && objDataGridCurrent.CurrentCell.Column.DisplayIndex == 0 && objDataGridCurrent.SelectedIndex > 0)
                        {
                            if (grossweightvalid)
                            {
                                objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex - 1);
                            }
                            else
                            {
                                objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                                if (objDataGridCell != null)
                                {
                                    intGsColumnBack = FindFirstEditableColumn(objDataGridCell.Column.DisplayIndex);
                                }
                                if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                                {
                                    e.Handled = true;
                                    ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                    DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                                }
                            }
                        }
                        else if (!grossweightvalid)
                        {
                            objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                            if (objDataGridCell != null)
                            {
                                intGsColumnBack = FindFirstEditableColumn(objDataGridCell.Column.DisplayIndex);
                            }
                            if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                            {
                                e.Handled = true;
                                ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                            }
                        }
                    }
                    else if (!e.Handled)
                    {
                        // Plain Tab is forward: the flag is cleared, and at the last column a
                        // valid row moves the selection down one row.
                        boolNavigationPreview = false;
                        if (objDataGridCurrent.CurrentCell.Column != null && objDataGridCurrent.CurrentCell.Column.DisplayIndex == objDataGridCurrent.Columns.Count - 1)
                        {
                            if (grossweightvalid)
                            {
                                objDataGridCurrent.SelectedIndex = (objDataGridCurrent.SelectedIndex + 1);
                            }
                            else
                            {
                                objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                                if (objDataGridCell != null)
                                {
                                    intGsColumnBack = FindLastEditableColumn(objDataGridCell.Column.DisplayIndex);
                                }
                                if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                                {
                                    e.Handled = true;
                                    ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                    DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                                }
                            }
                        }
                        else if (!grossweightvalid)
                        {
                            objDataGridCell = FindVisualParent<DataGridCell>(objFrameworkElementFocus);
                            if (objDataGridCell != null)
                            {
                                intGsColumnBack = FindLastEditableColumn(objDataGridCell.Column.DisplayIndex);
                            }
                            if (objDataGridCurrent.CurrentCell.Column.DisplayIndex == intGsColumnBack)
                            {
                                e.Handled = true;
                                ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                            }
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                // Errors are shown, not rethrown; e.Handled keeps whatever value it had reached.
                ShowException(Ex);
            }
        }
    }
}
