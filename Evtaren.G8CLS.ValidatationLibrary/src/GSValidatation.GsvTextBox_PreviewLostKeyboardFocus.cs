using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// This Class is used for Field Validation.
    /// </summary>
    public partial class GSValidatation : ClientLibrary.CommonFunctions
    {

        /// <summary>
        /// This function invokes when control get lost its focus.
        /// </summary>
        /// <param name="sender">Evtaren textbox.</param>
        /// <param name="e">Event Arguments.</param>
        public static bool GsvTextBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Runs on preview lost focus for a text box or date picker. It returns true and sets
            // e.Handled to true when the entry is rejected, which keeps keyboard focus in the
            // field. It returns false when focus may move on. The result is built up in
            // boolFieldValidate, where true always means "rejected".
            bool boolFindChange = false;
            // Declared before the try so that the finally block can read the final verdict. It
            // starts as false, so a call in which no rule runs, for example when the gate below
            // stays closed, returns false and lets focus move on. Every later rule writes to this
            // one variable, so a later assignment can replace an earlier verdict in either
            // direction.
            bool boolFieldValidate = false;
            // Holds whether the header-change block may go ahead. It stays false unless the
            // FOP0105 quotation branch sets it, or the else branch beside it sets it to true for
            // every other field. It is read only by the header-change block, so on fields that
            // never reach that block its value has no effect.
            bool boolValues = false;
            // Serves only as the out target of the EXRATE TryParse further down. The parsed number
            // itself is never read back; the row receives a second conversion of the same text
            // through Convert.ToDecimal.
            decimal decTempEXRATE = 0;
            // Stays null when the sender is a date picker. It is assigned in the text-box branch
            // inside the gate, or in the bookkeeping branch that runs when the gate stays closed.
            UserControls.GsTextBox GsTextBoxLostFocus = null;

            // Every step that can fail sits inside this try. A failed cast, a missing column or a
            // failed conversion in any rule ends in the catch block, which reports the entry as
            // rejected.
            try
            {
                // A date picker has no key-in tracking of its own. This block decides whether its
                // value changed and sets boolFindChange, so the date picker can pass the gate
                // further down.
                if (sender is UserControls.GsDateTimePicker)
                {
                    // A typed date already opens the gate through boolFieldChangeByKeyIn, so this
                    // change detection is needed only when the key-in flag is false, as when the
                    // date came from the calendar popup rather than the keyboard.
                    if (!boolFieldChangeByKeyIn)
                    {
                        // The as-cast cannot give null here, because the type test just above has
                        // already matched the sender.
                        UserControls.GsDateTimePicker objDateTimePicker = sender as UserControls.GsDateTimePicker;

                        System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = null;

                        // DateTimeFormatInformation fills dateTimeFormatInfo through its out
                        // parameter. Each parse in this block passes it as the format provider, so
                        // stringPreviousValue and the picker text are read in the application's
                        // date format.
                        ClientLibrary.CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);

                        DateTime outValueNewDate;
                        // The previous value is parsed with the application's date format. Whether
                        // that parse succeeds decides which of the two branches below applies.
                        bool boolDateTryParseNew = DateTime.TryParse(stringPreviousValue, dateTimeFormatInfo, System.Globalization.DateTimeStyles.None, out outValueNewDate);
                        // A picker with no selected date skips the write-back path entirely. Only
                        // the branch for an unparsable previous value, further down, can still
                        // mark the change in that case.
                        if (objDateTimePicker.SelectedDate.HasValue)
                        {
                            if (boolDateTryParseNew)
                            {
                                DateTime outValue;
                                // This compares whether each text parses as a date, as the strings
                                // "True" and "False", not the two date values. The out variable is
                                // reused only to satisfy the calls.
                                if (DateTime.TryParse(stringPreviousValue, dateTimeFormatInfo, System.Globalization.DateTimeStyles.None, out outValue).ToString() != DateTime.TryParse(objDateTimePicker.EditableDatePickerTextBox.ToString(), dateTimeFormatInfo, System.Globalization.DateTimeStyles.None, out outValue).ToString())
                                {
                                    // The write path needs a grid, a picker that is not a
                                    // GsProductedField, and a selected item that is a real data
                                    // row. The new-item placeholder row fails the DataRowView
                                    // test, so a date picked there is neither written nor flagged
                                    // as a change on this path.
                                    if (objDataGridCurrent != null && !(sender as UserControls.GsDateTimePicker).GsProductedField && objDataGridCurrent.SelectedItem is DataRowView)
                                    {
                                        // boolFindChange is set before the focus-target test that
                                        // follows. So even when focus is moving into the calendar
                                        // and nothing is written, the gate further down still
                                        // opens for this call.
                                        boolFindChange = true;
                                        // Nothing is written while focus moves into the picker's
                                        // own calendar popup (a month item, a day button or the
                                        // calendar itself). Clicking a day would otherwise store
                                        // the half-edited value before a day is chosen. The Tag
                                        // must also name a column of the selected row, or the
                                        // indexer would throw.
                                        if (e != null && !(e.NewFocus is UserControls.GsMonthCalendarItem) && !(e.NewFocus is System.Windows.Controls.Primitives.CalendarDayButton) &&
                                            !(e.NewFocus is System.Windows.Controls.Calendar) && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView &&
                                            objDateTimePicker.Tag != null && objDateTimePicker.Tag.ToString().Length > 0 && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(objDateTimePicker.Tag.ToString()))
                                        {
                                            // These screens take the value from SelectDate, while
                                            // all others take it from SelectedDate.
                                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") ||
                                                objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120"))
                                            {
                                                (objDataGridCurrent.SelectedItem as DataRowView).Row[objDateTimePicker.Tag.ToString()] = Convert.ToDateTime(objDateTimePicker.SelectDate);
                                            }
                                            else
                                            {
                                                (objDataGridCurrent.SelectedItem as DataRowView).Row[objDateTimePicker.Tag.ToString()] = Convert.ToDateTime(objDateTimePicker.SelectedDate);
                                            }
                                            // Marks the grid data as modified, so the write made
                                            // directly to the row counts as an unsaved change.
                                            UserControls.GsControlUpdated.boolUpdate = true;
                                        }
                                    }
                                }
                            }
                        }
                        // When the previous value was not a valid date, any edit in a writable
                        // picker counts as a change, even if the picker now holds no date.
                        if (!boolDateTryParseNew)
                        {
                            // These are the same three conditions as on the write path, so a
                            // protected picker, or a grid whose selection is not a data row, never
                            // opens the gate this way.
                            if (objDataGridCurrent != null && !(sender as UserControls.GsDateTimePicker).GsProductedField && objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                // No value is written on this path; only the gate flag is raised,
                                // and the checks after the gate read the picker itself.
                                boolFindChange = true;
                            }
                        }
                    }
                }

                // The checks run only once per change: nothing else is already searching
                // (boolFind), repeated calls are allowed, a page is open, and the value was either
                // typed in or changed through the date picker. Otherwise only the bookkeeping in
                // the else-if branch below runs.
                if (!boolFind && boolAvoidRepeatedCall && objPageCurrent != null && (boolFieldChangeByKeyIn || boolFindChange))
                {
                    // The control's empty value is normalised before the validators read it, so
                    // the rules see a cleared field in the same form every time.
                    SetDBNull(sender);
                    // e is null when the method is called from code rather than by the focus
                    // event. Without event args a rejection cannot travel in e.Handled, so the
                    // else branch takes the verdict straight from the validation manager.
                    if (e != null)
                    {
                        // SetDBNull has already run at this point, so the shared Validation step
                        // sees the normalised empty value. Its verdict arrives through e.Handled,
                        // which the next statement tests.
                        Validation(sender, e);
                        // When the shared Validation step has already rejected the entry through
                        // e.Handled, the method stops here and returns true, so none of the screen
                        // rules below run. boolFieldValidate is set to true first, so the
                        // finally block keeps the key-in flag.
                        if (e.Handled) { boolFieldValidate = true; return true; }
                        // With event args, the outcome of the shared step travels in e.Handled.
                        // The local result therefore starts again from "accepted" for the screen
                        // rules below.
                        boolFieldValidate = false;
                    }
                    else
                    {
                        // A new validation manager is created for each programmatic call, and
                        // nothing from it is kept after the verdict has been read.
                        GSValidationManager.clsValidationManager objValidationManager = new GSValidationManager.clsValidationManager();
                        // Without event args, as in a programmatic call, the validation manager is
                        // used directly. Its result is negated because Validator reports true for
                        // a valid value, while this method uses true for rejected.
                        boolFieldValidate = !objValidationManager.Validator(sender, true);
                    }
                    // Only text boxes enter the rule chain that follows. A date picker skips
                    // straight to the date rules after it, carrying the verdict from the shared
                    // step.
                    if (sender is UserControls.GsTextBox)
                    {
                        // The cast result stays in GsTextBoxLostFocus for the rest of the method,
                        // including the weight, gross-versus-net and stock checks at the end,
                        // which read its Tag.
                        GsTextBoxLostFocus = sender as UserControls.GsTextBox;
                        // Only tagged, writable, non-Normal boxes with text are checked. An empty
                        // box skips every rule in this block, including the foreign key check.
                        if (GsTextBoxLostFocus.Text.Trim().Length > 0 && GsTextBoxLostFocus.Tag != null && !GsTextBoxLostFocus.GsProductedField &&
                            GsTextBoxLostFocus.GsFieldType != UserControls.GsTextBox._FieldType.Normal)
                        {
                            // The version-specific handler runs first. When it sets
                            // boolVersionPreviewLost, it has taken over this field, and the
                            // generic rules below are skipped in favour of the foreign key check
                            // only.
                            GsvTextBox_PreviewLostKeyboardFocusVer(sender, e);

                            // The flag is read right after the version handler returns, and the
                            // finally block clears it on every exit, so a value raised for one
                            // field does not carry over to the next. When it is raised, control
                            // skips this whole block and reaches the foreign key test after it,
                            // whose result can still reject the entry.
                            if (!boolVersionPreviewLost)
                            {
                                //Customized Validation
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0105") && GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "QTN_ID" && GsTextBoxLostFocus.GsFieldSource.ToString() == "Quotationno")
                                {
                                    // On FOP0105, a quotation number is looked up through the
                                    // validation service first. The outcome is kept in boolValues,
                                    // which the header-change block below requires before it
                                    // clears any child rows.
                                    Evtaren.G8CLS.Proxy.Validation.clsValidation objClsValidation = new Proxy.Validation.clsValidation(ServiceSettings(objPageCurrent.Tag.ToString()));
                                    // The trimmed text is sent to the contract lookup, together
                                    // with service settings chosen by the page Tag. stringStatus
                                    // and stringResult are class-level fields filled through the
                                    // out parameters, so the messages shown next read what this
                                    // call returned.
                                    objClsValidation.RetrieveOrderContractR1V1(((TextBox)GsTextBoxLostFocus).Text.Trim(), out stringStatus, out stringResult);
                                    // Any status other than SUCCESS enters this block. A status
                                    // that is neither SUCCESS nor FAILED matches neither inner
                                    // branch, shows no message and leaves boolValues false.
                                    if (stringStatus != "SUCCESS")
                                    {
                                        // A FAILED status that reports a contract error is a
                                        // warning the user may accept. Answering Yes still allows
                                        // the change to go ahead.
                                        if (stringResult[1].Contains("ERROR-THIS CONTRACT") && stringStatus == "FAILED")
                                        {
                                            // The answer to this confirmation only decides
                                            // boolValues. It never sets boolFieldValidate, so the
                                            // entry itself is not rejected whichever button is
                                            // pressed.
                                            MessageBoxResult messageBoxResult = ShowConfirmMessage("SYS_MSG_CLS_00218");
                                            if (messageBoxResult == MessageBoxResult.Yes)
                                            {
                                                boolValues = true;
                                            }
                                            else
                                            {
                                                // Any answer other than Yes leaves the header-change
                                                // block disabled for this call, so no child rows are
                                                // touched and the typed text stays in the box.
                                                boolValues = false;
                                            }
                                        }
                                        else if (stringStatus == "FAILED" && !stringResult[1].Contains("ERROR-THIS CONTRACT"))
                                        {
                                            // Any other failure is shown as an error, and
                                            // boolValues stays false, so no dependent rows are
                                            // cleared.
                                            ShowErrorMessage(stringResult);
                                        }
                                    }

                                    // SUCCESS counts only when the box still holds text. This
                                    // matters because the service call above used the trimmed
                                    // text.
                                    if (stringStatus == "SUCCESS" && ((TextBox)GsTextBoxLostFocus).Text.Trim().Length > 0)
                                    {
                                        // Together with the branches above, this leaves boolValues
                                        // true on SUCCESS with text in the box or on an accepted
                                        // contract warning, and false on any other failure.
                                        boolValues = true;
                                    }
                                }
                                else
                                {
                                    // Every other field and screen skips the contract lookup, so
                                    // the header-change rules below always proceed for them.
                                    boolValues = true;
                                }
                                //End of Customized Validation

                                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    // The current row is taken again from the grid here, because
                                    // the version handler or the service call may have run while
                                    // the selection changed.
                                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                }

                                // The header-change and field-specific rules run only when the
                                // shared step accepted the entry. When the grid's selection is not
                                // a data row, the refresh just above does not overwrite
                                // objDataRowCurrent, so the row from an earlier call is used.
                                if (!boolFieldValidate && objDataRowCurrent != null && objDataGridCurrent != null)
                                {
                                    // This handles a change to a header reference (customer,
                                    // quotation, country, city, warehouse, product type, contract
                                    // or BL number) on the first-level grid of the listed screens,
                                    // when the text differs from its value before editing. Detail
                                    // rows built from the old value become stale. So the user is
                                    // asked before they are cleared.
                                    if ((GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID" || GsTextBoxLostFocus.Tag.ToString() == "QTN_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID" || GsTextBoxLostFocus.Tag.ToString() == "TO_BEDC_ID" || GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "BEPDTT_ID" || GsTextBoxLostFocus.Tag.ToString() == "CONTRACT_ID" || GsTextBoxLostFocus.Tag.ToString() == "BL_NO") &&
                                        objDataGridCurrent.Name.StartsWith("datagridLevel1") && ((TextBox)GsTextBoxLostFocus).Text.Length > 0 && !GsTextBoxLostFocus.GsProductedField && stringPreviousValue != ((TextBox)GsTextBoxLostFocus).Text &&
                                        (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM03") ||
                                         objPageCurrent.Tag.ToString().StartsWith("FBL02") || objPageCurrent.Tag.ToString().StartsWith("FBL0303") ||
                                         objPageCurrent.Tag.ToString().StartsWith("FWM0501") || objPageCurrent.Tag.ToString().StartsWith("FWM0403") ||
                                         objPageCurrent.Tag.ToString().StartsWith("FWM060") || objPageCurrent.Tag.ToString().StartsWith("FWM0331") ||
                                         objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337")))
                                    {
                                        // When boolValues is false, for example after a failed
                                        // contract lookup or a declined contract warning on
                                        // FOP0105, this whole block is skipped: nothing is
                                        // cleared, nothing is asked, and the box keeps the new
                                        // text.
                                        if (boolValues)
                                        {
                                            // The operators short-circuit, so the confirmation
                                            // dialog appears only when a previous value was
                                            // recorded, the field is not CONTRACT_ID, and the row
                                            // actually has child rows. CONTRACT_ID always goes
                                            // through here because it asks its own question
                                            // further down.
                                            if (objDataGridCurrent == null || stringRemoveChildValue == null || (((TextBox)GsTextBoxLostFocus).Tag.ToString() == "CONTRACT_ID" ||
                                                (objDataGridCurrent.SelectedItem is DataRowView && !CheckChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row)) ||
                                                ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes || ((TextBox)GsTextBoxLostFocus).Tag.ToString() == "CONTRACT_ID"))
                                            {

                                                // Rows are removed only when the text really differs
                                                // from the value recorded before editing. Retyping
                                                // the same code keeps the detail rows.
                                                if (stringRemoveChildValue != null && stringRemoveChildValue != ((TextBox)GsTextBoxLostFocus).Text.Trim() && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                                {
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL010"))
                                                    {
                                                        // In every call here, the table names and the
                                                        // relation paths are passed as two arrays of equal
                                                        // length, in matching order. t2 pairs with Child0,
                                                        // t3 with Child1, and so on.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3" }, new string[] { "Child0", "Child1" });
                                                    }
                                                    else if ((GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID" || GsTextBoxLostFocus.Tag.ToString() == "TO_BEDC_ID" ||
                                                             GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" ||
                                                             GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID" || GsTextBoxLostFocus.Tag.ToString() == "TERMINAL_ID") &&
                                                             (objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0334")))
                                                    {
                                                        // The order of this else-if chain matters: the first
                                                        // branch that matches wins. On FWM0301, FWM0333 and
                                                        // FWM0334, a customer change clears only Child0,
                                                        // even though later branches would clear more for
                                                        // other screens.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });

                                                    }
                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID" && objPageCurrent.Tag.ToString().StartsWith("FWM03"))
                                                    {
                                                        // Customer changes on the remaining FWM03 screens
                                                        // clear only the Child0 table t2, the same as the
                                                        // three screens matched by the branch before.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });

                                                    }
                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID" && (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM06")))
                                                    {
                                                        // On FOP0201 and FWM06, a customer change also
                                                        // clears the grandchild level under Child1.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3", "t4" }, new string[] { "Child0", "Child1", "Child1/GrandChild1" });
                                                    }
                                                    else if ((GsTextBoxLostFocus.Tag.ToString() == "BEPDTT_ID" || GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID" ||
                                                        GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID") && objPageCurrent.Tag.ToString().StartsWith("FWM06"))
                                                    {
                                                        // On FWM06, a product type, warehouse, country or
                                                        // city change clears the same three tables as a
                                                        // customer change does in the branch before it.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3", "t4" }, new string[] { "Child0", "Child1", "Child1/GrandChild1" });
                                                    }

                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID" || GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID")
                                                    {
                                                        // A customer or warehouse change reaches here on
                                                        // screens that none of the earlier branches matched.
                                                        // Only FOP0 screens remove anything; on the others
                                                        // no rows are removed, but the recorded value is
                                                        // still cleared after this chain.
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0"))
                                                        {
                                                            // On FOP0 screens, a customer or warehouse change
                                                            // clears every level from t2 to t8. The paths that
                                                            // contain a slash name grandchild tables under a
                                                            // child relation.
                                                            RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3", "t4", "t5", "t6", "t7", "t8" }, new string[] { "Child0", "Child0/GrandChild", "Child1", "Child1/GrandChild1", "Child2", "Child3", "Child4" });
                                                        }
                                                    }
                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "QTN_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" ||
                                                             GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID" || GsTextBoxLostFocus.Tag.ToString() == "BEPDTT_ID")
                                                    {
                                                        // Quotation, country, city and product type changes
                                                        // get the same seven-table clear as customers and
                                                        // warehouses, again only on FOP0 screens.
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0"))
                                                        {
                                                            RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3", "t4", "t5", "t6", "t7", "t8" }, new string[] { "Child0", "Child0/GrandChild", "Child1", "Child1/GrandChild1", "Child2", "Child3", "Child4" });
                                                        }
                                                    }
                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "CONTRACT_ID")
                                                    {
                                                        // CONTRACT_ID skipped the shared confirmation in the
                                                        // outer condition, so this branch asks its own
                                                        // question. CheckChildRowsR1V9 decides whether there
                                                        // is anything to clear at all.
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0"))
                                                        {
                                                            // A contract change clears only the Child1 tables,
                                                            // and only after its own confirmation. When there
                                                            // are no such rows, nothing is cleared and nothing
                                                            // is asked.
                                                            if (objDataGridCurrent.SelectedItem is DataRowView && CheckChildRowsR1V9(((DataRowView)objDataGridCurrent.SelectedItem).Row))
                                                            {
                                                                // Yes clears the Child1 tables t4 and t5. Any other
                                                                // answer puts stringPreviousValue back into the box,
                                                                // so the contract reverts to the value it had before
                                                                // editing.
                                                                if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                                {
                                                                    RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t4", "t5" }, new string[] { "Child1", "Child1/GrandChild1" });
                                                                }
                                                                else
                                                                {
                                                                    ((TextBox)GsTextBoxLostFocus).Text = stringPreviousValue;
                                                                }

                                                            }

                                                        }
                                                    }
                                                    else if (GsTextBoxLostFocus.Tag.ToString() == "BL_NO")
                                                    {
                                                        // A BL_NO change clears only the Child0 table t2,
                                                        // and only on FWM0331, FWM0335 and FWM0337.
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337"))
                                                        {
                                                            RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2" }, new string[] { "Child0" });
                                                        }
                                                    }
                                                    // The recorded value is cleared after any removal
                                                    // attempt. The next edit then starts a fresh
                                                    // comparison instead of one against a stale value.
                                                    stringRemoveChildValue = null;
                                                    stringRemoveChildValue = null;
                                                }
                                            }
                                            else
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = stringRemoveChildValue;
                                                ((TextBox)GsTextBoxLostFocus).Text = stringPreviousValue;
                                                // The remembered customer follows the restored text,
                                                // so the later comparisons against
                                                // stringRemoveChildValue treat the field as
                                                // unchanged.
                                                stringSelectedCustomerID = ((TextBox)GsTextBoxLostFocus).Text;
                                                // After a declined confirmation the recorded value
                                                // is dropped. On the next pass
                                                // stringRemoveChildValue is null, so the outer test
                                                // succeeds without a question, the removal test
                                                // fails, and the rows are left alone.
                                                stringRemoveChildValue = null;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This handles fields outside the header list. FBL0301 and
                                        // FBL05 each have one field that clears all child rows of
                                        // the current row, but only after the user confirms.
                                        if (GsTextBoxLostFocus.Tag.ToString() == "ARSTG_ID" && objPageCurrent.Tag.ToString().StartsWith("FBL0301"))
                                        {
                                            // A confirmation is needed only when a recorded value
                                            // exists, it differs from the new text, and the row
                                            // really has children. Any other case leaves the rows
                                            // alone without asking.
                                            if (stringRemoveChildValue != null && stringRemoveChildValue != ((TextBox)GsTextBoxLostFocus).Text.Trim() && CheckChildRows(objDataRowCurrent))
                                            {
                                                // Declining puts back stringRemoveChildValue, the
                                                // value recorded before the edit, rather than
                                                // stringPreviousValue as the header branches do.
                                                if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                {
                                                    // After the removal the recorded value is cleared,
                                                    // so a second focus loss with the same text neither
                                                    // asks again nor removes again, because the first
                                                    // test needs a recorded value.
                                                    RemoveChildRows(objDataRowCurrent);
                                                    stringRemoveChildValue = null;
                                                }
                                                else
                                                {
                                                    ((TextBox)GsTextBoxLostFocus).Text = stringRemoveChildValue;
                                                    stringRemoveChildValue = null;
                                                }
                                            }
                                        }
                                        else if (GsTextBoxLostFocus.Tag.ToString() == "DEP_ID" && objPageCurrent.Tag.ToString().StartsWith("FBL05"))
                                        {
                                            // The same rule as for ARSTG_ID on FBL0301, applied to
                                            // DEP_ID on FBL05: a recorded value must exist, differ
                                            // from the trimmed text, and the current row must have
                                            // child rows.
                                            if (stringRemoveChildValue != null && stringRemoveChildValue != ((TextBox)GsTextBoxLostFocus).Text.Trim() && CheckChildRows(objDataRowCurrent))
                                            {
                                                if (ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes)
                                                {
                                                    RemoveChildRows(objDataRowCurrent);
                                                    stringRemoveChildValue = null;
                                                }
                                                else
                                                {
                                                    ((TextBox)GsTextBoxLostFocus).Text = stringRemoveChildValue;
                                                    stringRemoveChildValue = null;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // On sales screens, a product or customer change
                                            // empties the Child1 table t3, but only when t3
                                            // already holds rows.
                                            if (GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "BEPDTT_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID")
                                            {
                                                // Tables.Contains is tested before the t3 indexer,
                                                // so a sales screen without a t3 table skips this
                                                // rule instead of failing on a missing table.
                                                // Screens whose Tag does not start with FSL never
                                                // enter it.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FSL") && objDatasetTosave.Tables.Contains("t3") && objDatasetTosave.Tables["t3"].Rows.Count > 0)
                                                {

                                                    // The operators short-circuit, so the confirmation
                                                    // (message 00182) shows only when a previous value
                                                    // was recorded, it differs from the remembered
                                                    // customer, and child rows exist. In every other
                                                    // case, t3 is cleared without a question.
                                                    if (objDataGridCurrent == null || stringRemoveChildValue == null || stringSelectedCustomerID == stringRemoveChildValue
                                                        || (objDataGridCurrent.SelectedItem is DataRowView && !CheckChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row) || ShowConfirmMessage("SYS_MSG_CLS_00182") == MessageBoxResult.Yes))
                                                    {
                                                        // Only the Child1 table t3 is cleared here; t2 keeps
                                                        // its rows.
                                                        RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t3" }, new string[] { "Child1" });
                                                        stringRemoveChildValue = null;
                                                    }
                                                    else
                                                    {
                                                        ((TextBox)GsTextBoxLostFocus).Text = stringPreviousValue;
                                                        // Declining puts stringPreviousValue back into the
                                                        // box, and t3 keeps its rows.
                                                        stringRemoveChildValue = null;
                                                    }
                                                }
                                            }
                                            // This if and the customer rule before it are
                                            // standalone statements. Matching either one does not
                                            // stop the else-if chain that starts with the next
                                            // BECTY_ID test.
                                            if (GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID")
                                            {
                                                // Only FSL0106 and FSL0109 use the variant that
                                                // looks at both t2 and t3. Example: t2 empty and t3
                                                // with two rows still lead to the clear.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109"))
                                                {
                                                    // On FSL0106 and FSL0109, a change of city or
                                                    // country clears both t2 and t3 whenever either one
                                                    // has rows. Both tables are indexed by name, so both
                                                    // must exist in the dataset on these screens.
                                                    if (objDatasetTosave.Tables["t2"].Rows.Count > 0 || objDatasetTosave.Tables["t3"].Rows.Count > 0)
                                                    {

                                                        // Because of the short-circuit order, no question is
                                                        // asked when nothing was recorded, when the recorded
                                                        // value equals stringSelectedCustomerID, or when the
                                                        // row has no child rows; in each of those cases t2
                                                        // and t3 are cleared at once.
                                                        if (objDataGridCurrent == null || stringRemoveChildValue == null || stringSelectedCustomerID == stringRemoveChildValue
                                                            || (objDataGridCurrent.SelectedItem is DataRowView && !CheckChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row) || ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes))
                                                        {
                                                            RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3" }, new string[] { "Child0", "Child1" });
                                                            stringRemoveChildValue = null;
                                                        }
                                                        else
                                                        {
                                                            ((TextBox)GsTextBoxLostFocus).Text = stringPreviousValue;
                                                            stringRemoveChildValue = null;
                                                        }
                                                    }
                                                }
                                            }
                                            // The else-if chain for the field-specific checkers
                                            // hangs off this if. A BECTY_ID or BECTYL_ID field
                                            // therefore never reaches those checkers, while every
                                            // other tag falls through to them.
                                            if (GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID")
                                            {
                                                // FSL0107 and FSL0108 share this variant, which
                                                // tests the row count of t2 only.
                                                if (objPageCurrent.Tag.ToString().StartsWith("FSL0107") || objPageCurrent.Tag.ToString().StartsWith("FSL0108"))
                                                {
                                                    // On FSL0107 and FSL0108, only the t2 row count is
                                                    // tested, but the clearing still covers t2 and t3.
                                                    if (objDatasetTosave.Tables["t2"].Rows.Count > 0)
                                                    {

                                                        // Any answer but Yes leaves t2 and t3 alone and puts
                                                        // stringPreviousValue back into the box.
                                                        if (objDataGridCurrent == null || stringRemoveChildValue == null || stringSelectedCustomerID == stringRemoveChildValue
                                                            || (objDataGridCurrent.SelectedItem is DataRowView && !CheckChildRows(((DataRowView)objDataGridCurrent.SelectedItem).Row) || ShowConfirmMessage("SYS_MSG_00146") == MessageBoxResult.Yes))
                                                        {
                                                            RemoveChild1Rows(((DataRowView)objDataGridCurrent.SelectedItem).Row, "t1", new string[] { "t2", "t3" }, new string[] { "Child0", "Child1" });
                                                            stringRemoveChildValue = null;
                                                        }
                                                        else
                                                        {
                                                            ((TextBox)GsTextBoxLostFocus).Text = stringPreviousValue;
                                                            stringRemoveChildValue = null;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "LOT_NO" && objPageCurrent.Tag.ToString().StartsWith("FPU0105R1V19"))
                                            {
                                                // The page Tag is matched by prefix including its
                                                // version suffix, so only FPU0105R1V19 screens route
                                                // LOT_NO here; LOT_NO on other FPU0105 versions
                                                // falls through the whole chain without a check.
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // From here on, each branch routes one field on one
                                                    // screen to its own checker and stores the rejection
                                                    // flag. Protected fields are never checked. Only the
                                                    // first matching branch runs.
                                                    boolFieldValidate = ValidateLotNoR1V19(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "QTY_ORDERED" || GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED") && objPageCurrent.Tag.ToString().StartsWith("FOP0205R1V23"))
                                            {
                                                // Because this branch comes before the broader
                                                // QTY_CANCELLED rule for FOP0205, a cancelled
                                                // quantity on FOP0205R1V23 goes to CheckADNOrderQty
                                                // and never to CheckCancelQty.
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckADNOrderQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" && objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // On FOP0138 the cancelled quantity has its own
                                                    // checker; RECEIVED_QTY on the same screen is routed
                                                    // to CheckOrderQty further down.
                                                    boolFieldValidate = CheckPltRegistrationCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" && objPageCurrent.Tag.ToString().StartsWith("FWM0336"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // The checker's return value becomes the rejection
                                                    // flag directly, true meaning the quantity is
                                                    // refused and focus stays in the box.
                                                    boolFieldValidate = CheckStcokConsolidationQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" || GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "UOM_QTY") &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") ||
                                                 objPageCurrent.Tag.ToString().StartsWith("FOP0205") || objPageCurrent.Tag.ToString().StartsWith("FOP0202")))
                                            {
                                                // QTY, UOM_QTY and QTY_CANCELLED on these FOP
                                                // screens share CheckCancelQty. FOP0202 also appears
                                                // in the QTY_PICKED branch further down, but with a
                                                // different tag, so the two never compete.
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "ENTER_QTY" && objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // ENTER_QTY on FOP0203 uses the same cancel-quantity
                                                    // checker as the branch before.
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254") || objPageCurrent.Tag.ToString().StartsWith("FWM0268")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // On FSL0202, FSL0254 and FWM0268 only the cancelled
                                                    // quantity is checked here; QTY on FSL0202R1V19 is
                                                    // routed to CheckOrderQty further down.
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_PICKED" && objPageCurrent.Tag.ToString().StartsWith("FSL0205"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // QTY_PICKED on FSL0205 uses CheckCancelQty, while
                                                    // on FOP0202, FOP0219 and FOP0217 the same tag goes
                                                    // to CheckPickedQty in the next branch.
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_PICKED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0202") || objPageCurrent.Tag.ToString().StartsWith("FOP0219") || objPageCurrent.Tag.ToString().StartsWith("FOP0217")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckPickedQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "GRN_QTY") && objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // Both QTY and GRN_QTY on FOP0102 go to CheckGRNQty.
                                                    boolFieldValidate = CheckGRNQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_TO_PICK" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FSL0221") || objPageCurrent.Tag.ToString().StartsWith("FSL0255")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // QTY_TO_PICK on FSL0221 and FSL0255 uses
                                                    // CheckRecivedQty.
                                                    boolFieldValidate = CheckRecivedQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" && objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                                            {

                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // On FOP0103, QTY goes to CheckReceivingGRNQty and
                                                    // QTY_CANCELLED to CheckGRNCancelQty in the next
                                                    // branch; REFERENCE_NO and INVOICE_NO on the same
                                                    // screen are checked in the inner chain.
                                                    boolFieldValidate = CheckReceivingGRNQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0116") || objPageCurrent.Tag.ToString().StartsWith("FOP0224")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckGRNCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0126")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "GRN_QTY" || GsTextBoxLostFocus.Tag.ToString() == "QTY") &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0113") || objPageCurrent.Tag.ToString().StartsWith("FOP0112")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // FOP0112 and FOP0113 check GRN_QTY and QTY with the
                                                    // warehouse-receiving variant.
                                                    boolFieldValidate = CheckWHReceivingGRNQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "TOTAL_QTY" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // TOTAL_QTY uses the same eight screens as
                                                    // GROSS_WEIGHT in the inner chain, where
                                                    // CheckTransPortWeight applies instead.
                                                    boolFieldValidate = CheckTransPortQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" && objPageCurrent.Tag.ToString().StartsWith("FWM0303"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // QTY on FWM0303 goes to CheckStockMgmtQty.
                                                    // COST_PRICE and SELLING_PRICE on FWM0303 are
                                                    // handled in the price branch of the inner chain.
                                                    boolFieldValidate = CheckStockMgmtQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FSL0202R1V19") || objPageCurrent.Tag.ToString().StartsWith("FSL0248")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // FSL0202R1V19 is matched by its full versioned
                                                    // prefix, so QTY on other FSL0202 versions is not
                                                    // routed here.
                                                    boolFieldValidate = CheckOrderQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0225") || objPageCurrent.Tag.ToString().StartsWith("FOP0240")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckOrderQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "RECEIVED_QTY" && objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // RECEIVED_QTY on FOP0138 is checked with the same
                                                    // order-quantity checker as QTY on FOP0225, FOP0240,
                                                    // FSL0202R1V19 and FSL0248.
                                                    boolFieldValidate = CheckOrderQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY" && objPageCurrent.Tag.ToString().StartsWith("FPU0105") && (!objPageCurrent.Tag.ToString().StartsWith("FPU0105R1V21")))
                                            {
                                                // The second test excludes FPU0105R1V21. Example:
                                                // tag FPU0105R1V19 passes both tests, while
                                                // FPU0105R1V21 passes the first and fails the
                                                // second, so its QTY reaches no checker in this
                                                // chain.
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    boolFieldValidate = CheckCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "CARTON_PER_PALLET" && objPageCurrent.Tag.ToString().StartsWith("FCL0504"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // CARTON_PER_PALLET on FCL0504 goes to
                                                    // CheckQtyPerCtn.
                                                    boolFieldValidate = CheckQtyPerCtn(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "RETURN_QTY" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // RETURN_QTY on FPS0101 uses CheckReturnPOSQty;
                                                    // RETURN_POS_ID on the same screen is checked
                                                    // separately further down.
                                                    boolFieldValidate = CheckReturnPOSQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "MAXIMUM_QTY" || GsTextBoxLostFocus.Tag.ToString() == "MINIMUM_QTY") && objPageCurrent.Tag.ToString().StartsWith("FWM0501"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // Both ends of the range on FWM0501, MAXIMUM_QTY and
                                                    // MINIMUM_QTY, go to CheckReplenishConfigQty.
                                                    boolFieldValidate = CheckReplenishConfigQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FOP0234") || objPageCurrent.Tag.ToString().StartsWith("FOP0236") || objPageCurrent.Tag.ToString().StartsWith("FOP0241")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // Cancelled quantities on FOP0234, FOP0236 and
                                                    // FOP0241 use the picking variant of the cancel
                                                    // check.
                                                    boolFieldValidate = CheckPickingCancelQty(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_PICKED" &&
                                                (objPageCurrent.Tag.ToString().StartsWith("FSL0249") || objPageCurrent.Tag.ToString().StartsWith("FSL0256")))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // QTY_PICKED on FSL0249 and FSL0256 goes to
                                                    // CheckDecimalQty.
                                                    boolFieldValidate = CheckDecimalQty(GsTextBoxLostFocus);

                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "DISC_AMT" && objPageCurrent.Tag.ToString().StartsWith("FPS0101") &&
                                                objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // DISC_AMT on FPS0101 is split by grid: on
                                                    // datagridLevel2 it goes to ValidatePOSPercentage,
                                                    // and on any other grid it reaches the rounded-down
                                                    // total check further down.
                                                    boolFieldValidate = ValidatePOSPercentage(GsTextBoxLostFocus);

                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "DISCOUNT" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // DISCOUNT on FPS0101 has no grid condition and goes
                                                    // to ValidatePOSPaymentPercentage.
                                                    boolFieldValidate = ValidatePOSPaymentPercentage(GsTextBoxLostFocus);

                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_NO_1" && objPageCurrent.Tag.ToString().StartsWith("FPS0101")
                                                && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // REFERENCE_NO_1 is checked with
                                                    // ValidatePOSDiscAmount only on the level 2 grid; on
                                                    // other grids of FPS0101 it matches nothing in this
                                                    // chain.
                                                    boolFieldValidate = ValidatePOSDiscAmount(GsTextBoxLostFocus);

                                                }
                                            }

                                            else if ((GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "BEI_ID") && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                // This branch never rejects: boolFieldValidate keeps
                                                // the value it had, and only the row is updated.
                                                if (!GsTextBoxLostFocus.GsProductedField && objDataGridCurrent != null)
                                                {

                                                    // The new-item placeholder row is not a DataRowView.
                                                    // This check stops the cast below from passing null
                                                    // to the discount lookup.
                                                    if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                                                    {
                                                        // The selected row and the tag, QTY or BEI_ID, are
                                                        // handed over; nothing returned from this call is
                                                        // read here.
                                                        RetrieveDiscAmt_SolveFastMoving((objDataGridCurrent.SelectedItem as DataRowView).Row, GsTextBoxLostFocus.Tag.ToString());
                                                        // Recomputing the discount writes into the row
                                                        // directly. This flag marks the grid as modified so
                                                        // the change is saved.
                                                        UserControls.GsControlUpdated.boolUpdate = true;

                                                    }

                                                }
                                            }

                                            else if (GsTextBoxLostFocus.Tag.ToString() == "GROSS_AMOUNT" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                // Checks that the payments entered do not exceed the
                                                // rounded-down total. The row being edited has not
                                                // received the typed value yet, so its typed text is
                                                // used in place of the stored amount. Example:
                                                // rounded-down total 100, another payment of 60, and
                                                // 50 typed here gives 110, which is over 100, so the
                                                // entry is rejected.
                                                double dblRoundDownAmt = 0.0, dblPaymentAmt = 0.0, dblTotalPaymentAmt = 0.0;
                                                // Filled from t4 only when the guard that follows
                                                // passes; otherwise it stays null and no sum is
                                                // built.
                                                DataRow[] objPaymentRows = null;

                                                // The first row of the first table must hold a
                                                // ROUND_DOWN_TOL_AMT that parses. When it is empty
                                                // or not a number, the whole payment check is
                                                // skipped and the entry is accepted, unlike the
                                                // DISC_AMT rule further down, which runs with a
                                                // total of 0.
                                                if (!GsTextBoxLostFocus.GsProductedField && objDatasetTosave != null && objDatasetTosave.Tables[0].Rows.Count > 0 &&
                                                    double.TryParse(objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out dblRoundDownAmt))
                                                {
                                                    // Select with no filter returns the table's rows in
                                                    // one array, which the loop sums.
                                                    objPaymentRows = objDatasetTosave.Tables["t4"].Select();
                                                    // The selected payment row is taken as a
                                                    // DataRowView. Its ROWID identifies which row's
                                                    // amount to replace with the typed text.
                                                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;

                                                    // With no payment rows, no sum is built and no
                                                    // comparison is made, so the entry is accepted.
                                                    if (objPaymentRows != null && objPaymentRows.Length > 0)
                                                    {
                                                        foreach (DataRow objPaymentRow in objPaymentRows)
                                                        {
                                                            // Rows are matched on ROWID compared as text.
                                                            // Example: payments with ROWID 1, 2 and 3 while row
                                                            // 2 is being edited add the stored amounts of rows 1
                                                            // and 3 and the typed text for row 2.
                                                            if (objDataRowCurrent["ROWID"].ToString() != objPaymentRow["ROWID"].ToString())
                                                            {
                                                                // A payment whose amount is empty or not a number
                                                                // adds 0 to the total, because TryParse leaves the
                                                                // value at 0 when it fails.
                                                                double.TryParse(objPaymentRow["GROSS_AMOUNT"].ToString(), out dblPaymentAmt);
                                                            }
                                                            else
                                                            {
                                                                // The typed text replaces the stored amount of the
                                                                // row being edited, so the sum reflects what the
                                                                // user has just entered rather than what the row
                                                                // still holds.
                                                                double.TryParse(((TextBox)GsTextBoxLostFocus).Text.ToString(), out dblPaymentAmt);
                                                            }
                                                            // dblPaymentAmt is reused across iterations, but
                                                            // TryParse sets it to 0 when it fails, so a bad
                                                            // value never carries the previous row's amount into
                                                            // the sum.
                                                            dblTotalPaymentAmt += dblPaymentAmt;
                                                        }

                                                        // An amount exactly equal to the total is accepted.
                                                        // Only an amount strictly greater is rejected.
                                                        if (dblRoundDownAmt < dblTotalPaymentAmt)
                                                        {
                                                            ShowSystemMessage("SYS_MSG_CLS_00685", "Payment Amount Should not be Greater than Total Amount");
                                                            // The message is shown first; the flag then keeps
                                                            // focus in the amount field.
                                                            boolFieldValidate = true;
                                                        }
                                                    }
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "DISC_AMT" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                // The discount-amount rule on other grids of
                                                // FPS0101. Grid level 2 was handled by its own
                                                // branch above.
                                                double dblRoundDownAmt = 0.0, dblRetunDiscAmt = 0.0;

                                                // Both values are read with TryParse, so an empty or
                                                // non-numeric total or discount counts as 0.
                                                // Example: an empty discount gives 0, which is never
                                                // above a non-negative total, so it is accepted.
                                                double.TryParse((objDatasetTosave.Tables[0] as System.Data.DataTable).Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out dblRoundDownAmt);
                                                double.TryParse(((TextBox)GsTextBoxLostFocus).Text.Trim(), out dblRetunDiscAmt);

                                                // A discount above the rounded-down total is
                                                // rejected with a reminder to change the paid amount
                                                // as well. Example: total 80 with a discount of 90
                                                // is rejected. A total that fails to parse stays 0,
                                                // so any discount above 0 is rejected.
                                                if (dblRoundDownAmt >= 0 && dblRoundDownAmt < dblRetunDiscAmt)
                                                {
                                                    ShowSystemMessage("SYS_MSG_CLS_00686", "Dont forgot to change the  Paid Amount also.");
                                                    boolFieldValidate = true;
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "RETURN_POS_ID" && objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // RETURN_POS_ID on FPS0101 uses CheckReturnPOSID.
                                                    boolFieldValidate = CheckReturnPOSID(GsTextBoxLostFocus);
                                                }
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "BATCH_CODE" && objPageCurrent.Tag.ToString().StartsWith("FSL0238"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    // BATCH_CODE on FSL0238 is the last field-specific
                                                    // branch before the inner chain.
                                                    boolFieldValidate = ValidateBatchCodes(GsTextBoxLostFocus);
                                                }
                                            }
                                            else
                                            {
                                                // This inner chain covers references, weights,
                                                // times, document numbers and prices on screens that
                                                // none of the branches above matched. Its order
                                                // matters in the same way: the first match wins.
                                                if ((GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_NO" || GsTextBoxLostFocus.Tag.ToString() == "INVOICE_NO") &&
                                                    objDataGridCurrent != null && objDataGridCurrent.Name == "datagridLevel1" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FOP0103")))
                                                {
                                                    // Here the grid name must equal datagridLevel1
                                                    // exactly, while most grid tests in this method
                                                    // compare by prefix with StartsWith.
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        boolFieldValidate = ValidateSupplierInvNo(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "GROSS_WEIGHT" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // GROSS_WEIGHT on the same eight screens as
                                                        // TOTAL_QTY goes to CheckTransPortWeight.
                                                        boolFieldValidate = CheckTransPortWeight(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if ((GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_1" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_5") &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // REFERENCE_1 and REFERENCE_5 on this screen list
                                                        // are checked with ScheduleSessionTimeValidation;
                                                        // the next two branches use the same checker for
                                                        // other reference fields and screens.
                                                        boolFieldValidate = ScheduleSessionTimeValidation(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if ((GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_2" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_3" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_4" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_5" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_13") &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0122")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        boolFieldValidate = ScheduleSessionTimeValidation(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_16" || GsTextBoxLostFocus.Tag.ToString() == "REFERENCE_13" && (objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        boolFieldValidate = ScheduleSessionTimeValidation(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if ((GsTextBoxLostFocus.Tag.ToString() == "SCHEDULE_TIME" || GsTextBoxLostFocus.Tag.ToString() == "SCHEDULE_TIME_1" || GsTextBoxLostFocus.Tag.ToString() == "ARRIVED_TIME" || GsTextBoxLostFocus.Tag.ToString() == "DELIVERY_TIME") &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0136") || objPageCurrent.Tag.ToString().StartsWith("FOP0105R1V23") ||
                                                     objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V23") || objPageCurrent.Tag.ToString().StartsWith("FOP0205R1V23") ||
                                                     objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V23")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // These time fields on the versioned screens use
                                                        // ValidateTimeSlot. SCHEDULE_TIME on FOP0136
                                                        // therefore gets a different checker from
                                                        // SCHEDULE_TIME on FOP0115, which reaches
                                                        // ScheduleSessionTimeValidation in the next branch.
                                                        boolFieldValidate = ValidateTimeSlot(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if ((GsTextBoxLostFocus.Tag.ToString() == "PICKUP_TIME" || GsTextBoxLostFocus.Tag.ToString() == "PICKUP_TIME_1" || GsTextBoxLostFocus.Tag.ToString() == "TIME_ARRIVAL" ||
                                                    GsTextBoxLostFocus.Tag.ToString() == "TIME_COMPLETE" || GsTextBoxLostFocus.Tag.ToString() == "TIME_ASSIGNED" || GsTextBoxLostFocus.Tag.ToString() == "TIME_COLLECTED" ||
                                                    GsTextBoxLostFocus.Tag.ToString() == "TIME_PROCESSED" || GsTextBoxLostFocus.Tag.ToString() == "SCHEDULE_TIME" || GsTextBoxLostFocus.Tag.ToString() == "CUT_OFF_TIME") &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") ||
                                                     objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") ||
                                                     objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        boolFieldValidate = ScheduleSessionTimeValidation(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "ORDER_NO" &&
                                                    (stringApplicationName.StartsWith("G8CLSR1V14") || stringApplicationName.StartsWith("G8CLSR1V15") || stringApplicationName.StartsWith("G8CLSR1V16") || stringApplicationName.StartsWith("G8CLSR1V19")))
                                                {
                                                    // ORDER_NO is routed by stringApplicationName rather
                                                    // than by the page Tag, so it is checked on every
                                                    // screen of the listed application versions that
                                                    // reaches this chain.
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        boolFieldValidate = CheckOrderNo(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "BATCH_NO" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121") || objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")
                                                    ))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // BATCH_NO on these screens goes to
                                                        // CheckMasterairwaybillNo.
                                                        boolFieldValidate = CheckMasterairwaybillNo(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "HOUSE_BL_NO" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") ||
                                                    objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0122") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // HOUSE_BL_NO uses CheckHouseBLNo on a shorter list
                                                        // of screens than BATCH_NO.
                                                        boolFieldValidate = CheckHouseBLNo(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "COST_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "SELLING_PRICE")
                                                {
                                                    // COST_PRICE and SELLING_PRICE enter this branch on
                                                    // every screen, but only the two screen groups that
                                                    // follow run a checker. On any other screen these
                                                    // fields get no price check and boolFieldValidate
                                                    // keeps its value.
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FOP0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0303") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0310") || objPageCurrent.Tag.ToString().StartsWith("FWM0311") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                                                        {
                                                            // On these screens, the selling price lives in the
                                                            // fourth grid level. Every other level is checked as
                                                            // a unit price.
                                                            if (objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                                            {
                                                                // Example: SELLING_PRICE on datagridLevel4 of
                                                                // FOP0101 goes to CheckSellingPrice, while the same
                                                                // tag on datagridLevel2 goes to CheckUnitPrice. The
                                                                // choice is made by grid, not by tag.
                                                                boolFieldValidate = CheckSellingPrice(GsTextBoxLostFocus);
                                                            }
                                                            else
                                                            {
                                                                boolFieldValidate = CheckUnitPrice(GsTextBoxLostFocus);
                                                            }
                                                        }
                                                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0334") ||
                                                            objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0302"))
                                                        {
                                                            // On this group of screens, the selling price lives
                                                            // in the third grid level.
                                                            if (objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                                                            {
                                                                // The same split as for the first group, with level
                                                                // 3 as the selling-price grid.
                                                                boolFieldValidate = CheckSellingPrice(GsTextBoxLostFocus);
                                                            }
                                                            else
                                                            {
                                                                boolFieldValidate = CheckUnitPrice(GsTextBoxLostFocus);
                                                            }
                                                        }
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "MAXIMUM_NO_OF_SKU" && objPageCurrent.Tag.ToString().StartsWith("FCL0704"))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // MAXIMUM_NO_OF_SKU on FCL0704 goes to CheckMax.
                                                        boolFieldValidate = CheckMax(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "MIN_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "MAX_PRICE")
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // MIN_PRICE and MAX_PRICE are checked on every
                                                        // screen that reaches this chain, without a screen
                                                        // test.
                                                        boolFieldValidate = CheckMinMaxPrice(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "YOUR_REF" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254")))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // YOUR_REF on FSL0202 and FSL0254 goes to
                                                        // ValidateYourRefNoInSO.
                                                        boolFieldValidate = ValidateYourRefNoInSO(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "PERCENTAGE" &&
                                                    (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254")) &&
                                                    objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel4"))
                                                {
                                                    if (!GsTextBoxLostFocus.GsProductedField)
                                                    {
                                                        // PERCENTAGE is checked only on the level 4 grid of
                                                        // FSL0202 and FSL0254.
                                                        boolFieldValidate = ValidatePercentage(GsTextBoxLostFocus);
                                                    }
                                                }
                                                else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_ORDERED" || GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED")
                                                {
                                                    // QTY_ORDERED and QTY_CANCELLED reach this branch on
                                                    // any screen that no earlier branch matched, but
                                                    // only FOP0105R1V23 runs a checker here.
                                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0105R1V23"))
                                                    {
                                                        if (!GsTextBoxLostFocus.GsProductedField)
                                                        {
                                                            boolFieldValidate = CheckASNOrderQty(GsTextBoxLostFocus);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // The container number is checked on every screen. Its result
                                // replaces whatever the rules above decided for this field.
                                if (GsTextBoxLostFocus.Tag.ToString() == "CONTAINER_NO")
                                {
                                    if (!GsTextBoxLostFocus.GsProductedField)
                                    {
                                        boolFieldValidate = CheckContainerNo(GsTextBoxLostFocus);
                                    }
                                }
                                // On FCL master screens, a key typed into the first-level grid
                                // must not already be in use. It is checked only when nothing has
                                // rejected the entry yet.
                                if (!boolFieldValidate && objPageCurrent.Tag.ToString().StartsWith("FCL") && objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1") && GsTextBoxLostFocus.Tag.ToString() == "ID")
                                {
                                    // An FCL master ID typed in the first-level grid goes to
                                    // boolMasterIdValidation, but only when no rule so far has
                                    // rejected it; a rejected ID is not looked up.
                                    boolFieldValidate = boolMasterIdValidation(GsTextBoxLostFocus);
                                }
                                if (!boolFieldValidate && objPageCurrent.Tag.ToString().StartsWith("FCL5003") && objDataGridCurrent.Name.ToString().StartsWith("datagridLevel1") && GsTextBoxLostFocus.Tag.ToString() == "DEP_ID")
                                {
                                    // FCL5003 runs the same lookup for DEP_ID as well. Because
                                    // FCL5003 starts with FCL, its ID field is already covered by
                                    // the test before.
                                    boolFieldValidate = boolMasterIdValidation(GsTextBoxLostFocus);
                                }
                                // A country, city, terminal or warehouse field is tested here
                                // separately from the rule chain, so this runs even when the chain
                                // already matched the same tag.
                                if (GsTextBoxLostFocus.Tag.ToString() == "BECTY_ID" || GsTextBoxLostFocus.Tag.ToString() == "BECTYL_ID" ||
                                    GsTextBoxLostFocus.Tag.ToString() == "TERMINAL_ID" || GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID")
                                {

                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0301"))
                                    {
                                        if (!GsTextBoxLostFocus.GsProductedField)
                                        {
                                            // A country, city, terminal or warehouse on FSL0301
                                            // needs an LSP on the row first. When BESP_ID is
                                            // empty, the text is selected so the user can retype
                                            // it.
                                            if ((objDataGridCurrent.SelectedItem as DataRowView)["BESP_ID"].ToString().Length > 0)
                                            {
                                                // This assignment is unconditional, so on FSL0301 an
                                                // LSP on the row also clears any rejection that the
                                                // earlier rules set for these four fields.
                                                boolFieldValidate = false;
                                            }
                                            else
                                            {
                                                ShowSystemMessage("SYS_MSG_CLS_00230", "Please select the LSP before defining the Country.");
                                                boolFieldValidate = true;
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();
                                            }
                                        }
                                    }
                                }

                                if (GsTextBoxLostFocus.Tag.ToString() == "PRICE_UNIT_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "PRICE_QTN_TYPE")
                                {
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0106") || objPageCurrent.Tag.ToString().StartsWith("FSL0109") || objPageCurrent.Tag.ToString().StartsWith("FSL0107"))
                                    {
                                        // The incentive rules apply only on the level 2 grid of
                                        // FSL0106, FSL0109 and FSL0107.
                                        if (objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                        {
                                            // Starts at 0 and changes only through the TryParse in
                                            // the unit-price case.
                                            decimal dblCharge = 0.0m;
                                            switch (GsTextBoxLostFocus.Tag.ToString())
                                            {
                                                case "PRICE_UNIT_PRICE":
                                                    // For incentive lines (INC), the charge must not be
                                                    // positive. Example: 5 is rejected, while -5 and 0
                                                    // are accepted. Text that does not parse is
                                                    // accepted, because TryParse fails first.
                                                    if (objDataGridCurrent.SelectedItem != null && (((DataRowView)objDataGridCurrent.SelectedItem).Row["PRICE_QTN_TYPE"].ToString() == "INC") && decimal.TryParse(((TextBox)GsTextBoxLostFocus).Text, out dblCharge) && dblCharge > 0.0m)
                                                    {
                                                        ShowSystemMessage("SYS_MSG_CLS_00259", "For Incentives, the Price Charge / Unit must be less than zero.");
                                                        boolFieldValidate = true;
                                                        ((TextBox)GsTextBoxLostFocus).SelectAll();
                                                    }
                                                    break;
                                                case "PRICE_QTN_TYPE":
                                                    // dblCharge is still 0 in this case. Choosing INC
                                                    // therefore resets the unit price to zero, and the
                                                    // user has to enter a negative charge afterwards.
                                                    if (((TextBox)GsTextBoxLostFocus).Text.ToString() == "INC")
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["PRICE_UNIT_PRICE"] = dblCharge;
                                                    }
                                                    break;
                                            }
                                        }
                                    }
                                }

                                // Runs on FBL0304 for the BESP_ID field and reads the selection
                                // from the level 2 grid of the page rather than from
                                // objDataGridCurrent.
                                if (GsTextBoxLostFocus.Tag.ToString() == "BESP_ID" && objPageCurrent.Tag.ToString().StartsWith("FBL0304"))
                                {
                                    // FindName looks up the element named datagridLevel2 in the
                                    // page's name scope, and the as-cast turns it into a DataGrid
                                    // whose selection is tested next.
                                    DataGrid objDataGrid = objPageCurrent.FindName("datagridLevel2") as DataGrid;
                                    // A change of LSP on FBL0304 asks for confirmation only when
                                    // there was a previous value and the level 2 grid has a
                                    // selected row. Both answers accept the entry. Declining
                                    // restores the previous text in the current text box.
                                    if ((objDataGrid.SelectedItem != null) && objDataGrid.SelectedItem is DataRowView && ((TextBox)GsTextBoxLostFocus).Text != "" && stringPreviousValue != "" && stringPreviousValue != ((TextBox)GsTextBoxLostFocus).Text)
                                    {
                                        MessageBoxResult objMessageBoxResult = ShowConfirmMessage("SYS_MSG_CLS_00241");
                                        if (objMessageBoxResult == MessageBoxResult.Yes)
                                        {
                                            // Yes keeps the new LSP and accepts the entry.
                                            boolFieldValidate = false;
                                        }
                                        else if ((objMessageBoxResult == MessageBoxResult.No) || (objMessageBoxResult == MessageBoxResult.Cancel))
                                        {
                                            boolFieldValidate = false;
                                            ((TextBox)objTextBoxCurrent).Text = stringPreviousValue;
                                        }
                                    }
                                }

                                // FWM0311 is left out here because its weight fields are checked
                                // below per grid level, with the TO_ columns on level 3.
                                if (!objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                                {
                                    // There is no !boolFieldValidate test here, so outside FWM0311
                                    // CheckWeight runs for gross, net and tare weights on any
                                    // grid, and its result replaces any earlier verdict for these
                                    // three fields.
                                    if ((GsTextBoxLostFocus.Tag.ToString() == "GROSS_WEIGHT" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "NET_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "TARE_WEIGHT")
                                        && !GsTextBoxLostFocus.GsProductedField)
                                    {

                                        // The weight is checked first. The tare is then derived
                                        // from the gross or net weight that was just entered.
                                        // Entering a tare weight does not trigger a recalculation.
                                        boolFieldValidate = CheckWeight(GsTextBoxLostFocus);

                                        if (GsTextBoxLostFocus.Tag.ToString() == "GROSS_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "NET_WEIGHT")
                                        {
                                            // The tare calculation follows CheckWeight whatever
                                            // that returned, because this call does not test
                                            // boolFieldValidate.
                                            CalculateTareWeight(GsTextBoxLostFocus);
                                        }
                                    }
                                }
                                // On FWM0311 the level 2 grid uses the plain weight names, and
                                // only when nothing has rejected the entry so far.
                                if (!boolFieldValidate && objPageCurrent.Tag.ToString().StartsWith("FWM0311") && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                {
                                    if ((GsTextBoxLostFocus.Tag.ToString() == "GROSS_WEIGHT" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "NET_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "TARE_WEIGHT")
                                        && !GsTextBoxLostFocus.GsProductedField)
                                    {
                                        boolFieldValidate = CheckWeight(GsTextBoxLostFocus);

                                        if (GsTextBoxLostFocus.Tag.ToString() == "GROSS_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "NET_WEIGHT")
                                        {
                                            CalculateTareWeight(GsTextBoxLostFocus);
                                        }
                                    }
                                }
                                else if (!boolFieldValidate && objPageCurrent.Tag.ToString().StartsWith("FWM0311") && objDataGridCurrent.Name.StartsWith("datagridLevel3"))
                                {
                                    // Level 3 of FWM0311 uses the TO_ weight names. This else-if
                                    // is reached only when the level 2 test fails, and it requires
                                    // !boolFieldValidate as well.
                                    if (GsTextBoxLostFocus.Tag.ToString() == "TO_GROSS_WEIGHT" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "TO_NET_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "TO_TARE_WEIGHT")
                                    {
                                        if (!GsTextBoxLostFocus.GsProductedField)
                                        {
                                            boolFieldValidate = CheckWeight(GsTextBoxLostFocus);

                                            if (GsTextBoxLostFocus.Tag.ToString() == "TO_GROSS_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "TO_NET_WEIGHT")
                                            {
                                                // On the merge-lot grid, the TO_ weights use their
                                                // own tare calculation, so they do not overwrite the
                                                // source weights.
                                                CalculateTareWeightForMegreLot(GsTextBoxLostFocus);
                                            }
                                        }
                                    }
                                }

                                // When the document currency equals the tax currency, the exchange
                                // rate is copied into the reference column that the screen uses
                                // for the tax rate. FBL0501 keeps it in REFERENCE_NO_3, all other
                                // screens in REFERENCE_NO_2.
                                if (!boolFieldValidate && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel1") && GsTextBoxLostFocus.Tag.ToString() == "EXRATE" && decimal.TryParse(((TextBox)GsTextBoxLostFocus).Text, out decTempEXRATE)
                                    && stringCurrency == stringTaxCurrency)
                                {
                                    // Example: on FBL0501 with stringCurrency equal to
                                    // stringTaxCurrency, typing 1.25 in EXRATE writes 1.25 into
                                    // REFERENCE_NO_3 of the selected row; on other screens it goes
                                    // to REFERENCE_NO_2. Text that does not parse as a decimal
                                    // skips the copy.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FBL0501"))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_3"] = Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text);
                                    }
                                    else
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_2"] = Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text);
                                    }
                                }
                                // The capping that follows runs only for accepted entries. A
                                // capped value still counts as accepted, because boolFieldValidate
                                // is not changed there.
                                if (!boolFieldValidate)
                                {
                                    if (GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_1" || GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_2" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "TO_GROSS_WEIGHT" || GsTextBoxLostFocus.Tag.ToString() == "TO_NET_WEIGHT" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "TO_TARE_WEIGHT")
                                    {
                                        // The DataRowView test keeps the new-item placeholder away
                                        // from the casts that read QTY, QTY_2 and the weight
                                        // columns.
                                        if ((objPageCurrent.Tag.ToString().StartsWith("FWM0311") && objDataGridCurrent.Name.StartsWith("datagridLevel3")) && (objDataGridCurrent.SelectedItem is DataRowView))
                                        {
                                            // The TO_ quantity and weight fields on the FWM0311
                                            // merge grid are capped at the source row's values
                                            // instead of being rejected. Example: QTY 10 with 12
                                            // typed sets the box back to 10. Text that is not a
                                            // number makes Convert.ToDecimal throw, which ends in
                                            // the exception handler.
                                            if (GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_1" && Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text) > Convert.ToDecimal(((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY"]))
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY"].ToString();
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_2" && Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text) > Convert.ToDecimal(((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY_2"]))
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY_2"].ToString();
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();
                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "TO_GROSS_WEIGHT" && Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text) > Convert.ToDecimal(((DataRowView)objDataGridCurrent.SelectedItem).Row["GROSS_WEIGHT"]))
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = ((DataRowView)objDataGridCurrent.SelectedItem).Row["GROSS_WEIGHT"].ToString();
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();

                                            }
                                            else if (GsTextBoxLostFocus.Tag.ToString() == "TO_NET_WEIGHT" && Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text) > Convert.ToDecimal(((DataRowView)objDataGridCurrent.SelectedItem).Row["NET_WEIGHT"]))
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = ((DataRowView)objDataGridCurrent.SelectedItem).Row["NET_WEIGHT"].ToString();
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();
                                            }

                                            else if (GsTextBoxLostFocus.Tag.ToString() == "TO_TARE_WEIGHT" && Convert.ToDecimal(((TextBox)GsTextBoxLostFocus).Text) > Convert.ToDecimal(((DataRowView)objDataGridCurrent.SelectedItem).Row["TARE_WEIGHT"]))
                                            {
                                                ((TextBox)GsTextBoxLostFocus).Text = ((DataRowView)objDataGridCurrent.SelectedItem).Row["TARE_WEIGHT"].ToString();
                                                ((TextBox)GsTextBoxLostFocus).SelectAll();
                                            }
                                        }
                                    }
                                }
                                // This block sees the verdict after the capping, which never
                                // rejects, so a capped quantity can still trigger the weight
                                // recalculation.
                                if (!boolFieldValidate)
                                {
                                    if (GsTextBoxLostFocus.Tag.ToString() == "QTY_ORDERED" || GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_1" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "UOM_QTY" || GsTextBoxLostFocus.Tag.ToString() == "QTY_PICKED" || GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED")
                                    {
                                        // A change of quantity recalculates the gross and net
                                        // weights on these screen families. The recalculation can
                                        // reject the entry, so it runs only when nothing else has
                                        // rejected it.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM03") ||
                                            objPageCurrent.Tag.ToString().StartsWith("FFR0102") || objPageCurrent.Tag.ToString().StartsWith("FWM06") || objPageCurrent.Tag.ToString().StartsWith("FWM0311")
                                            || objPageCurrent.Tag.ToString().StartsWith("FFR0202"))
                                        {
                                            // FOP0219 and FOP0217 skip the weight recalculation.
                                            // On those screens, the cancelled quantity is checked
                                            // against the picked quantity just below.
                                            if (!objPageCurrent.Tag.ToString().StartsWith("FOP0219") && !objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                                            {
                                                // GrossWeightNetWeightCalculation returns the
                                                // rejection flag, so a failed recalculation keeps
                                                // focus in the quantity field.
                                                boolFieldValidate = GrossWeightNetWeightCalculation(GsTextBoxLostFocus);
                                            }
                                        }
                                    }
                                }

                                // This applies on FOP0219 and FOP0217 whatever the verdict so far,
                                // and a pass leaves boolFieldValidate as it was rather than
                                // clearing it.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0219") || objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                                {
                                    if (!GsTextBoxLostFocus.GsProductedField && GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED")
                                    {
                                        double dblAvailableQty = 0;
                                        double dblSelectedQty = 0;
                                        if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null)
                                        {
                                            // QTY_PICKED is parsed from the row's text form; an
                                            // empty or DBNull value gives 0, so any positive
                                            // cancelled quantity is then rejected.
                                            double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["QTY_PICKED"].ToString(), out dblAvailableQty);
                                            // The typed text is the cancelled quantity. Text that
                                            // does not parse counts as 0, which is accepted unless
                                            // QTY_PICKED is negative.
                                            double.TryParse(((TextBox)GsTextBoxLostFocus).Text, out dblSelectedQty);

                                            // A cancelled quantity may not exceed the picked
                                            // quantity. Example: 8 picked and 9 typed is rejected,
                                            // while 8 is accepted. A value that fails to parse
                                            // counts as 0.
                                            if (dblAvailableQty < dblSelectedQty)
                                            {
                                                ShowSystemMessage("SYS_MSG_CLS_00428", "Could not enter qty more than the available Qty");
                                                boolFieldValidate = true;
                                            }
                                        }
                                    }
                                }

                                // On FSL0202 and FSL0254 the unit price typed on grid level 2 is
                                // compared with REFERENCE_NO_3 of the selected row.
                                if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                                {
                                    if (!GsTextBoxLostFocus.GsProductedField && GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE")
                                    {
                                        double dblDefaultPrice = 0;
                                        double dblEntryPrice = 0;

                                        // The new-item placeholder is excluded before the as-cast,
                                        // so the Row access that follows reads a data row.
                                        if (objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2") && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != CollectionView.NewItemPlaceholder)
                                        {
                                            // An empty REFERENCE_NO_3 parses to 0, so only a
                                            // negative price would then raise the warning.
                                            double.TryParse((objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_NO_3"].ToString(), out dblDefaultPrice);
                                            double.TryParse(((TextBox)GsTextBoxLostFocus).Text, out dblEntryPrice);

                                            // A price below the default price in REFERENCE_NO_3
                                            // only shows a warning. boolFieldValidate is left
                                            // unchanged, so the entry is still accepted.
                                            if (dblEntryPrice < dblDefaultPrice)
                                            {
                                                ShowSystemMessage("SYS_MSG_CLS_00510", "Selling price is below the tolerance.");
                                            }
                                        }
                                    }
                                }

                                // These screen tags are compared exactly, not by prefix, so a tag
                                // with any extra suffix does not match.
                                if (objPageCurrent.Tag.ToString() == "FSL0104R1V12" || objPageCurrent.Tag.ToString() == "FSL0104R1V14" || objPageCurrent.Tag.ToString() == "FSL0104R1V23" || objPageCurrent.Tag.ToString() == "FSL0117R1V1" || objPageCurrent.Tag.ToString() == "FSL0111R1V14")
                                {
                                    // On these five exact screen tags, UNIT_PRICE and GROSS_AMT on
                                    // grid level 8 go to CheckUnitPrice_AMTAndLockFields. Its
                                    // result is not stored, so it cannot reject the entry here.
                                    if (GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "GROSS_AMT")
                                    {
                                        if (objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel8"))
                                        {
                                            if (!GsTextBoxLostFocus.GsProductedField)
                                            {
                                                CheckUnitPrice_AMTAndLockFields(GsTextBoxLostFocus);
                                            }
                                        }
                                    }
                                }

                                // Grid level 9 on FSL0111R1V14 is handled here. The else branch
                                // covers FSL0116 and the LSP quotation screens instead.
                                if (objPageCurrent.Tag.ToString() == "FSL0111R1V14" && GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel9"))
                                {
                                    // FSL0111R1V14 is one of the five tags above, so this adds a
                                    // second grid, level 9, for its UNIT_PRICE.
                                    if (!GsTextBoxLostFocus.GsProductedField)
                                    {
                                        CheckUnitPrice_AMTAndLockFields(GsTextBoxLostFocus);
                                    }
                                }
                                else
                                {
                                    // On FSL0116, UNIT_PRICE and GROSS_AMT on grid level 2 use the
                                    // R1V14 variant; like the others here, its result is not
                                    // stored.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0116"))
                                    {
                                        if (GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "GROSS_AMT")
                                        {
                                            if (objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                            {
                                                if (!GsTextBoxLostFocus.GsProductedField)
                                                {
                                                    CheckUnitPrice_AMTAndLockFieldsR1V14(GsTextBoxLostFocus);
                                                }
                                            }
                                        }
                                    }


                                    // FSL0301R1V14 and FSL0301R1V23 use the LSP quotation variant
                                    // on grid level 3.
                                    if (objPageCurrent.Tag.ToString() == "FSL0301R1V14" || objPageCurrent.Tag.ToString() == "FSL0301R1V23")
                                    {
                                        if (GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" || GsTextBoxLostFocus.Tag.ToString() == "GROSS_AMT")
                                        {
                                            if (objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel3") && !GsTextBoxLostFocus.GsProductedField)
                                            {
                                                CheckUnitPrice_AMTAndLockFieldsLSPQtn(GsTextBoxLostFocus);
                                            }
                                        }
                                    }
                                }


                                // The same five exact tags, now for UNIT_PRICE on grid level 2,
                                // use CheckUnitPriceAndLockFields. None of the calls in this group
                                // set boolFieldValidate.
                                if (objPageCurrent.Tag.ToString() == "FSL0104R1V12" || objPageCurrent.Tag.ToString() == "FSL0104R1V14" || objPageCurrent.Tag.ToString() == "FSL0104R1V23" || objPageCurrent.Tag.ToString() == "FSL0117R1V1" || objPageCurrent.Tag.ToString() == "FSL0111R1V14")
                                {
                                    if (GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2"))
                                    {
                                        if (!GsTextBoxLostFocus.GsProductedField)
                                        {
                                            CheckUnitPriceAndLockFields(GsTextBoxLostFocus);
                                        }
                                    }
                                }
                                else
                                {
                                    // Outside those five tags, FSL0116 uses the R1V14 variant for
                                    // UNIT_PRICE on grid level 1, and the two FSL0301 tags use the
                                    // LSP quotation variant for COST_PRICE on grid level 2.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0116") && GsTextBoxLostFocus.Tag.ToString() == "UNIT_PRICE" && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel1"))
                                    {
                                        if (!GsTextBoxLostFocus.GsProductedField)
                                        {
                                            CheckUnitPriceAndLockFieldsR1V14(GsTextBoxLostFocus);
                                        }
                                    }
                                    else if (objPageCurrent.Tag.ToString() == "FSL0301R1V14" || objPageCurrent.Tag.ToString() == "FSL0301R1V23")
                                    {
                                        if (GsTextBoxLostFocus.Tag.ToString() == "COST_PRICE" && objDataGridCurrent != null && objDataGridCurrent.Name.StartsWith("datagridLevel2") && !GsTextBoxLostFocus.GsProductedField)
                                        {
                                            CheckUnitPriceAndLockFieldsLSPQtn(GsTextBoxLostFocus);
                                        }
                                    }

                                }

                            }
                            // The foreign key lookup runs last, and only when every earlier rule
                            // has accepted the entry. ForignKeyValidation returns true for a valid
                            // key, hence the negation.
                            if (!boolFieldValidate && GsTextBoxLostFocus.GsFieldSource != null && GsTextBoxLostFocus.GsFieldSource.Trim().Length > 0)
                            {
                                // Example: a code that passes every rule but that
                                // ForignKeyValidation does not accept gives false there, which
                                // becomes true here and keeps focus in the box.
                                boolFieldValidate = !ForignKeyValidation(GsTextBoxLostFocus);
                            }
                        }
                        else
                        {
                            // This else belongs to the test at the top of the text-box block, so
                            // it runs for a box that is empty, untagged, a GsProductedField or of
                            // the Normal field type. The lookup's result is not stored, so it
                            // cannot reject such a box.
                            if (GsTextBoxLostFocus.GsFieldSource != null && GsTextBoxLostFocus.GsFieldSource.Trim().Length > 0)
                            {
                                // When the version handler has taken over the field, the foreign
                                // key lookup still runs. Its result is ignored and does not reject
                                // the entry.
                                ForignKeyValidation(GsTextBoxLostFocus);
                            }
                        }
                    }

                    // For a date picker, boolFieldValidate here holds the shared step's verdict:
                    // false on the event path, because a rejection there has already returned, or
                    // the negated manager result when e is null. The date rules need e, so they
                    // never run without event args.
                    if (sender is UserControls.GsDateTimePicker && !boolFieldValidate)
                    {
                        UserControls.GsDateTimePicker GsDateLostFocus = sender as UserControls.GsDateTimePicker;
                        // Date rules are skipped while focus moves into the picker's calendar, the
                        // same as above. A null NewFocus (focus leaving the window) still runs
                        // them.
                        if ((e != null) && (e.NewFocus == null || (!(e.NewFocus is UserControls.GsMonthCalendarItem) && !(e.NewFocus is System.Windows.Controls.Primitives.CalendarDayButton) &&
                            !(e.NewFocus is System.Windows.Controls.Calendar))))
                        {
                            if (!boolFieldValidate && !GsDateLostFocus.GsProductedField)
                            {
                                // The picker's Tag must name a column of the selected row, and the
                                // page must be an FOP screen, before CheckDate is considered for
                                // the listed date columns.
                                if ((GsDateLostFocus.SelectDate.HasValue) && (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView &&
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains(GsDateLostFocus.Tag.ToString()) && objPageCurrent.Tag.ToString().StartsWith("FOP")))
                                {
                                    // These date columns are checked against their related dates,
                                    // but only on FOP screens, and only when the row has the
                                    // column.
                                    if (GsDateLostFocus.Tag.ToString() == "TRANS_DATE" || GsDateLostFocus.Tag.ToString() == "CONFIRM_DATE"
                                            || GsDateLostFocus.Tag.ToString() == "MFG_DATE" || GsDateLostFocus.Tag.ToString() == "EXPIRY_DATE"
                                            || GsDateLostFocus.Tag.ToString() == "FROM_DATE" || GsDateLostFocus.Tag.ToString() == "TO_DATE" ||
                                            GsDateLostFocus.Tag.ToString() == "SCHEDULED_START_DATE" || GsDateLostFocus.Tag.ToString() == "ACTUAL_START_DATE" ||
                                            GsDateLostFocus.Tag.ToString() == "SCHEDULED_END_DATE" || GsDateLostFocus.Tag.ToString() == "ACTUAL_END_DATE" ||
                                            GsDateLostFocus.Tag.ToString() == "EXPECTED_DATE" || GsDateLostFocus.Tag.ToString() == "REFERENCE_DATE_1" ||
                                            GsDateLostFocus.Tag.ToString() == "RENTAL_START_DATE" || GsDateLostFocus.Tag.ToString() == "REFERENCE_DATE_2")
                                    {
                                        if (objDataRowCurrent != null && objDataRowCurrent.Table.Columns.Contains(GsDateLostFocus.Tag.ToString()))
                                        {
                                            // CheckDate's return value becomes the rejection flag,
                                            // and a rejection stops every later date rule, since
                                            // each one tests !boolFieldValidate first.
                                            boolFieldValidate = CheckDate(GsDateLostFocus);
                                        }
                                    }
                                }
                            }
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && GsDateLostFocus.Tag.ToString() == "MFG_DATE")
                            {
                                // Derived expiry dates apply only on FOP0101, FOP0126, FOP0102,
                                // FOP0103, FOP0116 and FOP0138.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0102")
                                            || objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0116") || objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                {
                                    // When a product has a shelf life, its expiry date is derived
                                    // from the manufacturing date. Example: 30 in CYCLE_COUNT_DAYS
                                    // puts EXPIRY_DATE 30 days after MFG_DATE. A cycle value of 0
                                    // or less leaves the expiry date alone.
                                    if ((objDataRowCurrent).Table.Columns.Contains("SHELF_LIFE_FLAG"))
                                    {
                                        // All three columns must exist and the flag must be
                                        // exactly Y; a lowercase y or an empty flag leaves
                                        // EXPIRY_DATE alone.
                                        if (objDataRowCurrent["SHELF_LIFE_FLAG"].ToString() == "Y" &&
                                            (objDataRowCurrent).Table.Columns.Contains("CYCLE_COUNT_DAYS") && objDataRowCurrent["CYCLE_COUNT_DAYS"] != null && Convert.ToDecimal(objDataRowCurrent["CYCLE_COUNT_DAYS"]) > 0 &&
                                            (objDataRowCurrent).Table.Columns.Contains("EXPIRY_DATE"))
                                        {
                                            System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = null;
                                            ClientLibrary.CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                                            if (GsDateLostFocus.SelectDate.HasValue)
                                            {
                                                // AddDays takes the day count as a double, so a
                                                // fractional CYCLE_COUNT_DAYS such as 1.5 also moves
                                                // the time of day, here by 12 hours.
                                                objDataRowCurrent["EXPIRY_DATE"] = GsDateLostFocus.SelectDate.Value.AddDays(Convert.ToDouble(objDataRowCurrent["CYCLE_COUNT_DAYS"]));
                                            }
                                            // This is set even when the picker has no date. The
                                            // grid then refreshes without any value having been
                                            // written.
                                            UserControls.GsControlUpdated.boolUpdate = true;
                                        }
                                    }
                                }
                            }
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && GsDateLostFocus.Tag.ToString() == "REFERENCE_DATE_2")
                            {
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                {
                                    // Only the first-level grid of FOP0101 and FOP0126, matched by
                                    // exact name, gets the day count.
                                    if (objDataGridCurrent.Name == "datagridLevel1")
                                    {
                                        if (objDataRowCurrent != null && objDataRowCurrent.Table.Columns.Contains(GsDateLostFocus.Tag.ToString()))
                                        {
                                            // The day count that follows is written whether
                                            // CheckDate accepted or rejected the date.
                                            boolFieldValidate = CheckDate(GsDateLostFocus);
                                        }
                                        // The day count reads both dates from the selected row,
                                        // not from the picker. An empty TRANS_DATE there makes
                                        // Convert.ToDateTime throw, which the catch block turns
                                        // into a rejection.
                                        System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = null;
                                        ClientLibrary.CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                                        // On FOP0101 and FOP0126, the day count is stored in
                                        // NET_SELLING_PRICE and counts both end days. Example:
                                        // TRANS_DATE and REFERENCE_DATE_2 on the same day give 1,
                                        // and three days apart give 4. An empty date gives 0.
                                        if ((objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_DATE_2"].ToString().Trim().Length != 0)
                                        {
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["NET_SELLING_PRICE"] =
                                               Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["REFERENCE_DATE_2"].ToString()).Subtract(Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["TRANS_DATE"])).Days + 1;
                                        }
                                        else
                                        {
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["NET_SELLING_PRICE"] = 0;
                                        }
                                    }
                                }
                            }
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && GsDateLostFocus.Tag.ToString() == "FROM_DATE")
                            {
                                // FROM_DATE on any FSL screen or on FOP0306 fills a default
                                // TO_DATE.
                                if (objPageCurrent.Tag.ToString().StartsWith("FSL") || objPageCurrent.Tag.ToString().StartsWith("FOP0306"))
                                {
                                    if (objDataGridCurrent != null)
                                    {
                                        if (objDataGridCurrent.SelectedItem is DataRowView)
                                        {
                                            // The current row is refreshed from the grid only when
                                            // the selection is a data row; otherwise the row from
                                            // an earlier call is used.
                                            objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                        }
                                        if (objDataRowCurrent.Table.Columns.Contains("TO_DATE") && objDataRowCurrent.Table.Rows[0]["TO_DATE"].ToString() == "")
                                        {
                                            // This is called right before stringSalesNoofDays
                                            // supplies the days to add, so the default TO_DATE is
                                            // derived from it. Only an empty TO_DATE is filled.
                                            // One the user has already entered is kept.
                                            SalseRules();
                                            // A FROM_DATE without a value leaves TO_DATE empty,
                                            // but the update flag is still raised.
                                            if (GsDateLostFocus.SelectDate.HasValue)
                                            {
                                                objDataRowCurrent["TO_DATE"] = GsDateLostFocus.SelectDate.Value.AddDays(Convert.ToDouble(stringSalesNoofDays));
                                            }
                                            UserControls.GsControlUpdated.boolUpdate = true;
                                        }
                                    }
                                }
                            }
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && GsDateLostFocus.Tag.ToString() == "CONFIRM_DATE")
                            {
                                // Only FWM0601 raises the rental flag on CONFIRM_DATE.
                                if (objPageCurrent.Tag.ToString().StartsWith("FWM0601"))
                                {
                                    if (objDataGridCurrent.SelectedItem is DataRowView)
                                    {
                                        objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                    }
                                    // Both columns must exist; RENTAL_START_DATE is tested for
                                    // presence only and is not written here.
                                    if (objDataRowCurrent.Table.Columns.Contains("RENT_START_DATE_FLAGS") && objDataRowCurrent.Table.Columns.Contains("RENTAL_START_DATE"))
                                    {
                                        if (GsDateLostFocus.SelectDate.HasValue)
                                        {
                                            // On FWM0601, confirming a date raises the
                                            // rental-start flag, but only when the row has both
                                            // rental columns.
                                            objDataRowCurrent["RENT_START_DATE_FLAGS"] = true;
                                        }
                                        // The update flag is raised whenever both columns exist,
                                        // even when the picker has no date and nothing was
                                        // written.
                                        UserControls.GsControlUpdated.boolUpdate = true;
                                    }
                                }
                            }
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && GsDateLostFocus.Tag.ToString() == "COST_FROM_DATE")
                            {
                                // COST_FROM_DATE on FSL screens fills a default COST_TO_DATE from
                                // the same sales-rule day count as TO_DATE.
                                if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                {
                                    if (objDataGridCurrent.SelectedItem is DataRowView)
                                    {
                                        objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                    }
                                    // The default COST_TO_DATE is added the same way. The empty
                                    // test reads the table row at the grid's selected index.
                                    if (objDataRowCurrent.Table.Columns.Contains("COST_TO_DATE") && objDataRowCurrent.Table.Rows[objDataGridCurrent.SelectedIndex]["COST_TO_DATE"].ToString() == "")
                                    {
                                        SalseRules();
                                        if (GsDateLostFocus.SelectDate.HasValue)
                                        {
                                            objDataRowCurrent["COST_TO_DATE"] = GsDateLostFocus.SelectDate.Value.AddDays(Convert.ToDouble(stringSalesNoofDays));
                                        }
                                        UserControls.GsControlUpdated.boolUpdate = true;
                                    }
                                }
                            }

                            // e is non-null throughout this block, because the enclosing test
                            // requires it, so the direct assignment to e.Handled here cannot fail.
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && (GsDateLostFocus.Tag.ToString() == "START_DATE" ||
                                GsDateLostFocus.Tag.ToString() == "END_DATE"))
                            {
                                // START_DATE and END_DATE are range-checked first. The day count
                                // below is computed whatever that check returned.
                                e.Handled = boolFieldValidate = CheckDate(GsDateLostFocus);

                                // The format info fetched here is passed to the two
                                // Convert.ToDateTime calls on the picker's date in the day count.
                                System.Globalization.DateTimeFormatInfo dateTimeFormatInfo = null;

                                ClientLibrary.CommonFunctions.DateTimeFormatInformation(out dateTimeFormatInfo);
                                // FSL0110 fills a default END_DATE before the day count is worked
                                // out, so a newly written END_DATE is already in the row when
                                // NO_OF_DAYS is computed.
                                if (objPageCurrent.Tag.ToString().StartsWith("FSL0110"))
                                {
                                    if (objDataGridCurrent.SelectedItem is DataRowView)
                                    {
                                        objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                    }

                                    // On FSL0110, an empty END_DATE defaults to the start date
                                    // plus the sales rule's number of days.
                                    if (objDataRowCurrent.Table.Columns.Contains("END_DATE") && objDataRowCurrent.Table.Rows[0]["END_DATE"].ToString() == "")
                                    {
                                        SalseRules();
                                        if (GsDateLostFocus.SelectDate.HasValue)
                                        {
                                            // Example: START_DATE on day 1 with
                                            // stringSalesNoofDays 30 sets END_DATE to day 31, and
                                            // the day count that follows then gives NO_OF_DAYS 31.
                                            objDataRowCurrent["END_DATE"] = GsDateLostFocus.SelectDate.Value.AddDays(Convert.ToDouble(stringSalesNoofDays));
                                        }
                                        UserControls.GsControlUpdated.boolUpdate = true;
                                    }
                                }

                                // NO_OF_DAYS counts both end days. Example: start and end on the
                                // same day give 1, and an end date five days after the start gives
                                // 6. It is recomputed only when the other date is also filled.
                                if (objDataGridCurrent.SelectedItem is DataRowView && (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("START_DATE") &&
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("END_DATE") &&
                                    (objDataGridCurrent.SelectedItem as DataRowView).Row.Table.Columns.Contains("NO_OF_DAYS"))
                                {
                                    // Editing START_DATE measures up to the END_DATE stored in the
                                    // row; editing END_DATE measures from the stored START_DATE.
                                    // The picker supplies the edited end, the row the other end.
                                    if (GsDateLostFocus.Tag.ToString() == "START_DATE")
                                    {
                                        if ((GsDateLostFocus.SelectDate.HasValue) && (objDataGridCurrent.SelectedItem as DataRowView).Row["END_DATE"].ToString() != "")
                                        {
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["NO_OF_DAYS"] =
                                                Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["END_DATE"]).Subtract(Convert.ToDateTime(GsDateLostFocus.SelectDate, dateTimeFormatInfo)).Days + 1;
                                        }
                                    }
                                    if (GsDateLostFocus.Tag.ToString() == "END_DATE")
                                    {
                                        if ((GsDateLostFocus.SelectDate.HasValue) && (objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"].ToString() != "")
                                        {
                                            (objDataGridCurrent.SelectedItem as DataRowView).Row["NO_OF_DAYS"] = Convert.ToDateTime(GsDateLostFocus.SelectDate, dateTimeFormatInfo).Subtract(Convert.ToDateTime((objDataGridCurrent.SelectedItem as DataRowView).Row["START_DATE"])).Days + 1;
                                        }
                                    }
                                }
                            }


                            if (!boolFieldValidate && GsDateLostFocus.Tag != null)
                            {
                                // FROM_DATE and TO_DATE on FSL screens get their check here, after
                                // a default TO_DATE may already have been written for FROM_DATE.
                                if (GsDateLostFocus.Tag.ToString() == "TO_DATE" || GsDateLostFocus.Tag.ToString() == "FROM_DATE")
                                {
                                    if (objPageCurrent.Tag.ToString().StartsWith("FSL"))
                                    {
                                        // On sales screens, the result of the range check is kept
                                        // in both e.Handled and boolFromToDateValidation, so code
                                        // outside this method can tell that the from/to pair was
                                        // rejected.
                                        e.Handled = boolFieldValidate = CheckDate(GsDateLostFocus);

                                        // boolFromToDateValidation is assigned on every pass
                                        // through this branch, so an accepted date also clears a
                                        // rejection left from an earlier call.
                                        boolFromToDateValidation = boolFieldValidate;
                                    }
                                }
                            }

                            // VALID_TILL on FSL screens is compared with the TRANS_DATE in the
                            // first row of t1.
                            if (!boolFieldValidate && GsDateLostFocus.Tag != null && (GsDateLostFocus.Tag.ToString() == "VALID_TILL") && objPageCurrent.Tag.ToString().StartsWith("FSL"))
                            {
                                // These two flags record whether each date was actually found; the
                                // DateTime values alone cannot tell, because both fall back to
                                // DateTime.Now.
                                bool blGetSODate = false;
                                bool blGetValidTilDate = false;
                                DateTime stringSODate;
                                DateTime dateValidTilDate;

                                if (objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                {
                                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                                }

                                if (objDataRowCurrent != null && objDataRowCurrent.Table.Columns.Contains(GsDateLostFocus.Tag.ToString()))
                                {
                                    // The date is stored as its ToString text in the current
                                    // culture and is parsed back further down by
                                    // Convert.ToDateTime, which uses the same culture.
                                    if (GsDateLostFocus.SelectDate.HasValue)
                                    {
                                        // The picked date is written into the row as text first.
                                        // The comparison below reads it back from the row.
                                        objDataRowCurrent[GsDateLostFocus.Tag.ToString()] = GsDateLostFocus.SelectDate.Value.ToString();
                                    }
                                }

                                // The t1 table must exist with a TRANS_DATE column and a non-empty
                                // value in its first row; otherwise no comparison is made.
                                if (objDatasetTosave != null && objDatasetTosave.Tables != null && objDatasetTosave.Tables.Count > 0 && objDatasetTosave.Tables["t1"].Columns.Contains("TRANS_DATE") && objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString().Length >0)
                                {
                                    blGetSODate = true;
                                    // Convert.ToDateTime parses the first row's TRANS_DATE text in
                                    // the current culture.
                                    stringSODate = Convert.ToDateTime(objDatasetTosave.Tables["t1"].Rows[0]["TRANS_DATE"].ToString());
                                }
                                else
                                {
                                    // DateTime.Now is used only as a placeholder. Without a
                                    // transaction date, blGetSODate stays false and no comparison
                                    // is made.
                                    stringSODate = DateTime.Now;
                                }

                                // The value just written from the picker is read back here. When
                                // the picker had no date, whatever VALID_TILL the row already held
                                // is used, and an empty one skips the comparison.
                                if (objDataRowCurrent != null && objDataRowCurrent.Table.Columns.Contains(GsDateLostFocus.Tag.ToString()) && objDataRowCurrent[GsDateLostFocus.Tag.ToString()].ToString().Length > 0)
                                {
                                    blGetValidTilDate = true;
                                    dateValidTilDate = Convert.ToDateTime(objDataRowCurrent[GsDateLostFocus.Tag.ToString()].ToString());
                                }
                                else
                                {
                                    dateValidTilDate = DateTime.Now;
                                }

                                if (blGetSODate)
                                {
                                    if (blGetValidTilDate)
                                    {
                                        // VALID_TILL must not fall before the transaction date.
                                        // The time of day is dropped only from the transaction
                                        // date. Example: transaction on day 10 and valid-till on
                                        // day 8 gives 2 days, so the entry is rejected. The same
                                        // day gives 0, so it is accepted.
                                        TimeSpan objSpan = stringSODate.Date.Subtract(dateValidTilDate);

                                        // Days drops any fractional part. Example: TRANS_DATE on
                                        // day 10 and VALID_TILL on day 9 at 18:00 differ by 6
                                        // hours, so Days is 0 and the entry is accepted.
                                        if (objSpan.Days > 0)
                                        {
                                            // The message gets the field's caption with colons
                                            // removed, so a caption such as "Valid Till:" appears
                                            // without its colon.
                                            ShowSystemMessage("SYS_MSG_00062", GsDateLostFocus.GsFieldName.ToString().Replace(":", ""), "Trans Date", "should be greater than");
                                            boolFieldValidate = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // This runs whether or not the entry was rejected, and only on the event path,
                    // since DisableEditorControls is given the event args.
                    if (e != null)
                    {
                        // Once validation has run, the in-cell editor controls are switched off
                        // according to where focus is going.
                        DisableEditorControls(e);
                    }
                }
                else if (sender is UserControls.GsTextBox)
                {
                    // When the gate above did not open, only the current customer and warehouse
                    // codes are remembered. Later comparisons use them to tell a real change from
                    // a retyped value.
                    GsTextBoxLostFocus = sender as UserControls.GsTextBox;

                    // boolFieldValidate is still false here, because nothing sets it on the path
                    // where the gate stays closed, so the tag test alone decides.
                    if (!boolFieldValidate && GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "BECUS_ID")
                    {
                        // This remembered customer is the value the sales-screen confirmations
                        // compare against stringRemoveChildValue.
                        stringSelectedCustomerID = ((TextBox)GsTextBoxLostFocus).Text.Trim();
                    }
                    else if (!boolFieldValidate && GsTextBoxLostFocus.Tag != null && GsTextBoxLostFocus.Tag.ToString() == "BEDC_ID")
                    {
                        // The trimmed warehouse code is stored; this method writes
                        // stringSelectedWarehouseID but never reads it.
                        stringSelectedWarehouseID = ((TextBox)GsTextBoxLostFocus).Text.Trim();
                    }
                }
                // Only tagged elements whose parent is not a Grid take part in the steps below.
                if (sender is FrameworkElement && !((sender as FrameworkElement).Parent is Grid) && (sender as FrameworkElement).Tag != null)
                {
                    // A typed gross or net weight is written back to the row through the weight
                    // converter. The row then holds the stored form of the value, not the display
                    // text.
                    if ((!boolFieldValidate && boolFieldChangeByKeyIn && objTextBoxCurrent != null && ((FrameworkElement)objTextBoxCurrent).Tag != null && (sender as FrameworkElement).Tag == ((FrameworkElement)objTextBoxCurrent).Tag))
                    {
                        // Runs only for the box that objTextBoxCurrent refers to, when its value
                        // was typed in and accepted.
                        if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "GROSS_WEIGHT" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() == "NET_WEIGHT")
                        {
                            // The row must carry a column named by the tag, and an empty box is
                            // skipped, so no empty text is passed to the converter.
                            if (((objTextBoxCurrent.Text.Trim().Length) > 0) && ((objDataRowCurrent != null) && (objDataRowCurrent.Table.Columns.Contains(((FrameworkElement)objTextBoxCurrent).Tag.ToString()))))
                            {
                                UserControls.ListViewWeightValueConverter objListViewWeightValueConverter = new UserControls.ListViewWeightValueConverter();
                                // ConvertBack receives the trimmed text, no target type, no
                                // parameter and the current culture, and its result becomes the
                                // column value.
                                objDataRowCurrent[((FrameworkElement)objTextBoxCurrent).Tag.ToString()] =
                                        objListViewWeightValueConverter.ConvertBack(((TextBox)objTextBoxCurrent).Text.Trim(), null, null, System.Globalization.CultureInfo.CurrentCulture);
                            }
                        }
                    }

                    // Tag is typed object, so == here compares references; it matches when sender
                    // is the same element as objTextBoxCurrent or both tags refer to the same
                    // string instance.
                    if ((!boolFieldValidate && boolFieldChangeByKeyIn && objTextBoxCurrent != null && sender is FrameworkElement && ((sender as FrameworkElement).Tag == ((FrameworkElement)objTextBoxCurrent).Tag)))
                    {
                        // On FPU0109 and FOP0203R1V14, the source and entered quantities also
                        // trigger the gross and net weight recalculation. The other quantity
                        // fields use the list of screens in the next branch.
                        if ((GsTextBoxLostFocus.Tag.ToString() == "SOURCE_QTY" || GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "ENTER_QTY") &&
                            (objPageCurrent.Tag.ToString().StartsWith("FPU0109") || objPageCurrent.Tag.ToString().StartsWith("FOP0203R1V14")))
                        {
                            if (!objPageCurrent.Tag.ToString().StartsWith("FOP0219") && !objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                            {
                                boolFieldValidate = GrossWeightNetWeightCalculation(GsTextBoxLostFocus);
                            }
                        }
                        else if (GsTextBoxLostFocus.Tag.ToString() == "QTY_ORDERED" || GsTextBoxLostFocus.Tag.ToString() == "QTY" || GsTextBoxLostFocus.Tag.ToString() == "TO_QTY_1" ||
                                        GsTextBoxLostFocus.Tag.ToString() == "UOM_QTY" || GsTextBoxLostFocus.Tag.ToString() == "QTY_PICKED" || GsTextBoxLostFocus.Tag.ToString() == "QTY_CANCELLED")
                        {
                            // This list adds FPU0109 to the screens used for the same
                            // recalculation inside the gate, and FOP0219 and FOP0217 are again
                            // left out by the test that follows.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP") || objPageCurrent.Tag.ToString().StartsWith("FWM03") ||
                                objPageCurrent.Tag.ToString().StartsWith("FFR0102") || objPageCurrent.Tag.ToString().StartsWith("FPU0109")
                                || objPageCurrent.Tag.ToString().StartsWith("FWM06") || objPageCurrent.Tag.ToString().StartsWith("FWM0311")
                                || objPageCurrent.Tag.ToString().StartsWith("FFR0202"))
                            {
                                if (!objPageCurrent.Tag.ToString().StartsWith("FOP0219") && !objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                                {
                                    boolFieldValidate = GrossWeightNetWeightCalculation(GsTextBoxLostFocus);
                                }
                            }
                        }
                    }
                    // The gross weight must not be below the net weight. The check happens when
                    // focus leaves for somewhere other than a grid cell. A plain text box outside
                    // a Grid is skipped here, so moving between form fields does not raise the
                    // message.
                    if (!boolFieldValidate && e != null && e.NewFocus != null && !(e.NewFocus is DataGridCell))
                    {
                        if (e.NewFocus is UserControls.GsTextBox && !(((e.NewFocus as UserControls.GsTextBox).Parent) is Grid))
                        {
                            //In Focus is Text box and LostFocus is DateTime
                        }
                        else if (!(e.NewFocus.ToString().StartsWith("System.Windows.Controls.TextBox")))
                        {
                            //This condition occurs when the Lost Focus is Text box and Focus is Date
                            if (objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                            {
                                // GROSS_WEIGHT_VALID is compared as upper-cased text, so FALSE,
                                // False and false all raise the message, while an empty or DBNull
                                // value does not.
                                boolFieldValidate = true;
                                ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                // Focus is sent back to the gross weight cell so that the user
                                // fixes the value that failed.
                                DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                            }
                        }

                        // The focus target is recognised by its ToString text. For a WPF TextBox
                        // that text begins with the type's full name, so a plain TextBox, such as
                        // the text part of a date picker, matches, while a GsTextBox does not.
                        if (e.NewFocus.ToString().StartsWith("System.Windows.Controls.TextBox"))
                        {
                            //This Condition When the Lost Focus is Date and Focus is Text Box
                            object objGsDateTimePicker = FindVisualParent<UserControls.GsDateTimePicker>((e.NewFocus as FrameworkElement));

                            // When focus moves into the text part of a date picker placed in a
                            // Grid, the same rule applies. That picker is found by walking up the
                            // visual tree from the focused text box.
                            if ((objGsDateTimePicker is UserControls.GsDateTimePicker) && ((objGsDateTimePicker as UserControls.GsDateTimePicker).Parent is Grid) && objDataRowCurrent != null && objDataRowCurrent.RowState != DataRowState.Detached && objDataRowCurrent.RowState != DataRowState.Deleted && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT_VALID") && objDataRowCurrent["GROSS_WEIGHT_VALID"].ToString().ToUpper() == "FALSE")
                            {
                                // The row conditions match the check before; only the way the
                                // focus target is recognised differs.
                                boolFieldValidate = true;
                                ShowSystemMessage("SYS_MSG_00307", "Gross Weight Should Not be less than Net Weight.");
                                DataGridControlRetriveFocus_1("GROSS_WEIGHT");
                            }
                        }
                    }
                    // Runs last, and only when nothing has rejected the entry and the value was
                    // typed in; a protected box, or QTY on any other screen, skips it.
                    if (!boolFieldValidate && boolFieldChangeByKeyIn && GsTextBoxLostFocus != null && GsTextBoxLostFocus.Tag.ToString() == "QTY" && objPageCurrent.Tag.ToString().StartsWith("FOP0201") && !GsTextBoxLostFocus.GsProductedField)
                    {
                        // On FOP0201, a typed quantity must be available in stock. This check runs
                        // only after every other rule has accepted the entry.
                        boolFieldValidate = CheckQtyAvailable(GsTextBoxLostFocus);
                    }
                }
                if (e != null)
                {
                    // In WPF, marking PreviewLostKeyboardFocus as handled cancels the focus
                    // change. Copying the result here is what actually holds the cursor in an
                    // invalid field. Any e.Handled value set earlier in the method is overwritten
                    // by this line.
                    e.Handled = boolFieldValidate;
                }
                // Reached only when no exception occurred; the early return after the shared step
                // and the catch block are the other two exits.
                return boolFieldValidate;
            }
            catch (Exception ex)
            {
                // ShowException displays the error before the method reports a rejection.
                ShowException(ex);
                // Any exception is shown and reported as a rejection, so the caller treats a crash
                // in a rule as an invalid entry. e.Handled is not set on this path.
                return true;
            }
            finally
            {
                // boolFieldChangeByKeyIn is cleared only when the entry was accepted. A rejected
                // field keeps its "changed by typing" state, so the next focus loss validates it
                // again instead of letting it through unchecked.
                if (!boolFieldValidate)
                {
                    // On the catch path boolFieldValidate keeps the value it had when the
                    // exception was thrown; if that was false, this flag is cleared even though
                    // the method reports a rejection.
                    boolFieldChangeByKeyIn = false;
                }
                // This is reset on every exit, including the early return and the exception path.
                // Without it, one version-specific handler would suppress the generic rules for
                // every later field.
                boolVersionPreviewLost = false;
            }
        }
    }
}
