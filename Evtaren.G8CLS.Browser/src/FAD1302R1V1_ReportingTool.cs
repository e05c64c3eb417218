/*
 * Builds search filters and report arguments from the search controls of a reporting window, and
 * moves focus and clears dependent fields between those controls. Each control's GsFieldName is
 * looked up in objDataRptArgTable, whose rows hold per-field settings such as displayName, type,
 * ListViewPosition, tag1 to tag4, parant_1, seqNo and dataType. A control is located by a name
 * made of a "txt" or "dtp" prefix plus GetStringName of a display name, searched through the
 * nested stack panels of objStackPanel, objStackPanel1 and objStackPanel2 in that order. Search
 * text is appended to the shared stringExpression field or to
 * GSValidatation.stringFilterParameter3, while report arguments come back as a string array
 * ordered by seqNo. Every method catches its own exceptions, shows them through
 * CommonFunctions.ShowException and, where it returns a value, returns null or false instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Collections;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Reporting;
using System.Data;
using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FAD1302R1V1.xaml
    /// </summary>
    public partial class FAD1302R1V1_ReportingTool : Window
    {
        ///Description               :This method creates an Search Expression for the Generic Report Genartion based on the Textbox control
        ///Arguments                 :Stack Panel Object 
        ///Return Type               :Void
        public void CreateAdvSearchExpression(StackPanel objStackPanel)
        {

            // foundRows and objGsDateTimePicker are reused for each date picker visited. The
            // objStackPanel parameter hides the field of the same name inside this method, so the
            // panel passed in is scanned here, while FindControl still searches the field's
            // panels.
            System.Data.DataRow[] foundRows; GsDateTimePicker objGsDateTimePicker = null; 
            string stringTextControlName="";
            try
            {
                // An empty panel adds nothing, and stringExpression keeps whatever it held before
                // the call, because this method only appends to it.
                if (objStackPanel.Children.Count > 0)
                {

                    foreach (Object objControl in objStackPanel.Children)
                    {
                        // Only children that are themselves StackPanels are scanned, and only one
                        // level deep. A text box or picker placed directly in the outer panel, or
                        // nested two panels down, adds no clause.
                        if (objControl is StackPanel)
                        {
                            foreach (Object obj in ((StackPanel)objControl).Children)
                            {

                                // A text box counts only when its text has something besides '%'
                                // characters and it is not a NEW_ITEM field. For example, '%%' is
                                // skipped. A text of only spaces passes this test because nothing
                                // is trimmed here, and once trimmed below it yields "Tag LIKE '%'
                                // AND ".
                                if (obj is GsTextBox && ((GsTextBox)obj).Text.ToString().Replace("%", "").Length > 0 && ((GsTextBox)obj).GsFieldType != GsTextBox._FieldType.NEW_ITEM)
                                {
                                    // The field must have a row whose type is not REPORT, matched
                                    // on displayname against GsFieldName. REPORT rows are read by
                                    // GetStringArguments instead. A GsFieldName containing a
                                    // single quote makes Select throw, and the catch below ends
                                    // the whole scan.
                                    if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT' AND displayname = '" + ((GsTextBox)obj).GsFieldName + "'").Length > 0)
                                    {
                                        // Text that already starts or ends with % is used as
                                        // typed. Otherwise a trailing % is added, so 'abc' becomes
                                        // LIKE 'abc%' while '%abc' stays LIKE '%abc'. Single
                                        // quotes are doubled for the literal, so it's becomes
                                        // 'it''s%'. The column comes from the control's Tag, and
                                        // every clause ends with "AND " so the next clause can
                                        // follow it.
                                        if (((GsTextBox)obj).Text.ToString().Trim().StartsWith("%") || ((GsTextBox)obj).Text.ToString().Trim().EndsWith("%"))
                                        {
                                            stringExpression = stringExpression + ((GsTextBox)obj).Tag.ToString() + " LIKE '" + ((GsTextBox)obj).Text.ToString().Trim().Replace("'", "''") + "' AND ";
                                        }
                                        else
                                        {
                                            stringExpression = stringExpression + ((GsTextBox)obj).Tag.ToString() + " LIKE '" + ((GsTextBox)obj).Text.ToString().Trim().Replace("'", "''") + "%' AND ";
                                        }
                                    }
                                }
                                else if (obj is GsDateTimePicker)
                                {

                                    if (((GsDateTimePicker)obj) != null)
                                    {
                                        // Only a picker with a selected date contributes. An empty
                                        // picker adds no clause.
                                        if (((GsDateTimePicker)obj).SelectDate != null)
                                        {
                                            if (objDataRptArgTable != null && objDataRptArgTable.Select("type <> 'REPORT' AND displayname = '" + ((GsDateTimePicker)obj).GsFieldName + "'").Length > 0)
                                            {
                                                // The check above proves that at least one row
                                                // matches the display name, so foundRows[0] exists
                                                // here. When several rows share the display name,
                                                // the ListViewPosition sort makes the row with the
                                                // lowest position the one used.
                                                foundRows = objDataRptArgTable.Select("displayName = '" + ((GsDateTimePicker)obj).GsFieldName + "'", "ListViewPosition ASC");
                                                // A non-empty tag3 suppresses this picker's clause
                                                // entirely. Only when the tag3 column is missing or
                                                // empty is one of the three date forms below
                                                // written.
                                                if (!foundRows[0].Table.Columns.Contains("tag3") || (foundRows[0].Table.Columns.Contains("tag3") && foundRows[0]["tag3"].ToString().Length == 0))
                                                {
                                                    // tag1 = 'Y' together with a non-empty tag2 marks
                                                    // this picker as the start of a range. The end of
                                                    // the range is the picker whose display name is held
                                                    // in tag2.
                                                    if (foundRows != null && foundRows.Length > 0 && foundRows[0].Table.Columns.Contains("tag1") && foundRows[0].Table.Columns.Contains("tag2") && foundRows[0]["tag1"].ToString() == "Y" && foundRows[0]["tag2"].ToString().Length > 0)
                                                    {
                                                        stringTextControlName = "dtp" + GetStringName(foundRows[0]["tag2"].ToString());
                                                        // FindControl returns only a GsDateTimePicker or
                                                        // null for a "dtp" name, so this cast holds. The end
                                                        // picker may sit in any of the three searched
                                                        // panels.
                                                        objGsDateTimePicker = (GsDateTimePicker)FindControl(stringTextControlName);
                                                        if (objGsDateTimePicker != null && objGsDateTimePicker.SelectDate != null)
                                                        {
                                                            // Both dates are formatted with a new,
                                                            // culture-independent DateTimeFormatInfo, so the
                                                            // month abbreviation does not follow the user's
                                                            // locale. A start and end pair gives "To_Date(col)
                                                            // BETWEEN To_Date('dd-MMM-yy')  AND
                                                            // To_Date('dd-MMM-yy') AND ".
                                                            stringExpression = stringExpression + "To_Date(" + ((GsDateTimePicker)obj).Tag.ToString() + ") BETWEEN To_Date('" + ((GsDateTimePicker)obj).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') " + " AND To_Date('" + objGsDateTimePicker.SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                        }
                                                        else
                                                        {
                                                            // When the range-end picker cannot be found or holds
                                                            // no date, the start date alone is used as an exact match.
                                                            stringExpression = stringExpression + "To_Date(" + ((GsDateTimePicker)obj).Tag.ToString() + ") = To_Date('" + ((GsDateTimePicker)obj).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                        }
                                                    }
                                                    else if (foundRows != null && foundRows.Length > 0 && foundRows[0].Table.Columns.Contains("parant_1") && foundRows[0]["parant_1"].ToString().Contains(">") || foundRows[0]["parant_1"].ToString().Contains("<"))
                                                    {
                                                        // When parant_1 holds a comparison operator such as
                                                        // '>=' or '<', that text is placed between the
                                                        // column and the date. For example, '>=' gives
                                                        // "To_Date(col) >=To_Date('dd-MMM-yy') AND ".
                                                        stringExpression = stringExpression + "To_Date(" + ((GsDateTimePicker)obj).Tag.ToString() + ") " + foundRows[0]["parant_1"].ToString() + "To_Date('" + ((GsDateTimePicker)obj).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                    }
                                                    else
                                                    {
                                                        // Any other dated picker is matched exactly on its
                                                        // day.
                                                        stringExpression = stringExpression + "To_Date(" + ((GsDateTimePicker)obj).Tag.ToString() + ") = To_Date('" + ((GsDateTimePicker)obj).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo()) + "') AND ";
                                                    }
                                                }

                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception exceptionHandler)
            {
                // An exception stops the scan, but clauses already appended stay in
                // stringExpression.
                CommonFunctions.ShowException(exceptionHandler);
            }

        }

        #region Generic Common methods
        ///Description               : Function to Search for Control in the Mentioned order
        ///Arguments                 : Control Nane
        ///Return Type               : Object
        private object FindControl(string stringControlName)
        {
            // Each match returns at once, so the first matching control wins. Panels are searched
            // in the order objStackPanel, objStackPanel1, objStackPanel2, and inside each only the
            // children of nested StackPanels are checked. On duplicate names, the earlier panel
            // wins.
            bool boolNotFound = true;
            // This variable stays null, so it is the result whenever no control matches, including
            // any name that starts with neither "txt" nor "dtp".
            GsDateTimePicker objGsDateTimePicker = null;
            try
            {
                if (objStackPanel.Children.Count > 0)
                {
                    foreach (Object objControl in objStackPanel.Children)
                    {
                        if (objControl is StackPanel)
                        {
                            foreach (Object obj in ((StackPanel)objControl).Children)
                            {
                                // The prefix decides the control type: "txt" names match only
                                // GsTextBox controls and "dtp" names match only GsDateTimePicker
                                // controls. Callers can therefore cast a non-null result to that
                                // type.
                                if (stringControlName.StartsWith("txt"))
                                {
                                    if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                    {
                                        boolNotFound = false;
                                        return obj;
                                    }
                                    else
                                    {
                                        if (boolNotFound)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (stringControlName.StartsWith("dtp"))
                                {
                                    if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                    {
                                        boolNotFound = false;
                                        return obj;
                                    }
                                    else
                                    {
                                        if (!boolNotFound)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (!boolNotFound)
                        {
                            break;
                        }
                    }
                }
                if (boolNotFound)
                {
                    // The second panel is searched only when the first held no match.
                    if (objStackPanel1.Children.Count > 0)
                    {
                        foreach (Object objControl in objStackPanel1.Children)
                        {
                            if (objControl is StackPanel)
                            {
                                foreach (Object obj in ((StackPanel)objControl).Children)
                                {
                                    if (stringControlName.StartsWith("txt"))
                                    {
                                        if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            return obj;
                                        }
                                        else
                                        {
                                            if (boolNotFound)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else if (stringControlName.StartsWith("dtp"))
                                    {
                                        if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            return obj;
                                        }
                                        else
                                        {
                                            if (!boolNotFound)
                                            {
                                                break;
                                            }
                                        }
                                    }

                                }
                            }
                            if (!boolNotFound)
                            {
                                break;
                            }
                        }
                    }
                }

                if (boolNotFound)
                {
                    // The third panel is the last one tried. A name already present in an earlier
                    // panel has returned before this point.
                    if (objStackPanel2.Children.Count > 0)
                    {
                        foreach (Object objControl in objStackPanel2.Children)
                        {
                            if (objControl is StackPanel)
                            {
                                foreach (Object obj in ((StackPanel)objControl).Children)
                                {
                                    if (stringControlName.StartsWith("txt"))
                                    {
                                        if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            return obj;
                                        }
                                        else
                                        {
                                            if (boolNotFound)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else if (stringControlName.StartsWith("dtp"))
                                    {
                                        // In this panel a "dtp" name is matched against
                                        // GsDateTimePicker controls.
                                        if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            return obj;
                                        }
                                        else
                                        {
                                            if (!boolNotFound)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (!boolNotFound)
                            {
                                break;
                            }
                        }
                    }
                }
                return objGsDateTimePicker;
            }
            catch (Exception exceptionHandler)
            {
                // On an exception the error is shown and null is returned. Every caller here
                // treats null the same as not found.
                CommonFunctions.ShowException(exceptionHandler);
                return null;
            }
        }

        ///Description               : Function to Find for Control in the Mentioned order and returns a boolean value 
        ///Arguments                 : Control Name
        ///Return Type               : Boolean
        private bool boolFindControl(string stringControlName)
        {
            // Uses the same panel order and name-prefix rule as FindControl, but records a match
            // in boolIsFound instead of returning the control. After a match, the next
            // non-matching child breaks the inner loop, and the checks after each nested panel and
            // before the second and third panels skip the rest. The scan therefore ends soon after
            // the first hit.
            bool boolNotFound = true; bool boolIsFound = false;
            try
            {
                if (objStackPanel.Children.Count > 0)
                {
                    foreach (Object objControl in objStackPanel.Children)
                    {
                        if (objControl is StackPanel)
                        {
                            foreach (Object obj in ((StackPanel)objControl).Children)
                            {
                                if (stringControlName.StartsWith("txt"))
                                {
                                    if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                    {
                                        boolNotFound = false;
                                        boolIsFound = true;
                                    }
                                    else
                                    {
                                        if (boolNotFound)
                                        {
                                            continue;
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                                else if (stringControlName.StartsWith("dtp"))
                                {
                                    if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                    {
                                        boolNotFound = false;
                                        boolIsFound = true;
                                    }
                                    else
                                    {
                                        if (!boolNotFound)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (!boolNotFound)
                        {
                            break;
                        }
                    }
                }
                if (boolNotFound)
                {
                    if (objStackPanel1.Children.Count > 0)
                    {
                        foreach (Object objControl in objStackPanel1.Children)
                        {
                            if (objControl is StackPanel)
                            {
                                foreach (Object obj in ((StackPanel)objControl).Children)
                                {
                                    if (stringControlName.StartsWith("txt"))
                                    {
                                        if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            boolIsFound = true;
                                        }
                                        else
                                        {
                                            if (boolNotFound)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else if (stringControlName.StartsWith("dtp"))
                                    {
                                        if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            boolIsFound = true;
                                        }
                                        else
                                        {
                                            if (!boolNotFound)
                                            {
                                                break;
                                            }
                                        }
                                    }

                                }
                            }
                            if (!boolNotFound)
                            {
                                break;
                            }
                        }
                    }
                }

                if (boolNotFound)
                {
                    if (objStackPanel2.Children.Count > 0)
                    {
                        foreach (Object objControl in objStackPanel2.Children)
                        {
                            if (objControl is StackPanel)
                            {
                                foreach (Object obj in ((StackPanel)objControl).Children)
                                {
                                    if (stringControlName.StartsWith("txt"))
                                    {
                                        if (obj is GsTextBox && ((GsTextBox)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            boolIsFound = true;
                                        }
                                        else
                                        {
                                            if (boolNotFound)
                                            {
                                                continue;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                    else if (stringControlName.StartsWith("dtp"))
                                    {
                                        if (obj is GsDateTimePicker && ((GsDateTimePicker)obj).Name == stringControlName)
                                        {
                                            boolNotFound = false;
                                            boolIsFound = true;
                                        }
                                        else
                                        {
                                            if (!boolNotFound)
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            if (!boolNotFound)
                            {
                                break;
                            }
                        }
                    }
                }

                // True when any searched panel held a control with that name; duplicates still
                // give true. A name without a "txt" or "dtp" prefix gives false.
                return boolIsFound;
            }
            catch (Exception exceptionHandler)
            {
                // An error is shown and reported as false, which is the same as not found.
                CommonFunctions.ShowException(exceptionHandler);
                return false;
            }
        }

        /// Description               : Function to Move to the next Control
        /// Arguments                 : Control Name
        /// Return Type               : Void
        private void MoveToNextControl(object objectControlName)
        {
            try
            {
                // Nothing happens without the argument table. The argument must be a GsTextBox:
                // any other object fails the cast below, and the catch shows the error.
                if (objDataRptArgTable != null)
                {
                    DataRow[] foundRows; string stringTextControlName, stringDTPControlName;
                    // Only the first row for the sender's display name is used.
                    foundRows = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)objectControlName).GsFieldName + "'", "");
                    if (foundRows.Length > 0)
                    {
                        // ListViewPosition is stored as text with a leading 'C'. Every 'C' is
                        // stripped, and the rest is parsed and incremented to get the next field's
                        // position. For example, 'C007' gives 8 and 'C099' gives 100; a value that
                        // does not parse throws and is shown by the catch.
                        string strListViewPosition = (Convert.ToDouble(foundRows[0]["ListViewPosition"].ToString().Replace("C", "")) + 1).ToString();
                        // A result of up to two digits is zero-padded to three digits after "C";
                        // three digits or more get "C0". The padded text must equal the stored value exactly,
                        // because the Select below compares strings.
                        if (strListViewPosition.Length > 2)
                        {
                            // Example: 100 has three digits and becomes 'C0100'.
                            strListViewPosition = "C0" + strListViewPosition;
                        }
                        else
                        {
                            // Example: 8 is padded to '008', giving 'C008'.
                            strListViewPosition = "C" + strListViewPosition.PadLeft(3, '0');
                        }
                        // If no row has the next position, for instance after the last field,
                        // focus stays where it is.
                        foundRows = objDataRptArgTable.Select("ListViewPosition = '" + strListViewPosition + "'", "");
                        if (foundRows.Length > 0)
                        {
                            // Both a text box name and a picker name are built from the next row's
                            // display name, because dataType is not checked here. The text box is
                            // tried first.
                            stringTextControlName = "txt" + GetStringName(foundRows[0]["displayName"].ToString());
                            stringDTPControlName = "dtp" + GetStringName(foundRows[0]["displayName"].ToString());
                            // For a "txt" name, FindControl returns only a GsTextBox or null, so
                            // this cast holds.
                            GsTextBox objGsTextBox = (GsTextBox)FindControl(stringTextControlName);
                            if (objGsTextBox != null)
                            {
                                objGsTextBox.Focus();
                            }
                            else
                            {
                                // The picker is searched only when no text box with that display
                                // name exists.
                                GsDateTimePicker objGsDateTimePicker = (GsDateTimePicker)FindControl(stringDTPControlName);
                                if (objGsDateTimePicker != null)
                                {
                                    objGsDateTimePicker.Focus();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }

        /// Description               : To Clear the Other Textbox when a particular Textbox is cleared
        /// Arguments                 : Control Name
        /// Return Type               : Void
        private void ClearRelatedTextBox(object objectControlName)
        {
            try
            {
                // Clearing works in two steps keyed on the sender's GsFieldName. First the text
                // box named by the sender's tag2 is cleared. Then every field whose parant_1 names
                // the sender is cleared, along with that child's own tag2 text box. The sender
                // must be a GsTextBox, or the cast fails and the catch reports it.
                if (objDataRptArgTable != null)
                {
                    DataRow[] foundRows;
                    string stringTextControlName;
                    object objectFind;
                    foundRows = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)objectControlName).GsFieldName + "'", "");
                    if (foundRows.Length > 0)
                    {
                        // Reading tag2 directly throws if that column is absent. The catch then
                        // reports the error, and the parant_1 step below is skipped too.
                        if (foundRows[0]["tag2"].ToString().Length > 0)
                        {
                            stringTextControlName = "txt" + GetStringName(foundRows[0]["tag2"].ToString());
                            objectFind = FindControl(stringTextControlName);
                            // Only a found GsTextBox that has text is cleared. A name that
                            // resolves to nothing, or a box that is already empty, is left alone.
                            if (objectFind != null && objectFind is GsTextBox && ((GsTextBox)objectFind).Text.ToString().Length > 0)
                            {
                                ((GsTextBox)objectFind).Text = "";
                            }
                        }
                    }
                    // Children are the rows whose parant_1 equals the sender's field name. Only
                    // this one level is cleared, because a cleared child's own children are not
                    // looked up.
                    foundRows = objDataRptArgTable.Select("parant_1 = '" + ((GsTextBox)objectControlName).GsFieldName + "'", "");
                    if (foundRows.Length > 0)
                    {
                        // foreach reads the foundRows array once, so reassigning foundRows inside
                        // the loop does not change which children are visited.
                        foreach (DataRow row in foundRows)
                        {
                            stringTextControlName = "txt" + GetStringName(row["displayName"].ToString());
                            objectFind = FindControl(stringTextControlName);
                            if (objectFind != null && objectFind is GsTextBox && ((GsTextBox)objectFind).Text.ToString().Length > 0)
                            {
                                ((GsTextBox)objectFind).Text = "";
                                ((GsTextBox)objectFind).GsDescription = null;
                                // After the child's text and GsDescription are reset, its tag2
                                // partner is found through a fresh Select on the child's display
                                // name. That Select is limited to rows with a non-empty tag2.
                                foundRows = objDataRptArgTable.Select("displayName = '" + ((GsTextBox)objectFind).GsFieldName + "' " + "AND tag2 <> ''", "");
                                if (foundRows.Length > 0)
                                {
                                    stringTextControlName = "txt" + GetStringName(foundRows[0]["tag2"].ToString());
                                    objectFind = FindControl(stringTextControlName);
                                    if (objectFind != null && objectFind is GsTextBox && ((GsTextBox)objectFind).Text.ToString().Length > 0)
                                    {
                                        ((GsTextBox)objectFind).Text = "";
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
            }
        }

        /// Description               : Function to modify the SearchExpression for the BI REPORT based on the Search Conditions
        /// Arguments                 : Sender Textbox
        /// Return Type               : Void
        private void SearchConditionforTypeREPORT(GsTextBox objGsTextBoxSender)
        {
            try
            {
                // Every call appends to GSValidatation.stringFilterParameter3, and nothing here
                // resets it. The value therefore keeps whatever earlier calls or other code left
                // in it.
                foreach (Object objControl in StackPanelBIReport.Children)
                {
                    if (objControl is StackPanel)
                    {
                        foreach (Object obj in ((StackPanel)objControl).Children)
                        {
                            // A text box contributes when it has text, is not the sender, its Name
                            // does not contain 'Description', and its Tag contains neither
                            // 'P_REPORT_TYPE' nor 'REPORT_FORMAT'. Only children of StackPanels
                            // nested in StackPanelBIReport are checked. A null Tag on a box with
                            // text throws, and the catch shows it.
                            if (obj is GsTextBox && (((TextBox)obj as GsTextBox)).Text.Length > 0 && !((GsTextBox)obj as GsTextBox).Name.ToString().Contains("Description") && ((GsTextBox)objGsTextBoxSender).Name != ((GsTextBox)obj as GsTextBox).Name && !((GsTextBox)obj as GsTextBox).Tag.ToString().Contains("P_REPORT_TYPE") && !((GsTextBox)obj as GsTextBox).Tag.ToString().Contains("REPORT_FORMAT"))
                            {
                                // Every 'P_' is removed from the Tag to give a column on 'load',
                                // and quotes in the text are doubled. For example, Tag P_REGION
                                // with text North's appends "AND(load.REGION='North''s')". Each
                                // clause begins with AND and carries no surrounding spaces.
                                GSValidatation.stringFilterParameter3 = GSValidatation.stringFilterParameter3 + "AND(load." + ((GsTextBox)obj as GsTextBox).Tag.ToString().Replace("P_", "") + "='" + ((TextBox)obj as GsTextBox).Text.Replace("'", "''") + "')";
                            }
                        }
                    }
                }

            }
            catch (Exception exceptionHandler)
            {
                // An exception stops the loop, and clauses appended before it remain in the
                // filter.
                CommonFunctions.ShowException(exceptionHandler);
                return;
            }
        }

        /// Description               : Function to get the visible column names as a comma separated list
        /// Arguments                 : 
        /// Return Type               : String
        private string GetColumnNames()
        {
            string StringColumns = "";
            DataRow[] result;
            try
            {
                // Reads table 't1' of CommonFunctions.objDatasetTosave. If that table is missing,
                // the indexer yields null and Select throws, so the method returns null instead of
                // a string.
                result = CommonFunctions.objDatasetTosave.Tables["t1"].Select("VISIBILITY ='Y'");
                if (result.Length > 0)
                {
                    foreach (System.Data.DataRow row in result)
                    {
                        // Each visible COLUMNNAME is followed by ', ', and the last two characters
                        // are cut afterwards. Rows A and B give 'A, B, ' and then 'A, B'.
                        StringColumns += row["COLUMNNAME"] + ", ";
                    }
                    StringColumns = StringColumns.Remove(StringColumns.Length - 2);
                }
                // With no visible rows the result is an empty string, not null. Null comes only
                // from an exception.
                return StringColumns;
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                return null;
            }
        }

        /// Description               : Function to get the report arguments from the search controls
        /// Arguments                 : 
        /// Return Type               : String Array
        private string[] GetStringArguments()
        {
            string[] strArguments = null;
            DataRow[] result;
            int intCount = 0;
            try
            {
                // Arguments come from REPORT rows with a non-empty seqNo, in seqNo order. With no
                // table, or no such rows, the method returns null rather than an empty array.
                if (objDataRptArgTable != null && objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC").Length > 0)
                {
                    result = objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC");
                    // Slot i belongs to the i-th selected row, so the array's length and order
                    // always match the rows regardless of which branch fills each slot.
                    strArguments = new string[result.Length];
                    foreach (System.Data.DataRow row in result)
                    {
                        if (row["columnName"].ToString() == "BE_ID" || row["columnName"].ToString() == "P_BE_ID")
                        {
                            // Either BE_ID or P_BE_ID takes CommonFunctions.stringBeID, whatever
                            // the screen holds.
                            strArguments[intCount] = CommonFunctions.stringBeID;
                        }
                        else if (row["dataType"].ToString().ToUpper() == "STRING" || row["dataType"].ToString().ToUpper() == "DECIMAL")
                        {
                            // STRING and DECIMAL rows, compared case-insensitively, read the text
                            // box named "txt" plus GetStringName(displayName). An empty box gives
                            // a null slot.
                            if (FindControl("txt" + GetStringName(row["displayName"].ToString())) != null)
                            {
                                if (((GsTextBox)FindControl("txt" + GetStringName(row["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    strArguments[intCount] = ((GsTextBox)FindControl("txt" + GetStringName(row["displayName"].ToString()))).Text;
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                            else if (FindControl("txt" + GetStringName(row["displayName"].ToString())) == null)
                            {
                                // When no matching text box is on the screen, a non-empty tag4
                                // supplies a fixed value. Without tag4 the slot is null.
                                if (row.Table.Columns.Contains("tag4") && row["tag4"].ToString().Length > 0)
                                {
                                    strArguments[intCount] = row["tag4"].ToString();
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                        }
                        else if (row["dataType"].ToString().ToUpper() == "DATE")
                        {
                            // DATE rows read the "dtp" picker with the same name rule. The
                            // picker's Text decides whether a value is present.
                            if (FindControl("dtp" + GetStringName(row["displayName"].ToString())) != null)
                            {
                                if (((GsDateTimePicker)FindControl("dtp" + GetStringName(row["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    // The selected date is passed as dd-MMM-yy with
                                    // culture-independent month names, the same form
                                    // CreateAdvSearchExpression uses.
                                    strArguments[intCount] = ((GsDateTimePicker)FindControl("dtp" + GetStringName(row["displayName"].ToString()))).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                            else if (FindControl("dtp" + GetStringName(row["displayName"].ToString())) == null)
                            {
                                if (row.Table.Columns.Contains("tag4") && row["tag4"].ToString().Length > 0)
                                {

                                    clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                        }
                        // intCount advances for every row, including rows whose dataType matches
                        // none of the branches. Those slots stay null from the array's creation.
                        intCount += 1;
                    }
                    return strArguments;
                }
                return null;
            }
            catch (Exception exceptionHandler)
            {
                // Any exception discards the partly filled array and returns null.
                CommonFunctions.ShowException(exceptionHandler);
                return null;
            }
        }
        /// Description               : Function to get the report arguments from the search controls
        /// Arguments                 : 
        /// Return Type               : String Array
        private string[] GetStringArguments_1()
        {
            string[] strArguments = null;
            DataRow[] result;
            int intCount = 0;
            try
            {
                // Builds the same argument array as GetStringArguments, row for row and slot for
                // slot, with one extra rewrite for text values.
                if (objDataRptArgTable != null && objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC").Length > 0)
                {
                    result = objDataRptArgTable.Select("type = 'REPORT' and seqNo <> ''", "seqNo ASC");
                    strArguments = new string[result.Length];
                    foreach (System.Data.DataRow row in result)
                    {
                        if (row["columnName"].ToString() == "BE_ID" || row["columnName"].ToString() == "P_BE_ID")
                        {
                            strArguments[intCount] = CommonFunctions.stringBeID;
                        }
                        else if (row["dataType"].ToString().ToUpper() == "STRING" || row["dataType"].ToString().ToUpper() == "DECIMAL")
                        {
                            if (FindControl("txt" + GetStringName(row["displayName"].ToString())) != null)
                            {
                                if (((GsTextBox)FindControl("txt" + GetStringName(row["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    strArguments[intCount] = ((GsTextBox)FindControl("txt" + GetStringName(row["displayName"].ToString()))).Text;
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }

                                // The rewrite applies only when all of these hold: the application
                                // name and the reportId of the selected datagridLevel1 row start
                                // with the prefixes tested here, the column is P_BEI_ID or
                                // P_BEDC_ID, a txtProduct or txtSalesLocation text box exists, and
                                // the value is non-empty. The application-name test comes first,
                                // so for any other application SelectedItem is not read. Otherwise
                                // a null SelectedItem throws, and the method returns null.
                                if (CommonFunctions.stringApplicationName.StartsWith("G8CLSR1V21") && (((System.Data.DataRowView)(datagridLevel1.SelectedItem)).Row["reportId"].ToString().StartsWith("RSL120709R1V1") || ((System.Data.DataRowView)(datagridLevel1.SelectedItem)).Row["reportId"].ToString().StartsWith("RSL120811R1V1")) && (row["columnName"].ToString() == "P_BEI_ID" || row["columnName"].ToString() == "P_BEDC_ID") && (boolFindControl("txtProduct") || boolFindControl("txtSalesLocation")) && strArguments[intCount] != null && strArguments[intCount].Length > 0)
                                {
                                    // Replace scans left to right without rescanning its output,
                                    // so 'A//B' becomes 'A/B' and 'A///B' becomes 'A//B'.
                                    strArguments[intCount] = strArguments[intCount].Replace("//", "/");
                                }
                            }
                            else if (FindControl("txt" + GetStringName(row["displayName"].ToString())) == null)
                            {
                                // Without a matching text box, tag4 supplies the value unchanged,
                                // and the slash rewrite above does not apply to it.
                                if (row.Table.Columns.Contains("tag4") && row["tag4"].ToString().Length > 0)
                                {
                                    strArguments[intCount] = row["tag4"].ToString();
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                        }
                        else if (row["dataType"].ToString().ToUpper() == "DATE")
                        {
                            if (FindControl("dtp" + GetStringName(row["displayName"].ToString())) != null)
                            {
                                if (((GsDateTimePicker)FindControl("dtp" + GetStringName(row["displayName"].ToString()))).Text.ToString().Length > 0)
                                {
                                    // The date form matches GetStringArguments, so both methods
                                    // pass dates to the report identically.
                                    strArguments[intCount] = ((GsDateTimePicker)FindControl("dtp" + GetStringName(row["displayName"].ToString()))).SelectDate.Value.ToString("dd-MMM-yy", new System.Globalization.DateTimeFormatInfo());
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                            else if (FindControl("dtp" + GetStringName(row["displayName"].ToString())) == null)
                            {
                                if (row.Table.Columns.Contains("tag4") && row["tag4"].ToString().Length > 0)
                                {

                                    clsListOfValues objListOfValues = new clsListOfValues(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                                }
                                else
                                {
                                    strArguments[intCount] = null;
                                }
                            }
                        }
                        intCount += 1;
                    }
                    return strArguments;
                }
                // Null here means there was no argument table or no REPORT rows with a seqNo, the
                // same as in GetStringArguments.
                return null;
            }
            catch (Exception exceptionHandler)
            {
                CommonFunctions.ShowException(exceptionHandler);
                return null;
            }
        }
        #endregion
    }
}
