/*
 * Shared WPF event handlers that act on whichever page is held in objPageCurrent. The focus
 * handler works out, from the page's Tag prefix and the focused textbox's Tag, whether to save the
 * box's trimmed text in stringRemoveChildValue or a selected row's CONTRACT_ID in stringParentID.
 * The other handlers look up a non-public instance method with a fixed name on the current page's
 * runtime type and call it with the same arguments, or do nothing if that method is absent. Every
 * handler passes any exception to ShowException.
 */
using System.Windows;
using System.Windows.Controls;
using System;
using System.Data;
using System.Reflection;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Acts only when a current page with a Tag exists and boolAvoidRepeatedCall is set.
        /// ControlFocus then runs for any sender, and the field checks follow for GsTextBox senders
        /// only.
        /// </summary>
        public static void GsTextBox_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            Evtaren.UserControls.GsTextBox txt = null;

            try
            {
                if (objPageCurrent != null && objPageCurrent.Tag != null && boolAvoidRepeatedCall)
                {
                    ControlFocus(sender);
                    // Pages whose Tag starts with "FCL" still get ControlFocus but skip all the
                    // field-specific storing below.
                    if (sender is Evtaren.UserControls.GsTextBox && !objPageCurrent.Tag.ToString().StartsWith("FCL"))
                    {
                        txt = sender as Evtaren.UserControls.GsTextBox;

                        // The textbox Tag acts as a field key such as "BECUS_ID"; a box with no
                        // Tag is ignored.
                        if (txt.Tag != null)
                        {
                            // Within the FOP0 chain the first matching branch wins. Most branches
                            // need non-blank trimmed text, a Number field type and boolFind false,
                            // and store the trimmed text, for example " 42 " becomes "42".
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0"))
                            {
                                if (txt.Tag.ToString() == "BECUS_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "QTN_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "CONTRACT_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BECTY_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BECTYL_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BEPDTT_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BEDC_ID" && !objPageCurrent.Tag.ToString().StartsWith("FOP0101") && !objPageCurrent.Tag.ToString().StartsWith("FOP0126") && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Text && !boolFind)
                                {
                                    // A Text-typed BEDC_ID counts on any FOP0 page except FOP0101
                                    // and FOP0126. Because this test comes first, a Text BEDC_ID
                                    // on FOP0103 is stored here, and the next branch only catches
                                    // a Number-typed BEDC_ID on FOP0103.
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BEDC_ID" && objPageCurrent.Tag.ToString().StartsWith("FOP0103") && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "TERMINAL_ID" && objPageCurrent.Tag.ToString().StartsWith("FOP0103") && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BESER_ID")
                                {
                                    // BESER_ID does not check text, field type or boolFind. On the
                                    // six listed pages it sets stringParentID from the selected
                                    // grid row instead of storing the box text. On other FOP0
                                    // pages it does nothing, and it also stops the EXT_SYS_REF_NO
                                    // test from being reached.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0105") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0204") || objPageCurrent.Tag.ToString().StartsWith("FOP0205"))
                                    {
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                                        {
                                            // On FOP0101 and FOP0126, a selected DataRowView in
                                            // datagridLevel4 supplies the parent ID from its
                                            // CONTRACT_ID column.
                                            if (objDataGridCurrent.Name == "datagridLevel4" && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                            {
                                                stringParentID = ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTRACT_ID"].ToString();
                                            }
                                        }
                                        // This test is not nested under the previous one, so
                                        // datagridLevel3 is accepted on all six pages. On FOP0101
                                        // and FOP0126, either grid level can therefore set the
                                        // parent.
                                        if (objDataGridCurrent.Name == "datagridLevel3" && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                                        {
                                            stringParentID = ((DataRowView)objDataGridCurrent.SelectedItem).Row["CONTRACT_ID"].ToString();
                                        }
                                    }
                                }
                                //Trans Ref Num
                                else if (txt.Tag.ToString() == "EXT_SYS_REF_NO" && objPageCurrent.Tag.ToString().StartsWith("FOP0203") && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    // The transaction reference counts only on FOP0203 pages.
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FBL0301") && txt.Tag.ToString() == "ARSTG_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                            {
                                // FBL0301 pages store only a numeric ARSTG_ID.
                                stringRemoveChildValue = txt.Text.Trim();
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FBL0202"))
                            {
                                // BillingConfiguration is called on every focus of a tagged
                                // textbox on FBL0202 pages, whatever the field, and before
                                // objDataRowRules is read.
                                BillingConfiguration();
                                // BECUR_ID is stored only when the rules row has a GRP_INV_BY_CUR
                                // column set to "N". The Columns.Contains check comes first
                                // because indexing a DataRow by a missing column name throws.
                                if (objDataRowRules != null && objDataRowRules.Table.Columns.Contains("GRP_INV_BY_CUR") && objDataRowRules["GRP_INV_BY_CUR"].ToString() == "N" && txt.Tag.ToString() == "BECUR_ID" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                            }
                            // This is a separate if rather than part of the chain above, but no
                            // FWM prefix can also match FOP0 or FBL. It therefore runs only on the
                            // three FWM pages.
                            if (objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337"))
                            {
                                if (txt.Tag.ToString() == "BL_NO" && txt.Text.Trim().Length > 0 && txt.GsFieldType == GsTextBox._FieldType.Number && !boolFind)
                                {
                                    stringRemoveChildValue = txt.Text.Trim();
                                }
                                else if (txt.Tag.ToString() == "BEDC_ID_1")
                                {
                                    // Focusing BEDC_ID_1 clears any stored value, whatever its
                                    // text or boolFind.
                                    stringRemoveChildValue = null;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and the focus event continues; they are not rethrown to WPF.
                ShowException(ex);
            }
        }

        /// <summary>
        /// Forwards to the page's own TextBox_PreviewLostKeyboardFocus. Because of the flags, only
        /// a non-public instance method declared directly on the page's runtime type is found, not
        /// an inherited or public one. Overloads with that name make GetMethod throw an
        /// AmbiguousMatchException, which lands in the catch.
        /// </summary>
        public static void GsTextBox_PreviewLostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            System.Type type = null;
            MethodInfo method = null;
            try
            {
                if (objPageCurrent != null)
                {
                    type = objPageCurrent.GetType();
                    method = type.GetMethod("TextBox_PreviewLostKeyboardFocus", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);
                    if (method != null)
                    {
                        // Exceptions thrown inside the invoked method arrive wrapped in a
                        // TargetInvocationException, so ShowException gets the wrapper.
                        method.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                type = null;
                method = null;
            }
        }

        /// <summary>
        /// Asks the page's TextBox_PreviewLostKeyboardFocus_1 whether focus may leave the sender.
        /// It returns true when there is no page, no such method, or any error, so leaving is
        /// allowed by default.
        /// </summary>
        public static bool GsTextBox_PreviewLostKeyboardFocus(object sender)
        {
            System.Type type = null;
            MethodInfo method = null;
            try
            {
                if (objPageCurrent != null)
                {
                    type = objPageCurrent.GetType();
                    method = type.GetMethod("TextBox_PreviewLostKeyboardFocus_1", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);
                    if (method != null)
                    {
                        // The unboxing cast needs the page method to return bool. A void or other
                        // return type throws, and the catch then returns true.
                        return (bool)method.Invoke(objPageCurrent, new object[] { sender });
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                return true;
            }
            finally
            {
                type = null;
                method = null;
            }
        }

        /// <summary>
        /// Forwards double-clicks to the page's own non-public TextBox_MouseDoubleClick, with the
        /// same lookup rules as the focus forwarder.
        /// </summary>
        public static void GsTextBox_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Type type = null;
            MethodInfo method = null;
            try
            {
                if (objPageCurrent != null)
                {
                    type = objPageCurrent.GetType();
                    method = type.GetMethod("TextBox_MouseDoubleClick", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);
                    if (method != null)
                    {
                        method.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                type = null;
                method = null;
            }
        }

        /// <summary>
        /// Forwards date picker changes to the page's Dtp_SelectedDateChanged. A page without that
        /// method ignores the event.
        /// </summary>
        public static void GsDtp_SelectedDateChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            System.Type type = null;
            MethodInfo method = null;
            try
            {
                if (objPageCurrent != null)
                {
                    type = objPageCurrent.GetType();
                    method = type.GetMethod("Dtp_SelectedDateChanged", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance);
                    if (method != null)
                    {
                        method.Invoke(objPageCurrent, new object[] { sender, e });
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                type = null;
                method = null;
            }
        }
    }
}
