/*
 * Validates quantity entries typed into grid-bound GsTextBox fields on warehouse cancel and
 * goods-receipt screens. Each method returns true when the entry is rejected and false when it
 * passes. Each one cleans the typed text, skips all work when boolFind is set or the value parses
 * to zero, and stores the cleaned text in the bound data row. It then compares the number with
 * other columns of that row, a parent row or sibling rows in objDatasetTosave, choosing the rule
 * by the prefix of the current page Tag. The methods read shared static state (objPageCurrent,
 * objDataGridCurrent, objDataRowCurrent, objTextBoxCurrent, objDatasetTosave,
 * stringApplicationName), which must already point at what is being edited. On rejection a system
 * message is shown and the text is selected for retyping, and any exception also counts as a
 * rejection.
 */
using System;
using System.Windows;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Linq;
using System.Windows.Media.Animation;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Documents;
using System.Windows.Resources;
using System.Windows.Interop;
using System.Data.Odbc;
using System.Data.OleDb;


using Evtaren.UserControls;
using Microsoft.Win32;
using Evtaren.G8CLS.ClientLibrary;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class GSValidatation: CommonFunctions
    {
        //-----------------WAREHOUSE VALIDATIONS:Start--------------------
        #region Warehouse Validations

        public static bool CheckCancelQty(GsTextBox objGsTextBox)
        {
            // True rejects the entry and false accepts it. The page rules below form one else-if
            // chain on the page Tag prefix, so only the first matching rule runs. A page that
            // matches a prefix but fails that rule's inner condition does not fall through to the
            // QTY_BALANCE_FLAGS rule at the end.
            try
            {
                // When boolFind is set, the entry is accepted without being parsed or written to
                // the row.
                if (boolFind) { return false; }
                if(Convert.ToDouble(Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    // Both the current grid and the current row must be set; otherwise the entry
                    // is accepted without being stored.
                    if ((objDataGridCurrent != null) && (objDataRowCurrent != null))
                    {
                        // The cleaned text is stored before any check runs, so later reads of that
                        // column in this row see the new value even when the entry is then
                        // rejected.
                        objDataRowCurrent[objGsTextBox.Tag.ToString()] = Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "");
                        //---------Cancel Qty Cannot be Greater Than Balance Qty:Start----------
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
                        {
                            // The comparisons use the raw Text of objTextBoxCurrent, not the
                            // cleaned value, so they depend on it being the box under edit. If the
                            // row lacks QTY_AVAILABLE, the entry is accepted. Equal values pass;
                            // only an entry strictly above the available quantity is rejected.
                            if (objDataRowCurrent.Table.Columns.Contains("QTY_AVAILABLE"))
                            {
                                if (Convert.ToDouble(objDataRowCurrent["QTY_AVAILABLE"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                                {
                                    ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                    (objTextBoxCurrent as GsTextBox).SelectAll();
                                    return true;
                                }
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0210") || objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                        {
                            // Same rule as above, but the limit is the row's QTY column, for
                            // either of the two page prefixes.
                            if (objDataRowCurrent.Table.Columns.Contains("QTY"))
                            {
                                if (Convert.ToDouble(objDataRowCurrent["QTY"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                                {
                                    ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                    (objTextBoxCurrent as GsTextBox).SelectAll();
                                    return true;
                                }
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                        {
                            // Picked plus cancelled may not exceed TOTAL_QTY. The quantity not
                            // being edited is read from the row, and TryParse leaves it at 0 when
                            // its text is empty.
                            double dblCancelledQty = 0, dblPickedQty = 0;
                            double.TryParse(objDataRowCurrent["QTY_CANCELLED"].ToString(), out dblCancelledQty);
                            double.TryParse(objDataRowCurrent["QTY_PICKED"].ToString(), out dblPickedQty);
                            // Example: TOTAL_QTY 10 and QTY_CANCELLED 3, then typing 8 into
                            // QTY_PICKED gives 8 + 3 = 11 > 10, which is rejected; typing 7 gives
                            // exactly 10 and passes.
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_PICKED" && objDataRowCurrent.Table.Columns.Contains("TOTAL_QTY") && Convert.ToDouble(objDataRowCurrent["TOTAL_QTY"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text) + dblCancelledQty)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00420", "Quantity Should Not Be Greater Than Total Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                            // Mirror of the previous check for when the cancelled quantity is the
                            // one being edited.
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("TOTAL_QTY") && Convert.ToDouble(objDataRowCurrent["TOTAL_QTY"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text) + dblPickedQty)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00420", "Quantity Should Not Be Greater Than Total Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0205") || (objPageCurrent.Tag.ToString().StartsWith("FWM0268") && objDataGridCurrent.Name == "datagridLevel3"))
                        {
                            //Cancel Qty Cannot be Greater Than Picked Qty
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_PICKED" && objDataRowCurrent.Table.Columns.Contains("ACTUAL_PICKED") && Convert.ToDouble(objDataRowCurrent["ACTUAL_PICKED"].ToString()) > Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                // When QTY_PICKED is edited, the entry is rejected if the row's
                                // ACTUAL_PICKED is larger, e.g. ACTUAL_PICKED 5 and an entry of 4.
                                // The FWM0268 page reaches this branch only from its
                                // datagridLevel3 grid; its other grids are handled by later
                                // branches.
                                ShowSystemMessage("SYS_MSG_CLS_00430", "you are not allowed to Cancel more than Allocated Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                            // When QTY_CANCELLED is edited, the limit is QTY_PICKED minus
                            // ACTUAL_PICKED. With QTY_PICKED 10 and ACTUAL_PICKED 6, up to 4 may
                            // be cancelled, so 5 is rejected. Both columns must exist for the
                            // check to run.
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("ACTUAL_PICKED") && objDataRowCurrent.Table.Columns.Contains("QTY_PICKED") && (Convert.ToDouble(objDataRowCurrent["QTY_PICKED"].ToString()) - Convert.ToDouble(objDataRowCurrent["ACTUAL_PICKED"].ToString())) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00430", "you are not allowed to Cancel more than Allocated Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254") || (objPageCurrent.Tag.ToString().StartsWith("FWM0268") && objDataGridCurrent.Name == "datagridLevel2"))
                        {
                            //Cancel qty has been Greater Than Order Qty
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("QTY_ORDERED") && Convert.ToDouble(objDataRowCurrent["QTY_ORDERED"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                // The cancelled quantity may not exceed QTY_ORDERED; this branch
                                // also serves the datagridLevel2 grid of the FWM0268 page.
                                ShowSystemMessage("SYS_MSG_CLS_00444", "you are not allowed to Cancel more than Order Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FWM0268") && objDataGridCurrent.Name == "datagridLevel4" && objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("QTY_PICKED") && Convert.ToDouble(objDataRowCurrent["QTY_PICKED"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                        {
                            // For the datagridLevel4 grid every condition sits in the else-if
                            // itself, so when one of them fails, control moves on to the later
                            // branches, including the QTY_BALANCE_FLAGS fallback. The limit here
                            // is the row's QTY_PICKED.
                            ShowSystemMessage("SYS_MSG_CLS_00444", "you are not allowed to Cancel more than Order Qty.");
                            (objTextBoxCurrent as GsTextBox).SelectAll();
                            return true;
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                        {
                            //Cancel qty has been Greater Than Order Qty
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("QTY_BALANCE") && Convert.ToDouble(objDataRowCurrent["QTY_BALANCE"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                // The cancel quantity is limited by the row's QTY_BALANCE. This
                                // check and the next are independent, and the first one that fails
                                // returns.
                                ShowSystemMessage("SYS_MSG_CLS_00444", "you are not allowed to Cancel more than Order Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                            // Stock Allocation Qty to be validate when approving-Only for this Routing
                            if ((stringApplicationName.StartsWith("G8CLSR1V15") || stringApplicationName.StartsWith("G8CLSR1V16") || stringApplicationName.StartsWith("G8CLSR1V19")) && objTextBoxCurrent.Tag.ToString() == "UOM_QTY" && objDataRowCurrent.Table.Columns.Contains("QTY_PICK") && Convert.ToDouble(objDataRowCurrent["QTY_PICK"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                // Only for application names with one of the three listed
                                // prefixes: an edit of UOM_QTY may not exceed the row's QTY_PICK.
                                ShowSystemMessage("SYS_MSG_00064", "Quantity should be less than available quantity.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                        {
                            // dblReceivedQty is the GRN quantity left after cancellation, QTY
                            // minus QTY_CANCELLED. When QTY_CANCELLED is the edited column, it
                            // already holds the typed value because it was written into the row
                            // above.
                            double dblCancelledQty = 0, dblGrnQty = 0, dblReceivedQty = 0;
                            if (objDataRowCurrent.Table.Columns.Contains("QTY") && objDataRowCurrent.Table.Columns.Contains("QTY_CANCELLED"))
                            {
                                double.TryParse(objDataRowCurrent["QTY_CANCELLED"].ToString(), out dblCancelledQty);
                                double.TryParse(objDataRowCurrent["QTY"].ToString(), out dblGrnQty);
                                dblReceivedQty = dblGrnQty - dblCancelledQty;
                            }
                            // Example: QTY 100 with a typed cancel of 30 leaves 70; if
                            // QTY_RECEIVED is 80, then 70 < 80 and the cancel is rejected. If QTY
                            // or QTY_CANCELLED is missing, dblReceivedQty stays 0 and any positive
                            // QTY_RECEIVED rejects the entry.
                            if (objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED" && objDataRowCurrent.Table.Columns.Contains("QTY_RECEIVED") && dblReceivedQty < Convert.ToDouble(objDataRowCurrent["QTY_RECEIVED"].ToString()))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00511", "Qty already received,you are not allowed to cancel.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if (objPageCurrent.Tag.ToString().StartsWith("FPU0105"))
                        {
                            //Check Prod Entry Qty
                            double dblProdQty = 0, dblQty = 0;
                            // Running total of the lot quantities for the selected production
                            // line.
                            double dblLotQty = 0;
                            DataRow[] drFiltered;

                            if (objDataRowCurrent.Table.Columns.Contains("QTY"))
                            {
                                // The production quantity comes from the row selected in the
                                // page's datagridLevel2 grid, which may differ from
                                // objDataRowCurrent. A missing grid or selection throws, and the
                                // catch reports it.
                                double.TryParse(((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["QTY"].ToString(), out dblProdQty);
                                // Lot rows in table t3 are matched by POI_ID; doubling single
                                // quotes keeps the value a valid string literal in the
                                // DataTable.Select filter.
                                drFiltered = objDatasetTosave.Tables["t3"].Select("POI_ID = '" + ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["POI_ID"].ToString().Replace("'", "''") + "'");
                                if (drFiltered != null && drFiltered.Length > 0)
                                {
                                    for (int iLot = 0; drFiltered.Length > iLot; iLot++)
                                    {
                                        // A lot quantity that does not parse counts as 0 in the
                                        // total.
                                        double.TryParse(drFiltered[iLot]["QTY"].ToString(), out dblQty);
                                        dblLotQty += dblQty;
                                    }
                                }
                            }
                            // Example: a production quantity of 50 with lots of 20, 25 and 10 sums
                            // to 55 > 50 and is rejected. When the current row has no QTY column,
                            // both totals stay 0 and the entry passes.
                            if (dblProdQty < dblLotQty)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00659", "Lot Qty should not be exceeds Production Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains("QTY_BALANCE_FLAGS")&& objDataRowCurrent["QTY_BALANCE_FLAGS"].ToString()!="" && Convert.ToBoolean(objDataRowCurrent["QTY_BALANCE_FLAGS"]))
                        {
                            // Fallback for pages not matched above: a true QTY_BALANCE_FLAGS
                            // rejects the entry, and the message depends on which column is being
                            // edited. A flag whose text is empty, such as DBNull, is skipped so
                            // Convert.ToBoolean never receives it.
                            if (objGsTextBox.Tag.ToString() == "QTY_CANCELLED")
                            {
                                ShowSystemMessage("SYS_MSG_00011", "Cancel quantity should not be greater than order quantity.");
                                
                            }
                            else
                            {
                                ShowSystemMessage("SYS_MSG_00095", "Order quantity should not be lesser than cancel quantity.");
                            }
                            (objGsTextBox as GsTextBox).SelectAll();
                            return true;
                        }

                        //---------Cancel Qty Cannot be Greater Than Balance Qty:End----------
                    }
                }

                // Reached when no rule rejected the entry: zero input, unset grid or row, an
                // unmatched page, or a passed check.
                return false;
            }
            catch (Exception objException)
            {
                // Any failure, such as unparsable text, a missing column or a null selection, is
                // shown to the user and treated as a rejection by returning true.
                ShowException(objException);
                objException = null;
                return true;
            }
        }

        #endregion
        //-----------------WAREHOUSE VALIDATIONS:End--------------------
        //-----------------ACCOUNTS VALIDATIONS:Start--------------------
        #region Account Validations
        #endregion
        //-----------------ACCOUNTS VALIDATIONS:End--------------------
        //-----------------INVENTORY VALIDATIONS:Start--------------------
        #region Inventory Validations

        public static bool CheckGRNQty(GsTextBox objGsTextBox)
        {
            // Same contract as CheckCancelQty: true rejects, false accepts, and boolFind or zero
            // input skips every check.
            try
            {
                // When boolFind is set, the entry is accepted without being parsed or stored.
                if (boolFind) { return false; }
                if (Convert.ToDouble(Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if ((objDataGridCurrent != null) && (objDataRowCurrent != null))
                    {
                        // The cleaned value is written only when the row has a column named by the
                        // Tag, so a Tag with no matching column does not throw at this step.
                        if (objDataRowCurrent.Table.Columns.Contains(objGsTextBox.Tag.ToString()))
                        {
                            objDataRowCurrent[objGsTextBox.Tag.ToString()] = Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "");
                        }
                        //---------GRN Qty Cannot be Greater Than Remaining Qty:Start----------
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0102"))
                        {
                            // On FOP0102 pages the first limit is REFERENCE_NO_2, and it applies
                            // only when ShowSingleWindow("wndGRNProducts1") returns false.
                            // Example: REFERENCE_NO_2 of 12 and an entry of 15 is rejected. The
                            // QTY limit below applies in either case.
                            if (!ShowSingleWindow("wndGRNProducts1") && objDataRowCurrent.Table.Columns.Contains("REFERENCE_NO_2") && Convert.ToDouble(objDataRowCurrent["REFERENCE_NO_2"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00483", "If you want to receive more than available qty means,please try to enter the Excess Qty in Excess Qty Field.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                            // Second limit: the entry may not exceed the row's QTY. Both checks
                            // compare the raw text of objTextBoxCurrent.
                            if (objDataRowCurrent.Table.Columns.Contains("QTY") && Convert.ToDouble(objDataRowCurrent["QTY"].ToString()) < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00483", "If you want to receive more than available qty means,please try to enter the Excess Qty in Excess Qty Field.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }
                        //---------GRN Qty Cannot be Greater Than Remaining Qty:End----------

                    }
                }

                // Other pages have no rule here, so the entry is accepted once it has been stored.
                return false;
            }
            catch (Exception objException)
            {
                // Any exception is reported and counts as a rejection.
                ShowException(objException);
                objException = null;
                return true;
            }
        }

        public static bool CheckReceivingGRNQty(GsTextBox objGsTextBox)
        {
            // Works on the grid's selected row rather than objDataRowCurrent, and requires that
            // selection to be a DataRowView; otherwise the entry is accepted without being stored
            // or checked.
            try
            {
                if (boolFind) { return false; }
                if (Convert.ToDouble(Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if ((objDataGridCurrent != null) && (objDataGridCurrent.SelectedItem != null) && ((objDataGridCurrent.SelectedItem is DataRowView)))
                    {
                        DataRow drCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        // The typed value is written first, so the total below includes it when
                        // this row is one of the rows being summed.
                        drCurrent[objGsTextBox.Tag.ToString()] = Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "");
                        //---------GRN Qty Cannot be Greater Than Remaining Qty:Start----------
                        //Get Parent Row

                        DataRow drGrandParent = drCurrent.GetParentRow("GrandChild");
                        // The parent is found through the data relation named GrandChild; a row
                        // without a parent is accepted with no limit check.
                        if (drGrandParent != null)
                        {
                            double dblOrderQty;
                            // The order quantity is the parent's QTY less QTY_CANCELLED when that
                            // column exists, otherwise the plain QTY.
                            if (drGrandParent.Table.Columns.Contains("QTY_CANCELLED"))
                            {
                                dblOrderQty = Convert.ToDouble(drGrandParent["QTY"].ToString()) - Convert.ToDouble(drGrandParent["QTY_CANCELLED"].ToString());
                            }
                            else
                            {
                                dblOrderQty = Convert.ToDouble(drGrandParent["QTY"].ToString());
                            }
                            // Every row in the dataset's third table with the same GRNI_ID is
                            // summed; single quotes are doubled for the Select filter, and values
                            // that do not parse add 0.
                            DataRow[] drTotalGRN = objDatasetTosave.Tables[2].Select("GRNI_ID = '" + drCurrent["GRNI_ID"].ToString().Replace("'", "''") + "'");
                            double dbGRNQty = 0, dblTotalGRNQty = 0;
                            if (drTotalGRN != null && drTotalGRN.Length > 0)
                            {
                                foreach (DataRow drGRN in drTotalGRN)
                                {
                                    double.TryParse(drGRN["QTY"].ToString(), out dbGRNQty);
                                    dblTotalGRNQty = dblTotalGRNQty + dbGRNQty;
                                }
                            }
                            // Example: a parent QTY of 100 with 10 cancelled allows 90, so
                            // receipts of 40, 30 and 25 totalling 95 are rejected. A total equal
                            // to the order quantity passes.
                            if (dblOrderQty < dblTotalGRNQty)
                            {
                                ShowSystemMessage("SYS_MSG_00012", "Cannot receieve more than the required qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        //---------GRN Qty Cannot be Greater Than Remaining Qty:End----------

                    }
                }

                return false;
            }
            catch (Exception objException)
            {
                // Any exception is reported and counts as a rejection.
                ShowException(objException);
                objException = null;
                return true;
            }
        }

        public static bool CheckGRNCancelQty(GsTextBox objGsTextBox)
        {
            // Same contract as the other checks: true rejects, false accepts, and boolFind or zero
            // input skips every check.
            try
            {

                if (boolFind) { return false; }
                if (Convert.ToDouble(Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "")) != 0)
                {
                    if ((objDataGridCurrent != null) && (objDataGridCurrent.SelectedItem != null) && ((objDataGridCurrent.SelectedItem is DataRowView)))
                    {

                        // The grid's selected row is used and receives the cleaned value before
                        // the limit is computed.
                        DataRow drCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        //---------Cancel Qty Cannot be Greater Than order Qty:Start----------
                        drCurrent[objGsTextBox.Tag.ToString()] = Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", "");
                        if (drCurrent != null)
                        {
                            double dblOrderQty;
                            // The cancel limit is the row's QTY minus GRN_QTY. If either column is
                            // missing the limit is 0, so any non-zero entry is rejected.
                            if (drCurrent.Table.Columns.Contains("GRN_QTY") && drCurrent.Table.Columns.Contains("QTY"))
                            {
                                dblOrderQty = Convert.ToDouble(drCurrent["QTY"].ToString()) - Convert.ToDouble(drCurrent["GRN_QTY"].ToString());
                            }
                            else
                            {
                                dblOrderQty = 0;
                            }

                            // Example: QTY 50 and GRN_QTY 35 leave 15, so cancelling 20 is
                            // rejected and cancelling 15 passes. The comparison uses
                            // objTextBoxCurrent's raw text.
                            if (dblOrderQty < Convert.ToDouble(objTextBoxCurrent.Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00444", "you are not allowed to Cancel more than Order Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        //---------Cancel Qty Cannot be Greater Than order Qty:End----------

                    }
                }

                // Accepted when nothing above rejected the entry.
                return false;
            }
            catch (Exception objException)
            {
                // Any exception, such as unparsable text or a missing column, is reported and
                // counts as a rejection.
                ShowException(objException);
                objException = null;
                return true;
            }
        }

        #endregion
        //-----------------INVENTORY VALIDATIONS:End--------------------
        //-----------------SALES VALIDATIONS:Start--------------------
        #region Sales Validations
        #endregion
        //-----------------SALES   VALIDATIONS:End--------------------
        //-----------------PAYROLL VALIDATIONS:Start--------------------
        #region Payroll Validations


        #endregion
        //-----------------PAYROLL VALIDATIONS:End--------------------

    }
}
