/*
 * Validates quantities and weights typed into grid cells on several warehouse pages, with one
 * static method per page family, each taking the edited GsTextBox. Each method returns false at
 * once while boolFind is set. Otherwise it cleans the typed text, writes it into the row being
 * edited, and compares the value with a limit. The limit comes from the same row, from a parent
 * row through a DataRelation, or from a sum over rows of a table in objDatasetTosave. Prefixes of
 * objPageCurrent.Tag choose which columns and tables apply. The shared objPageCurrent,
 * objDataGridCurrent, objDataRowCurrent, objTextBoxCurrent and objDatasetTosave must describe the
 * page, grid, row and box being edited when a method runs.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Evtaren.UserControls;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation:CommonFunctions
    {
        #region Picking Receive Back
        /// <summary>
        /// Caps the total picked quantity for a pick line at a limit taken from its parent row.
        /// Returns true after a warning or an exception, and false otherwise.
        /// </summary>
        public static bool CheckPickedQty(GsTextBox objGsTextBox)
        {
            try
            {
                // Looked up first because on FOP0217 pages the limit depends on whether the grid
                // being edited is this named grid.
                object objDataGridName = objPageCurrent.FindName("datagridLevel22");
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    // Only a selected item that is a DataRowView is checked, so an empty selection
                    // or a non-row item returns false with nothing written.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        DataRow drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        // Stores the cleaned text in the column named by the text box Tag before
                        // the limit and sums are read.
                        drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                        DataRow drParentRow;
                        // FOP0219 and FOP0217 pages reach the parent line through the "Child0"
                        // relation, and every other page through "GrandChild". With no parent row
                        // the method returns false without checking anything.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0219") || objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                            drParentRow = drDataRowCurrent.GetParentRow("Child0");
                        else
                            drParentRow = drDataRowCurrent.GetParentRow("GrandChild");
                        double dbltotalqty;
                        if (drParentRow != null)
                        {
                            // Limit selection: on FOP0219 with QTY_REQUIRED 10 and QTY_CANCELLED 2
                            // the limit is 8. On FOP0217 the limit is required minus cancelled
                            // when editing datagridLevel22, and the parent's QTY_PICKED otherwise.
                            // Any other case uses QTY_REQUIRED alone.
                            if (drParentRow.Table.Columns.Contains("QTY_CANCELLED") && objPageCurrent.Tag.ToString().StartsWith("FOP0219"))
                                dbltotalqty = Convert.ToDouble(drParentRow["QTY_REQUIRED"].ToString()) - Convert.ToDouble(drParentRow["QTY_CANCELLED"].ToString());
                            else if (drParentRow.Table.Columns.Contains("QTY_PICKED") && objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                            {
                                // The named grid is compared by reference with the grid currently
                                // being edited.
                                if (objDataGridName is DataGrid && objDataGridCurrent == (DataGrid)objDataGridName)
                                    dbltotalqty = Convert.ToDouble(drParentRow["QTY_REQUIRED"].ToString()) - Convert.ToDouble(drParentRow["QTY_CANCELLED"].ToString());
                                else
                                    dbltotalqty = Convert.ToDouble(drParentRow["QTY_PICKED"].ToString());
                            }
                            else
                            {
                                dbltotalqty = Convert.ToDouble(drParentRow["QTY_REQUIRED"].ToString());
                            }
                            DataRow[] dataRow;
                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0219") || objPageCurrent.Tag.ToString().StartsWith("FOP0217")))
                            {
                                // For FOP0219 and FOP0217 the sibling picks are the table 1 rows
                                // sharing the edited row's PILPILI_ID. This branch always returns,
                                // so the table 2 sum below serves only the other pages.
                                dataRow = objDatasetTosave.Tables[1].Select("PILPILI_ID = '" + drDataRowCurrent["PILPILI_ID"].ToString() + "'");

                                // dblPickedQty gathers the sibling picks plus the current entry.
                                // Both start at 0, so no matching rows means a sum of 0.
                                double dblPickedQty = 0, dblQty = 0;
                                if (dataRow != null && dataRow.Length > 0)
                                {
                                    foreach (DataRow objDataRow in dataRow)
                                    {
                                        // The row whose PILID_ID equals the edited row's
                                        // contributes the text of objTextBoxCurrent instead of its
                                        // stored QTY_PICKED. TryParse leaves 0 for unparsable
                                        // text, so such a row adds nothing.
                                        if (drDataRowCurrent["PILID_ID"].ToString() != objDataRow["PILID_ID"].ToString())
                                        {
                                            double.TryParse(objDataRow["QTY_PICKED"].ToString(), out dblQty);
                                            dblPickedQty += dblQty;
                                        }
                                        else
                                        {
                                            double.TryParse(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text, out dblQty);
                                            dblPickedQty += dblQty;
                                        }
                                    }
                                }

                                // Example: limit 8, sibling picks 3 and 4, and a current entry of
                                // 2 give 9, which exceeds 8, so the warning is shown and true
                                // returned. A sum equal to the limit passes.
                                if (dbltotalqty < dblPickedQty)
                                {
                                    ShowSystemMessage("SYS_MSG_CLS_00429", "you are not allowed to pick more than Required Qty.");
                                    ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                    return true;
                                }
                                else
                                    return false;
                            }
                            // Other pages sum the table 2 rows sharing the edited row's PILI_ID.
                            // The row with the matching PILID_ID again contributes the current
                            // text instead of its stored value.
                            dataRow = objDatasetTosave.Tables[2].Select("PILI_ID = '" + drDataRowCurrent["PILI_ID"].ToString() + "'");
                            double dblPickedQty1 = 0, dblQty1 = 0;
                            if (dataRow != null && dataRow.Length > 0)
                            {
                                foreach (DataRow objDataRow in dataRow)
                                {
                                    if (drDataRowCurrent["PILID_ID"].ToString() != objDataRow["PILID_ID"].ToString())
                                    {
                                        double.TryParse(objDataRow["QTY_PICKED"].ToString(), out dblQty1);
                                        dblPickedQty1 += dblQty1;
                                    }
                                    else
                                    {
                                        double.TryParse(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text, out dblQty1);
                                        dblPickedQty1 += dblQty1;
                                    }
                                }
                            }
                            // Passing this test falls through to the final return false.
                            if (dbltotalqty < dblPickedQty1)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00429", "you are not allowed to pick more than Required Qty.");
                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        } 
        #endregion Picking Receive Back

        #region Stock Managment
        /// <summary>
        /// Keeps the sum of QTY over all table 2 lines with one CONI_ID within the QTY of the
        /// edited row's "GrandChild" parent.
        /// </summary>
        public static bool CheckStockMgmtQty(GsTextBox objGsTextBox)
        {
            DataRow drParentRow, drDataRowCurrent;
            double dbltotalqty;
            double dblParentTotalQty = 0, dblParentQty = 0;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                        drParentRow = drDataRowCurrent.GetParentRow("GrandChild");
                        if (drParentRow != null)
                        {
                            // Example: parent QTY 20 and matching rows of 8, 7 and 6 sum to 21, so
                            // the message is shown and true returned. Rows of 8, 7 and 5 give 20
                            // and pass.
                            dbltotalqty = Convert.ToDouble(drParentRow["QTY"].ToString());
                            // CONI_ID is placed in quotes in the filter, so rows are matched on
                            // its string form.
                            DataRow[] drDataRow = objDatasetTosave.Tables[2].Select("CONI_ID = '" + drDataRowCurrent["CONI_ID"].ToString() + "'");
                            if (drDataRow != null && drDataRow.Length > 0)
                            {
                                foreach (DataRow objDataRow in drDataRow)
                                {
                                    double.TryParse(objDataRow["QTY"].ToString(), out dblParentQty);
                                    dblParentTotalQty += dblParentQty;
                                }
                            }
                            if (dbltotalqty < dblParentTotalQty)
                            {
                                ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();

                                return true;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        } 
        #endregion Stock Managment

        #region Good Received Note
        /// <summary>
        /// Keeps received quantities within the TOTAL_QTY of the edited row's "Child0" parent by
        /// summing the table 1 rows of the same receipt.
        /// </summary>
        public static bool CheckWHReceivingGRNQty(GsTextBox objGsTextBox)
        {
            DataRow drParentRow, drDataRowCurrent;
            double dbltotalqty;
            double dblParentTotalQty = 0, dblParentQty = 0;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                        drParentRow = drDataRowCurrent.GetParentRow("Child0");
                        // Without a parent row there is no limit, and the method ends at the final
                        // return false.
                        if (drParentRow != null)
                        {
                            dbltotalqty = Convert.ToDouble(drParentRow["TOTAL_QTY"].ToString());
                            DataRow[] drDataRow = null;
                            // FOP0113 pages group rows by GRN_ID and sum GRN_QTY, while FOP0112
                            // pages group by MACREC_ID and sum QTY. Any other page leaves
                            // drDataRow null, so the sum stays 0 and no message can appear.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0113"))
                                drDataRow = objDatasetTosave.Tables[1].Select("GRN_ID = '" + drDataRowCurrent["GRN_ID"].ToString() + "'");
                            else
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0112"))
                                    drDataRow = objDatasetTosave.Tables[1].Select("MACREC_ID = '" + drDataRowCurrent["MACREC_ID"].ToString() + "'");

                            if (drDataRow != null && drDataRow.Length > 0)
                            {
                                foreach (DataRow objDataRow in drDataRow)
                                {
                                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0113"))
                                        double.TryParse(objDataRow["GRN_QTY"].ToString(), out dblParentQty);
                                    else
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0112"))
                                            double.TryParse(objDataRow["QTY"].ToString(), out dblParentQty);

                                    dblParentTotalQty += dblParentQty;
                                }
                            }
                            // Example: TOTAL_QTY 100 with rows of 60 and 45 gives 105, which is
                            // over the total, so the message is shown. A total of 105 or more
                            // passes.
                            if (dbltotalqty < dblParentTotalQty)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00517", "Cannot receive more than the total qty.");
                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        }
        #endregion Good Received Note

        #region Transport Issue Note
        /// <summary>
        /// Compares the entered transport quantity with the row's TOTAL_DETAIL_QTY. Every path
        /// except the exception returns false, including the one that shows the message.
        /// </summary>
        public static bool CheckTransPortQty(GsTextBox objGsTextBox)
        {
            DataRow drDataRowCurrent;
            Double dblLineQty;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                        if (drDataRowCurrent.Table.Columns.Contains("TOTAL_DETAIL_QTY"))
                        {
                            // A missing, zero, negative or unparsable TOTAL_DETAIL_QTY turns the
                            // comparison off. Example: TOTAL_DETAIL_QTY 50 with 60 typed in the
                            // current box shows the message.
                            double.TryParse(drDataRowCurrent["TOTAL_DETAIL_QTY"].ToString(), out dblLineQty);
                            if (dblLineQty > 0 && dblLineQty < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00547", "Qty exceeds the sum of line level qty.");
                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                return false;
                            }
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions return true, while a breach of the limit above returns false.
                ShowException(ex);
                ex = null;
                return true;
            }
        }
        /// <summary>
        /// Follows the same steps as CheckTransPortQty for gross weight against the row's
        /// TOTAL_DETAIL_WEIGHT, and likewise returns false after its message.
        /// </summary>
        public static bool CheckTransPortWeight(GsTextBox objGsTextBox)
        {
            DataRow drDataRowCurrent;
            Double dblLineWeight;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                        if (drDataRowCurrent.Table.Columns.Contains("TOTAL_DETAIL_WEIGHT"))
                        {
                            double.TryParse(drDataRowCurrent["TOTAL_DETAIL_WEIGHT"].ToString(), out dblLineWeight);
                            // Example: TOTAL_DETAIL_WEIGHT 120.5 with 130 typed shows the message,
                            // while a value of 0 or a missing column skips the check.
                            if (dblLineWeight > 0 && dblLineWeight < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00548", "Gross weight exceeds the sum of line level Gross weight.");
                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                return false;
                            }
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        } 
        #endregion Transport Issue Note

        #region Receive From Multiple Order
        /// <summary>
        /// Checks receiving quantities on order-receipt pages. It works on objDataRowCurrent rather
        /// than the grid's selected item, so that row must be set before the call.
        /// </summary>
        public static bool CheckOrderQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    // Needs both a current grid and objDataRowCurrent. If either is null, nothing
                    // is written and false is returned.
                    if (objDataGridCurrent != null && objDataRowCurrent != null)
                    {
                        objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");

                        // The page tag picks one of three rule sets. Pages matching none of the
                        // prefixes only get the value written to the row.
                        if (objPageCurrent.Tag.ToString().StartsWith("FSL0202R1V19")
                            || objPageCurrent.Tag.ToString().StartsWith("FSL0248"))
                        {
                            // Only the QTY column is checked here, and only when the row has
                            // QTY_AVAILABLE. With 5 available, an entry of 6 is rejected.
                            if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "QTY")
                                if (objDataRowCurrent.Table.Columns.Contains("QTY_AVAILABLE"))
                                    if (Convert.ToDouble(objDataRowCurrent["QTY_AVAILABLE"].ToString()) < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                                    {
                                        ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                        ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                        return true;
                                    }
                        }
                        else
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0225")
                                ||objPageCurrent.Tag.ToString().StartsWith("FOP0240"))
                            {
                                // On FOP0225 and FOP0240 a QTY entry above CTN_QTY is rejected
                                // before the cancelled quantity is recomputed.
                                if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "QTY")
                                    if (objDataRowCurrent.Table.Columns.Contains("CTN_QTY"))
                                        if (Convert.ToDouble(objDataRowCurrent["CTN_QTY"].ToString()) < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                                        {
                                            ShowSystemMessage("SYS_MSG_CLS_00635", "Receiving Qty should not exceed the CTN qty.");
                                            ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                            return true;
                                        }

                                // QTY_CANCELLED becomes CTN_QTY minus the text of the current box,
                                // whichever column that box edits. Example: CTN_QTY 12 with 9
                                // received stores "3".
                                double dblCtnQty = 0, dblRecQty = 0, dblCanQty = 0;
                                double.TryParse(objDataRowCurrent["CTN_QTY"].ToString(), out dblCtnQty);
                                double.TryParse(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text, out dblRecQty);
                                dblCanQty = dblCtnQty - dblRecQty;
                                objDataRowCurrent["QTY_CANCELLED"] = dblCanQty.ToString();
                            }
                            else
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0138"))
                                {
                                    // FOP0138 bounds RECEIVED_QTY on both sides: above by
                                    // AVAILABLE_QTY and below by SCANNED_ITEMS, each only when the
                                    // column exists. Example: available 10 and scanned 4 accept 4
                                    // to 10, and reject 3 and 11.
                                    if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "RECEIVED_QTY")
                                        if (objDataRowCurrent.Table.Columns.Contains("AVAILABLE_QTY"))
                                            if (Convert.ToDouble(objDataRowCurrent["AVAILABLE_QTY"].ToString()) < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                                            {
                                                ShowSystemMessage("SYS_MSG_CLS_00839", "Receiving Qty should not exceed the CTN qty.");
                                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                                return true;
                                            }
                                    if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "RECEIVED_QTY")
                                        if (objDataRowCurrent.Table.Columns.Contains("SCANNED_ITEMS"))
                                            if (Convert.ToDouble(objDataRowCurrent["SCANNED_ITEMS"].ToString()) > Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                                            {
                                                ShowSystemMessage("SYS_MSG_CLS_00898", "Receiving Qty should be greater than scanned qty.");
                                                ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                                return true;
                                            }
                                }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        }  

        #endregion Receive From Multiple Order

        #region Return Note
        /// <summary>
        /// Limits a returned quantity on FPS0101 pages to the ordered QTY less what the customer
        /// has already returned.
        /// </summary>
        public static bool CheckReturnPOSQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind == true)
                    return false;
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    DataRow drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                    // This check writes the trimmed text without stripping characters and runs no
                    // zero test before writing.
                    drDataRowCurrent[objGsTextBox.Tag.ToString()] = ((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim();
                    DataRow[] drChildRows = drDataRowCurrent.GetChildRows("GrandChild");
                    Double dblQty = 0,dblCustQty =0,dblOrderedQty =0;
                    // The check runs only when the row has at least one "GrandChild" child row,
                    // the page tag starts with FPS0101, and the row has QTY, CUS_RETURN_QTY and
                    // RETURN_QTY columns.
                    if (drChildRows.Count() > 0 && objPageCurrent.Tag.ToString().StartsWith("FPS0101") && drDataRowCurrent.Table.Columns.Contains("QTY") && drDataRowCurrent.Table.Columns.Contains("CUS_RETURN_QTY") && drDataRowCurrent.Table.Columns.Contains("RETURN_QTY"))
                    {
                        dblCustQty = Convert.ToDouble(drDataRowCurrent["CUS_RETURN_QTY"].ToString());
                        dblOrderedQty = Convert.ToDouble(drDataRowCurrent["QTY"].ToString());
                        // Example: QTY 10 and CUS_RETURN_QTY 4 leave 6, so a RETURN_QTY of 7 is
                        // rejected and 6 passes. A zero entry, or a box bound to another column,
                        // is not checked.
                        dblQty = dblOrderedQty - dblCustQty;
                        if (Convert.ToDouble(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim()) != 0 && ((System.Windows.FrameworkElement)objGsTextBox).Tag.ToString() == "RETURN_QTY" && dblQty < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00684", "Can not Return Morethan Oedered Qty ");
                            ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        }  
        #endregion Return Note

        #region  Stock Rebalance/Discard
        /// <summary>
        /// Keeps MINIMUM_QTY no greater than MAXIMUM_QTY on FWM0501 pages, working on
        /// objDataRowCurrent.
        /// </summary>
        public static bool CheckReplenishConfigQty(GsTextBox objGsTextBox)
        {
            double dblMinQty = 0, dblMaxQty = 0;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataRowCurrent != null)
                    {
                        objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");

                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0501"))
                            if (objDataRowCurrent.Table.Columns.Contains("MINIMUM_QTY") && objDataRowCurrent.Table.Columns.Contains("MAXIMUM_QTY"))
                            {
                                // Both limits are read after the write above, so when the edited
                                // column is one of them the typed value takes part. Unparsable
                                // values read as 0.
                                double.TryParse(objDataRowCurrent["MINIMUM_QTY"].ToString(), out dblMinQty);
                                double.TryParse(objDataRowCurrent["MAXIMUM_QTY"].ToString(), out dblMaxQty);
                                // Editing MAXIMUM_QTY: a minimum of 10 with a maximum of 5 is
                                // rejected.
                                if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "MAXIMUM_QTY")
                                    if (dblMinQty > dblMaxQty)
                                    {
                                        ShowSystemMessage("SYS_MSG_CLS_00769", "Maximum Qty should not be less than Minimum Qty.");
                                        ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                        return true;
                                    }
                                // Editing MINIMUM_QTY: a maximum of 0 or less counts as unset and
                                // skips the test. So a minimum of 10 passes with a maximum of 0
                                // but is rejected with a maximum of 5.
                                if (((System.Windows.FrameworkElement)objTextBoxCurrent).Tag.ToString() == "MINIMUM_QTY")
                                    if (dblMaxQty > 0)
                                        if (dblMinQty > dblMaxQty)
                                        {
                                            ShowSystemMessage("SYS_MSG_CLS_00770", "Minimum Qty should not be greater than Maximum Qty.");
                                            ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();
                                            return true;
                                        }
                            }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                return true;
            }
        }  
        #endregion  Stock Rebalance/Discard

        #region Picking Cancel

        /// <summary>
        /// Rejects a cancel quantity above the QTY_REQUIRED of the edited row's "GrandChild"
        /// parent.
        /// </summary>
        public static bool CheckPickingCancelQty(GsTextBox objGsTextBox)
        {
            DataRow drDataRowCurrent, drParentRow;
            double dbltotalqty = 0;
            try
            {
                if (boolFind == true)
                    return false;
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        // The value is written only when the row has a column named by the text
                        // box Tag, since the DataRow indexer throws for an unknown column.
                        // Otherwise false is returned.
                        if (drDataRowCurrent != null && drDataRowCurrent.Table.Columns.Contains(objGsTextBox.Tag.ToString()))
                        {
                            drDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(((System.Windows.Controls.TextBox)objGsTextBox).Text.Trim().ToString(), @"[^\w\.@-]", "");
                            if (drDataRowCurrent != null)
                            {
                                drParentRow = drDataRowCurrent.GetParentRow("GrandChild");
                                if (drParentRow != null)
                                {
                                    if (drParentRow.Table.Columns.Contains("QTY_REQUIRED"))
                                    {
                                        // An unparsable QTY_REQUIRED leaves the limit at 0, so any
                                        // positive entry is rejected. Example: a requirement of 6
                                        // accepts up to 6 and rejects 7. A parent without that
                                        // column returns false with no check.
                                        double.TryParse(drParentRow["QTY_REQUIRED"].ToString(), out dbltotalqty);
                                        if (dbltotalqty < Convert.ToDouble(((System.Windows.Controls.TextBox)objTextBoxCurrent).Text))
                                        {
                                            ShowSystemMessage("SYS_MSG_CLS_00807", "You are not allowed to cancel more than picked qty.");
                                            ((System.Windows.Controls.Primitives.TextBoxBase)objTextBoxCurrent).SelectAll();

                                            return true;
                                        }
                                    }
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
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
    }
}
