/*
 * Event handlers for a tabbed order window with four levels of data grids, a set of command
 * buttons, tab headers and invoice/DO radio buttons. Most of the state lives in static fields of
 * CommonFunctions, mainly the current grid, text box, focused element and current row, so these
 * handlers and the shared library read and change the same values. Instance flags pass information
 * between events in a fixed order: a mouse press sets boolMouseDown, which BeginningEdit reads and
 * clears; a header press sets boolRowHeader until the button is released; an edit sets
 * boolScanBarcode, which the next GotFocus consumes.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.Browser {
    
    
    /// <summary>
    /// FPS0101R1V21_POSOrdersNewTabletUI
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : System.Windows.Window, System.Windows.Markup.IComponentConnector {
        /// <summary>
        /// On left button release, except on a column header, stores the trimmed text of the
        /// product or service point box into stringLostFocusValue, re-runs
        /// VerifyPOSSOConfirmedR1V21 with the four grids and the buttons, and for the level-4 grid
        /// sets control states from the selected row's POSTED value.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // A header release skips this whole block, but still reaches the level-3 check and
                // the boolRowHeader reset further down.
                if (!(e.OriginalSource is System.Windows.Controls.Primitives.DataGridColumnHeader))
                {
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null)
                    {
                        // Only these two box names count, and text that trims to nothing leaves
                        // stringLostFocusValue as it was.
                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.Name == "txtProduct" || Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.Name == "txtFromServicePoint")
                        {
                            if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent as System.Windows.Controls.TextBox).Text.Trim().Length > 0)
                            {
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringLostFocusValue = (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent as System.Windows.Controls.TextBox).Text.Trim();
                            }
                        }
                    }

                    // Passes null as the first argument, then the four grids and the buttons in a
                    // fixed order; the same call appears in the key-up and got-focus handlers.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.VerifyPOSSOConfirmedR1V21(null,
                        datagridLevel1,
                        datagridLevel2,
                        datagridLevel3,
                        datagridLevel4,
                        btnConfirm,
                        btnSend, BtnPost,
                        btnGeneratePO,
                        btnReturn,
                        btnAdd,
                        btnDelete,
                        btnSave,
                        btnPrint,
                        btnReportPreview,
                        btnCorporateSO,
                        btnHold);

                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent == datagridLevel4)
                    {
                        // A selected row whose POSTED text is exactly "N" gets CtrlsEnabled(3);
                        // POSTED "Y", any other text, or no DataRowView selection (for example the
                        // new-item placeholder) gets CtrlsEnabled(10) and then CtrlsEnabled(2).
                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem is System.Data.DataRowView && (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row["POSTED"].ToString() == "N")
                        {
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(3);
                        }
                        else
                        {
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(10);
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(2);
                        }
                    }
                }
                // Runs for header releases too, calling CtrlsEnabled(11) whenever level 3 is the
                // current grid.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent == datagridLevel3)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel3;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(11);
                }

                // Ends the window opened by a header press in DataGrid_PreviewMouseLeftButtonDown;
                // inside that window DataGrid_GotFocus does not call BeginEdit.
                boolRowHeader = false;
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// After Up or Down, selects all text in the focused GsTextBox and re-verifies the order;
        /// after Down on the new-item placeholder row it may also add a row.
        /// </summary>
        private void DataGrid_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                if (e.Key == System.Windows.Input.Key.Up || e.Key == System.Windows.Input.Key.Down)
                {
                    // The type test also skips a null focus element, so no separate null check is
                    // needed.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus is Evtaren.UserControls.GsTextBox)
                    {
                        ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus as Evtaren.UserControls.GsTextBox) as Evtaren.UserControls.GsTextBox).SelectAll();
                    }

                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.VerifyPOSSOConfirmedR1V21(null,
                        datagridLevel1,
                        datagridLevel2,
                        datagridLevel3,
                        datagridLevel4,
                        btnConfirm,
                        btnSend, BtnPost,
                        btnGeneratePO,
                        btnReturn,
                        btnAdd,
                        btnDelete,
                        btnSave,
                        btnPrint,
                        btnReportPreview,
                        btnCorporateSO,
                        btnHold);
                }

                // InsertNewRow runs only when all of these hold: no search in progress, Down key,
                // cursor on the placeholder row, CheckProcessStatus true for the level-1
                // PROCESS_STATUS column, and a current grid other than level 3. Up never inserts a
                // row.
                if (!Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolSearch && e.Key == System.Windows.Input.Key.Down && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.CurrentItem == System.Windows.Data.CollectionView.NewItemPlaceholder &&
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS") && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel3)
                {
                    InsertNewRow();
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        
        /// <summary>
        /// Handles focus for the grids and for tabLevel1, found by comparing sender. Exactly one of
        /// three branches runs: double-click recovery, switching to level 1, or focus landing on a
        /// grid cell. After that the order is re-verified whenever level 1 has a row selected.
        /// </summary>
        private void DataGrid_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // boolDoubleClick is a one-shot flag: it is cleared here, focus is sent back to
                // the control named by the focused element's Tag, and the event is marked handled.
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolDoubleClick)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolDoubleClick = false;

                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus != null)
                    {
                        // Tag is turned into a string, so the remembered element needs a Tag.
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus.Tag.ToString());
                    }

                    e.Handled = true;
                }
                else if (sender != null && sender == tabLevel1 && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel1)
                {
                    // Runs only when another grid was current; then CtrlsEnabled(15) is called
                    // before CtrlsEnabled(0).
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel1;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(15);
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(0);
                }
                else if (e != null && e.OriginalSource is System.Windows.Controls.DataGridCell)
                {
                    // Only a move into a different grid changes objDataGridCurrent, so clicking
                    // cells within the same grid skips the reselection below.
                    if (sender != null && sender is System.Windows.Controls.DataGrid && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != (sender as System.Windows.Controls.DataGrid))
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = sender as System.Windows.Controls.DataGrid;
                       
                        // Called after objDataGridCurrent has changed, so
                        // DataGrid_SelectionChanged works on the newly focused grid.
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGrid_SelectionChanged();
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(16);

                        // A true status check gives 3, otherwise 4 is applied only if the grid has
                        // a selection; when neither applies, only CtrlsEnabled(16) has run.
                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                        {
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(3);
                        }
                        else if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem != null)
                        {
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                        }
                    }

                    // Edit mode and text selection are skipped while the cursor sits on the
                    // new-item placeholder row.
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.CurrentItem != System.Windows.Data.CollectionView.NewItemPlaceholder)
                    {
                        // Level 1 never enters edit mode from focus, and neither does any grid
                        // while a header press is in progress.
                        if (!boolRowHeader && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel1)
                        {
                            Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.BeginEdit();
                        }

                        if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent != null)
                        {
                            // boolScanBarcode is set by DataGrid_CellEditEnding after a QTY or
                            // UNIT_PRICE change; it is consumed once here, making txtProduct both
                            // the current box and the focused control.
                            if (boolScanBarcode)
                            {
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent = txtProduct;
                                txtProduct.Focus();
                                boolScanBarcode = false;
                            }
                            else
                            {
                                // Without a pending scan, the current box's text is selected so
                                // the next keystroke replaces it.
                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.objTextBoxCurrent.SelectAll();
                            }
                        }
                    }
                }

                // Runs after every branch above, including the double-click one, as long as level
                // 1 has a DataRowView selected.
                if (datagridLevel1.SelectedItem is System.Data.DataRowView)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.VerifyPOSSOConfirmedR1V21(null,
                        datagridLevel1,
                        datagridLevel2,
                        datagridLevel3,
                        datagridLevel4,
                        btnConfirm,
                        btnSend, BtnPost,
                        btnGeneratePO,
                        btnReturn,
                        btnAdd,
                        btnDelete,
                        btnSave,
                        btnPrint,
                        btnReportPreview,
                        btnCorporateSO,
                        btnHold);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #region DataGrid_Events
        #region BeginningEdit
        /// <summary>
        /// Blocks editing of Button-type template columns unless a mouse press came just before or
        /// find mode is on; instead of editing, DataGridControlRetriveFocus moves focus to the
        /// control keyed by the column's SortMemberPath.
        /// </summary>
        private void DataGrid_BeginningEdit(object sender, System.Windows.Controls.DataGridBeginningEditEventArgs e)
        {
            try
            {
                if (e != null && e.Column != null && e.Column.SortMemberPath != null && (e.Column as Evtaren.UserControls.GsDataGridTemplateColumn).GsFieldTypes == Evtaren.UserControls.GsDataGridTemplateColumn._FieldTypes.Button && !boolMouseDown && !Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolFind)
                {
                    // Cancelling stops the cell from switching to edit mode, so the button column
                    // does not open its editor when entered from the keyboard.
                    e.Cancel = true;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGridControlRetriveFocus(e.Column.SortMemberPath);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Cleared on every call, even after an exception, so one mouse press lets at most
                // one BeginningEdit through.
                boolMouseDown = false;
            }
        }
        #endregion
        #region CellEditEnding
        /// <summary>
        /// Commits the cell through DataGrid_CellUpdate, then runs two separate checks, each ending
        /// in KeyDownUpCellEditEnding; if both pass for the same edit, the recalculation runs once
        /// per check.
        /// </summary>
        private void DataGrid_CellEditEnding(object sender, System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            try
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGrid_CellUpdate();

                // The first check needs a grid whose Name contains "datagridLevel2"
                // (datagridLevel21 matches too), a live current row, and a level-1 order whose
                // PROCESS_STATUS is "PENDING".
                if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.Name.ToString().Contains("datagridLevel2")
                    && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem is System.Data.DataRowView
                    && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent.RowState != System.Data.DataRowState.Deleted
                    && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent.RowState != System.Data.DataRowState.Detached
                    && datagridLevel1.SelectedItem is System.Data.DataRowView && (datagridLevel1.SelectedItem as System.Data.DataRowView).Row["PROCESS_STATUS"].ToString() == "PENDING")
                {
                    if (e != null && e.Row.Item is System.Data.DataRowView && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Detached
                         && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Deleted
                         && e.Column != null && e.Column.SortMemberPath != null)
                    {
                        // Only QTY and BEI_ID edits with a non-empty value go on, and only while
                        // GsControlUpdated.boolUpdate is set.
                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "BEI_ID")
                        {
                            if (Evtaren.UserControls.GsControlUpdated.boolUpdate && e.Row != null && (e.Row.Item as System.Data.DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                            {
                                if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row.Table.Columns.Contains("UNIT_PRICE"))
                                {
                                    // Called with the selected row and the edited column name,
                                    // only when the row's table has a UNIT_PRICE column;
                                    // boolUpdate is set to true afterwards.
                                    Evtaren.G8CLS.ValidatationLibrary.GSValidatation.RetrieveDiscAmt_SolveFastMoving((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row, e.Column.SortMemberPath);
                                    Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
                                }

                                // A product change merges duplicates: t2 is scanned for another
                                // line (different PORDI_ID) with the same BEI_ID, and the first
                                // match absorbs the edited line.
                                if (e.Column.SortMemberPath == "BEI_ID")
                                {
                                    System.Data.DataRow[] dataRows = Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Select();
                                    if (dataRows != null)
                                    {
                                        // TryParse leaves a value at 0 when the text does not
                                        // parse, so an empty QTY, DEFAULT_QTY or UNIT_PRICE counts
                                        // as zero.
                                        double double1 = 0;
                                        double double2 = 0;
                                        double double3 = 0;

                                        foreach (System.Data.DataRow dataRow2 in dataRows)
                                        {
                                            if ((datagridLevel2.SelectedItem as System.Data.DataRowView).Row["PORDI_ID"].ToString() != dataRow2["PORDI_ID"].ToString() && (datagridLevel2.SelectedItem as System.Data.DataRowView).Row["BEI_ID"].ToString() == dataRow2["BEI_ID"].ToString())
                                            {
                                                double.TryParse(dataRow2["QTY"].ToString(), out double1);
                                                // DEFAULT_QTY is always read from the first row of
                                                // t1, so t1 needs at least one row when a match is
                                                // found.
                                                double.TryParse(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["DEFAULT_QTY"].ToString(), out double3);
                                                // The existing line grows by DEFAULT_QTY; for
                                                // example, QTY 2 plus DEFAULT_QTY 1 gives 3, and
                                                // with UNIT_PRICE 4.5 the TOTAL_AMT below becomes
                                                // 13.5.
                                                dataRow2["QTY"] = double1 + double3;

                                                System.Data.DataRow dataRow3 = (e.Row.Item as System.Data.DataRowView).Row;

                                                if (boolDoubleclick)
                                                {
                                                    boolDoubleclick = false;
                                                }

                                                // The loop walks the array returned by Select(), not
                                                // the Rows collection, so removing the edited row
                                                // does not change what is being iterated. The
                                                // removed row becomes Detached, which makes the
                                                // second check below skip it.
                                                Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Remove(dataRow3);

                                                double.TryParse(dataRow2["UNIT_PRICE"].ToString(), out double2);
                                                dataRow2["TOTAL_AMT"] = (double1 + double3) * double2;

                                                // Lines already marked "I" or "DEFAULT" keep their
                                                // marker; any other line becomes "U".
                                                if (!(dataRow2["DML_INDICATOR"].ToString() == "I" || dataRow2["DML_INDICATOR"].ToString() == "DEFAULT"))
                                                {
                                                    dataRow2["DML_INDICATOR"] = "U";
                                                }

                                                // Only the first matching line is merged.
                                                break;
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Runs whenever the outer level-2 PENDING check passes, whatever column was
                    // edited.
                    KeyDownUpCellEditEnding(e);
                }

                // The second check needs a live row in a TextBox-type column, no pending mouse
                // press, find mode off and boolUpdate set.
                if (e != null && e.Row.Item is System.Data.DataRowView && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Detached
                     && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Deleted
                && e.Column != null && (e.Column as Evtaren.UserControls.GsDataGridTemplateColumn).GsFieldTypes == Evtaren.UserControls.GsDataGridTemplateColumn._FieldTypes.TextBox
                && !boolMouseDown && !Evtaren.G8CLS.ClientLibrary.CommonFunctions.boolFind && Evtaren.UserControls.GsControlUpdated.boolUpdate)
                {
                    if ((Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != null && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent == datagridLevel2)
                && datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is System.Data.DataRowView && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent.RowState != System.Data.DataRowState.Deleted && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent.RowState != System.Data.DataRowState.Detached
                && e.Column.SortMemberPath != null)
                    {
                        if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE")
                        {
                            if (e.Row != null && e.Row != null && (e.Row.Item as System.Data.DataRowView).Row[e.Column.SortMemberPath].ToString().Length > 0)
                            {
                                // Passes when either QTY or UNIT_PRICE differs from the single
                                // stringPreviousValue; for example, QTY "2", UNIT_PRICE "4.5" and
                                // a previous value of "2" still pass on UNIT_PRICE.
                                if ((datagridLevel2.SelectedItem as System.Data.DataRowView)["QTY"].ToString() != Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringPreviousValue
                                    || (datagridLevel2.SelectedItem as System.Data.DataRowView)["UNIT_PRICE"].ToString() != Evtaren.G8CLS.ClientLibrary.CommonFunctions.stringPreviousValue)
                                {
                                    // Orders that are not "DELIVERED" queue a return to txtProduct
                                    // for the next DataGrid_GotFocus.
                                    if (datagridLevel1.SelectedItem is System.Data.DataRowView && (datagridLevel1.SelectedItem as System.Data.DataRowView)["PROCESS_STATUS"].ToString() != "DELIVERED")
                                    {
                                        boolScanBarcode = true;
                                    }
                                }
                            }
                        }
                    }

                    KeyDownUpCellEditEnding(e);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        /// <summary>
        /// Recalculates amounts after edits to QTY, UNIT_PRICE, DISC_AMT or REFERENCE_NO_1 while
        /// boolUpdate is set. GetSelectedIndex comes before the calculation and SetSelectedIndex
        /// after it, so the selection recorded beforehand is restored once the amounts change.
        /// </summary>
        void KeyDownUpCellEditEnding(System.Windows.Controls.DataGridCellEditEndingEventArgs e)
        {
            try
            {
                if (e != null && e.Column != null && e.Column.SortMemberPath != null && Evtaren.UserControls.GsControlUpdated.boolUpdate)
                {
                    if (e.Column.SortMemberPath == "QTY" || e.Column.SortMemberPath == "UNIT_PRICE" || e.Column.SortMemberPath == "DISC_AMT" || e.Column.SortMemberPath == "REFERENCE_NO_1")
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.GetSelectedIndex(this);

                        if (e.Row.Item is System.Data.DataRowView && (e.Row.Item as System.Data.DataRowView).Row != null
                                        && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Detached && (e.Row.Item as System.Data.DataRowView).Row.RowState != System.Data.DataRowState.Deleted)
                        {
                            // Rows with REFERENCE_6 equal to "Y" are left as they are. When the
                            // edited row is no longer live, for example after the BEI_ID merge
                            // removed it, objDataRowCurrent is recalculated instead.
                            if ((e.Row.Item as System.Data.DataRowView).Row["REFERENCE_6"].ToString() != "Y")
                            {
                                AmountCalclutation((e.Row.Item as System.Data.DataRowView).Row, false);
                            }
                        }
                        else
                        {
                            AmountCalclutation(Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataRowCurrent, false);
                        }

                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.SetSelectedIndex(this);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        #endregion
        #region Sorting

        /// <summary>
        /// The handler neither cancels the event nor marks it handled, so sorting proceeds as the
        /// DataGrid does it by default.
        /// </summary>
        private void DataGrid_Sorting(object sender, System.Windows.Controls.DataGridSortingEventArgs e)
        {
        }

        #endregion
        #region PreviewMouseLeftButtonDown
        /// <summary>
        /// Classifies each left press by the text of OriginalSource.ToString(). A press on a header
        /// border sets boolRowHeader; any other press goes to the shared
        /// DataGrid_PreviewMouseButtonDown. A press on a bullet decorator also re-applies the
        /// checkbox logic to the selected level-2 line.
        /// </summary>
        private void DataGrid_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Set fresh on every press, so a bullet press leaves no trace after the next
                // press.
                if (e.OriginalSource.ToString().Contains("System.Windows.Controls.Primitives.BulletDecorator"))
                    boolBulletDecorator = true;
                else
                    boolBulletDecorator = false;

                // The two conditions are opposites, so each press takes exactly one of these
                // branches.
                if (!(e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder")))
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGrid_PreviewMouseButtonDown(sender, e);
                }
                else if (e.OriginalSource.ToString().Contains("Microsoft.Windows.Themes.DataGridHeaderBorder"))
                {
                    boolRowHeader = true;
                }

                if (boolBulletDecorator)
                {
                    // Always reads level 2's selection, whichever grid raised the event;
                    // unparsable QTY or UNIT_PRICE values reach ChkboxvalBulletDecorator as 0.
                    if (datagridLevel2.SelectedItem != null && datagridLevel2.SelectedItem is System.Data.DataRowView)
                    {
                        double double1 = 0;
                        double double2 = 0;

                        double.TryParse((datagridLevel2.SelectedItem as System.Data.DataRowView).Row["QTY"].ToString(), out double1);
                        double.TryParse((datagridLevel2.SelectedItem as System.Data.DataRowView).Row["UNIT_PRICE"].ToString(), out double2);

                        ChkboxvalBulletDecorator(null, (datagridLevel2.SelectedItem as System.Data.DataRowView).Row, double1, double2);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
            finally
            {
                // Set in finally so it holds even after an exception; DataGrid_BeginningEdit reads
                // it and clears it.
                boolMouseDown = true;
            }
        }
        #endregion
        #region PreviewKeyDown

        /// <summary>
        /// All key handling before the grid sees the key is left to the shared
        /// CommonFunctions.DataGrid_PreviewKeyDown.
        /// </summary>
        private void DataGrid_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.DataGrid_PreviewKeyDown(e);
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        #endregion
        #region PreviewMouseDoubleClick
        private void DataGrid_PreviewMouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                // Double-clicks that start on a Border are marked handled, so they go no further
                // along their route.
                if (e.OriginalSource is System.Windows.Controls.Border)
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
        #endregion
        #region ScrollChanged 

        private void Datagrid_ScrollChanged(object sender, System.Windows.Controls.ScrollChangedEventArgs e)
        {
            try
            {
                // Only level 2 is followed: the totals scroll viewer gets the grid's horizontal
                // offset, so the totals line up with the level-2 columns.
                if (sender == datagridLevel2)
                {
                    scrollviewweTotal1.ScrollToHorizontalOffset((e.OriginalSource as System.Windows.Controls.ScrollViewer).HorizontalOffset);
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Selecting tab 2, 3 or 4 makes that tab's grid current, clears the remembered focus
        /// element and sets control states. If that grid is already current, nothing changes; for
        /// tab 2, datagridLevel21 also counts as already current.
        /// </summary>
        private void Tab_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (sender == tabLevel2
                    && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel2
                     && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel21)
                {
                    // With the focus element cleared, the double-click branch of DataGrid_GotFocus
                    // does not send focus back to a control from the previous grid.
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus = null;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel2;

                    // In each of the three tab branches, a true status check gives CtrlsEnabled(3)
                    // and a false one gives CtrlsEnabled(4).
                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                    }
                }
                else if (sender == tabLevel3
                     && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel3)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus = null;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel3;

                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                    }
                }
                else if (sender == tabLevel4
                     && Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent != datagridLevel4)
                {
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objFrameworkElementFocus = null;
                    Evtaren.G8CLS.ClientLibrary.CommonFunctions.objDataGridCurrent = datagridLevel4;

                    if (Evtaren.G8CLS.ClientLibrary.CommonFunctions.CheckProcessStatus(datagridLevel1, "PROCESS_STATUS"))
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(3);
                    }
                    else
                    {
                        Evtaren.G8CLS.ClientLibrary.CommonFunctions.CtrlsEnabled(4);
                    }
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }

        private void RadioButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Writes GEN_TYPE onto the selected level-1 row: "INVOICE" when rbnInvoice is
                // checked, and "DO" both when rbnDO is checked and when neither is; level 1 must
                // have a DataRowView selected.
                if (rbnInvoice.IsChecked == true)
                {
                    ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row)["GEN_TYPE"] = "INVOICE";
                }
                else if (rbnDO.IsChecked == true)
                {
                    ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row)["GEN_TYPE"] = "DO";
                }
                else
                {
                    ((datagridLevel1.SelectedItem as System.Data.DataRowView).Row)["GEN_TYPE"] = "DO";
                }
            }
            catch (System.Exception ex)
            {
                Evtaren.G8CLS.ClientLibrary.CommonFunctions.ShowException(ex);
            }
        }
    }
}

#pragma warning restore 1591
