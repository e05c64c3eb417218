/*
 * Validates quantity, lot number, supplier invoice and point-of-sale entries. Each method takes
 * the edited GsTextBox and returns true when the entry is rejected, and false when it is accepted
 * or the check does not apply. The methods read and write shared static state of the class: the
 * boolFind flag and the current page, grid, data row and text box. Most first strip the text down
 * to word characters, dots, @ and hyphens, write that into the current row under the column named
 * by the box's Tag, and then compare row columns, so the edited column already holds the new value
 * when compared. On rejection a system message is shown and the current text box's text is
 * selected; any exception is shown and also counts as a rejection.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// This class contains all G8COM validation functions of the application.
    /// </summary>
    /// <para>This class provides the functions to control the user interface class libraries.
    /// </para>
    public partial class GSValidatation : CommonFunctions
    {
        #region Validation Methods

        /// <summary>
        /// this method used to check entered qty should be greater than or equal to Qty Picked and Allocated during SO Order change
        /// </summary>
        /// <param name="objGsTextBox"> GST Textbox name</param>
        /// <returns></returns>
        public static Boolean CheckSOOrderQty(GsTextBox objGsTextBox)
        {
            double dblQtyOrder = 0, dblQtyBal = 0, dblAllocated = 0; double dblQtyBalTall = 0; double dblQtyToPick = 0;

            try
            {
                // While boolFind is set, this check is skipped and the entry accepted; the
                // validators below, except ValidateSupplierInvNo, do the same.
                if (boolFind)
                {
                    return false;
                }
                // Runs only when there is a current row, the current text box is tagged QTY and
                // the row has both QTY_TO and QTY_INV_ALLOCATED. QTY_ORDERED and QTY are read
                // without a Contains check, so a row lacking them throws and ends in the catch as
                // a rejection.
                if (objDataRowCurrent != null && (objTextBoxCurrent as GsTextBox).Tag.ToString() == "QTY" && objDataRowCurrent.Table.Columns.Contains("QTY_TO") && objDataRowCurrent.Table.Columns.Contains("QTY_INV_ALLOCATED"))
                {
                    // The regex keeps letters, digits, underscore, dot, @ and hyphen, so "1,250.5"
                    // is stored as "1250.5". The write happens before the page test, so the row is
                    // updated on every page.
                    objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);
                
                    // Only pages whose Tag starts with FSL0202 or FSL0254 are compared; on any
                    // other page the stored value stands and false is returned.
                    if (objPageCurrent.Tag.ToString().StartsWith("FSL0202") || objPageCurrent.Tag.ToString().StartsWith("FSL0254"))
                    {
                        double.TryParse(objDataRowCurrent["QTY_ORDERED"].ToString(), out dblQtyOrder);

                        double.TryParse(objDataRowCurrent["QTY_TO"].ToString(), out dblQtyBal);



                        // TryParse leaves 0 when a value is empty or not numeric, so a blank
                        // column counts as zero in the sum below.
                        double.TryParse(objDataRowCurrent["QTY_INV_ALLOCATED"].ToString(), out dblAllocated);


                        // The floor for the entered quantity is the balance plus the allocated
                        // quantity: QTY_TO 3 and QTY_INV_ALLOCATED 2 give 5.
                        dblQtyBalTall = dblQtyBal + dblAllocated;

                        double.TryParse(objDataRowCurrent["QTY"].ToString(), out dblQtyToPick);



                        // A zero floor skips the comparison, so nothing is rejected when there is
                        // neither a balance nor an allocation.
                        if (dblQtyBalTall != 0)
                        {

                            // With a floor of 5, QTY 4 is rejected while 5 or more passes;
                            // equality is allowed.
                            if (dblQtyBalTall > dblQtyToPick)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00850", "Qty should be  greater than or Equal to Qty Picked and Qty Allocated.");

                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }

                    }
                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                ShowException(e);


                // An exception, such as a missing column, is reported to the user and treated as a
                // rejected entry.
                return true;
            }
        }
        public static Boolean CheckDecimalQty(GsTextBox objGsTextBox)
        {
            int intResult = 0;
            bool boolResult = false;
            try
            {
                if (boolFind)
                {
                    return false;
                }
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) != 0)
                {
                    // The integer test only runs while the grid has a DataRowView selected;
                    // otherwise the entry is accepted.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {


                        // boolResult is set only in this branch; when the box's number format is
                        // not QTY it keeps false and the message below is shown.
                        if (objGsTextBox.GsNumberFormat.ToString() == "QTY")
                        {
                            // Commas are removed before parsing, so "1,200" parses as 1200 and
                            // passes, while "12.5" fails int.TryParse and is rejected.
                            boolResult = int.TryParse(objGsTextBox.Text.Trim().ToString().Replace(",", ""), out intResult);

                        }
                        if (boolResult == false)
                        {
                            // The field name is passed with colons removed for use in the message.
                            ShowSystemMessage("SYS_MSG_CLS_00795", objGsTextBox.GsFieldName.Replace(":", ""), "Qty should be Integer.", true);
                            (objTextBoxCurrent as GsTextBox).SelectAll();
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                return true;
            }
        }
        public static Boolean CheckASNOrderQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind)
                {
                    return false;
                }
                // Needs both a current grid and a current row; without them the entry is accepted
                // without being written.
                if (objDataGridCurrent != null && objDataRowCurrent != null)
                {
                    // The cleaned text is written under the column named by objGsTextBox's Tag
                    // before reading, so the comparison below sees the new value of the edited
                    // column.
                    objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]",string.Empty);
                        
                    // The quantity rules apply only on pages whose Tag starts with FOP0105R1V23.
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0105R1V23"))
                    {

                        double db1, db2, db3;


                        db1 = 0;
                        db2 = 0;
                        db3 = 0;




                        // db3 is the in-job quantity, db2 ordered and db1 cancelled; any value
                        // that fails to parse stays 0.
                        double.TryParse(objDataRowCurrent["IN_JOB_QTY"].ToString(), out db3);

                        double.TryParse(objDataRowCurrent["QTY_ORDERED"].ToString(), out db2);

                        double.TryParse(objDataRowCurrent["QTY_CANCELLED"].ToString(), out db1);
                        // The rule is chosen by objTextBoxCurrent's Tag, not by the objGsTextBox
                        // argument.
                        if ((objTextBoxCurrent as GsTextBox).Tag.ToString() == "QTY_ORDERED")
                        {

                            // Ordered may not drop below what is already in a job: ordered 3 with
                            // in-job 4 is rejected.
                            if (db2 < db3)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00851", "Qty Ordered should be  greater than or Equal to In Job Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }


                        }
                        else if ((objTextBoxCurrent as GsTextBox).Tag.ToString() == "QTY_CANCELLED")
                        {
                            // Cancellation is limited to ordered minus in-job: ordered 10 and
                            // in-job 4 allow up to 6 cancelled, so 7 is rejected.
                            if (db1 > (db2 - db3))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00852", "Qty Cancel should be  leass than  or equal to In Job Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }



                    }

                }

                return false;



            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;


                return true;
            }
        }


        public static Boolean CheckADNOrderQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind)
                {
                    return false;
                }
                if (objDataGridCurrent != null && objDataRowCurrent != null)
                {
                    objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);
                   
                    // Same flow as CheckASNOrderQty, but for pages starting with FOP0205R1V23,
                    // using OUT_JOB_QTY and adding an upper cap from QTY_AVAILABLE.
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0205R1V23"))
                    {

                        double db1, db2, db3, db4;


                        db1 = 0;
                        db2 = 0;
                        db3 = 0;
                        db4 = 0;




                        // db4 holds the available quantity used as the upper bound for the ordered
                        // quantity.
                        double.TryParse(objDataRowCurrent["QTY_AVAILABLE"].ToString(), out db4);
                        double.TryParse(objDataRowCurrent["OUT_JOB_QTY"].ToString(), out db3);

                        double.TryParse(objDataRowCurrent["QTY_ORDERED"].ToString(), out db2);

                        double.TryParse(objDataRowCurrent["QTY_CANCELLED"].ToString(), out db1);
                        if ((objTextBoxCurrent as GsTextBox).Tag.ToString() == "QTY_ORDERED")
                        {
                            // The out-job floor is checked first, so an order that is both below
                            // out-job and above available reports only this first message.
                            if (db2 < db3)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00851", "Qty Ordered should be  greater than or Equal to In Job Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                            // Ordered 12 with 10 available is rejected; ordered 10 passes.
                            if (db2 > db4)
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00875", "Qty Ordered should not be greater than available qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }
                        }
                        else if ((objTextBoxCurrent as GsTextBox).Tag.ToString() == "QTY_CANCELLED")
                        {
                            // With ordered 8 and out-job 5, cancelling up to 3 passes and 4 is
                            // rejected.
                            if (db1 > (db2 - db3))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00876", "Qty Cancel should be  leass than  or equal to Out Job Qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }



                    }

                }

                return false;



            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;


                return true;
            }
        }


        public static Boolean CheckPltRegistrationCancelQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind)
                {
                    return false;
                }
                // A zero cancel quantity is accepted at once; non-numeric text throws here and is
                // rejected through the catch.
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) != 0)
                {
                    if (objDataGridCurrent != null && objDataRowCurrent != null)
                    {

                        objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);

                        // Only pages starting with FOP0138 whose row has PENDING_ITEMS_TO_SCAN are
                        // checked; elsewhere the stored value is simply accepted.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0138") && objDataRowCurrent.Table.Columns.Contains("PENDING_ITEMS_TO_SCAN"))
                        {

                            // Compares the pending count with the raw text of the current text box
                            // rather than the cleaned value: pending 5 rejects 6 and accepts 5. A
                            // DBNull pending value becomes an empty string and throws, which
                            // rejects.
                            if (Convert.ToDouble(objDataRowCurrent["PENDING_ITEMS_TO_SCAN"].ToString()) < Convert.ToDouble((objTextBoxCurrent as GsTextBox).Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00883", "Cancel qty should be less than ballence qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }
                        return false;

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
        }
        public static Boolean ValidateLotNoR1V19(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind)
                {
                    return false;
                }
                // The text is not trimmed, so spaces count toward the required length of 15; an
                // empty box fails the same test.
                if (objGsTextBox.Text == "" || objGsTextBox.Text.Length < 15 || objGsTextBox.Text.Length > 15)
                {
                    ShowSystemMessage("SYS_MSG_CLS_00886", "Lot no should have exactly 15 characters.");
                  
                    (objTextBoxCurrent as GsTextBox).SelectAll();
                    return true;

                }
                return false;
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;


                return true;
            }
        }

        public static Boolean CheckStcokConsolidationQty(GsTextBox objGsTextBox)
        {
            try
            {
                if (boolFind)
                {
                    return false;
                }
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) != 0)
                {
                    if (objDataGridCurrent != null && objDataRowCurrent != null)
                    {

                        objDataRowCurrent[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);

                        // Same shape as CheckPltRegistrationCancelQty, for pages starting with
                        // FWM0336, with REFERENCE_NO_1 holding the upper bound.
                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0336") && objDataRowCurrent.Table.Columns.Contains("REFERENCE_NO_1"))
                        {

                            // REFERENCE_NO_1 must parse as a number, or the catch rejects; a value
                            // of 8 accepts entries up to 8 and rejects 9.
                            if (Convert.ToDouble(objDataRowCurrent["REFERENCE_NO_1"].ToString()) < Convert.ToDouble((objTextBoxCurrent as GsTextBox).Text))
                            {
                                ShowSystemMessage("SYS_MSG_CLS_00922", "Cancel qty should be less than ballence qty.");
                                (objTextBoxCurrent as GsTextBox).SelectAll();
                                return true;
                            }

                        }
                        return false;

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
        }

        /// <summary>
        /// this method used validate the supplier invoice
        /// </summary>
        /// <param name="objGsTextBox"> GST Textbox name</param>
        /// <returns></returns>
        public static Boolean ValidateSupplierInvNo(GsTextBox objGsTextBox)
        {
            Proxy.Validation.clsValidation objValidation = null;

            string strModuleID = null;
            try
            {


                // Pages starting with FBL0501 or FOP0103 send the module id AP_INVOICE; other
                // pages send null. This validator has no boolFind check, so it also runs during a
                // find.
                if (objPageCurrent.Tag.ToString().StartsWith("FBL0501") || objPageCurrent.Tag.ToString().StartsWith("FOP0103"))
                {
                    strModuleID = "AP_INVOICE";
                }
                else
                {
                    strModuleID = null;
                }


                // The proxy is built from ServiceSettings(), and the trimmed invoice number is
                // checked by the service, which fills the shared stringStatus and stringResult
                // fields.
                objValidation = new Proxy.Validation.clsValidation(ServiceSettings());
                objValidation.APInvoiceValidationsR1V1(objGsTextBox.Text.Trim(),strModuleID,out stringStatus,out stringResult);

                // Any status other than exactly SUCCESS rejects the entry, and stringResult is
                // shown as the error text.
                if (stringStatus != "SUCCESS")
                {
                    ShowErrorMessage(stringResult);
                    // Selects the text of the argument box rather than objTextBoxCurrent, unlike
                    // the other validators here.
                    objGsTextBox.SelectAll();
                    return true;

                }
                else
                {
                    return false;
                }

            }
            catch (Exception objException)
            {
                ShowException(objException);
                return true;
            }
            finally
            {
                objValidation = null;

                strModuleID = null;

            }
        }


        public static Boolean ValidatePOSPercentage(GsTextBox objGsTextBox)
        {
            DataRow dr;
            double dblValue = 0;

            try
            {
                if (boolFind)
                {
                    return false;
                }
                // Acts only while the grid has a DataRowView selected, and writes to that selected
                // row rather than to objDataRowCurrent.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    // The hyphen survives cleaning, so the sign is kept: -5 skips this block and
                    // reaches the shared range message below.
                    if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) >= 0)
                    {
                        dr = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                        dr[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);

                        // The stored value is read back and parsed: 12.5 and 100 pass, and 150 is
                        // rejected.
                        double.TryParse(dr[objGsTextBox.Tag.ToString()].ToString(), out dblValue);
                        if (dblValue <= 100)
                        {
                            return false;
                        }
                        else
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00732", "Percentage between 0- 100 Only.");

                            (objTextBoxCurrent as GsTextBox).SelectAll();
                            return true;
                        }
                    }
                    // Reached only for negative values, which are rejected with the same message
                    // as values above 100.
                    ShowSystemMessage("SYS_MSG_CLS_00732", "Percentage between 0- 100 Only.");

                    (objTextBoxCurrent as GsTextBox).SelectAll();
                    return true;
                }
                else
                {
                    return false;
                }
            }

            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
        }

        public static Boolean ValidatePOSDiscAmount(GsTextBox objGsTextBox)
        {
            DataRow dr;
            double dblDiscount = 0;
            double dblTOTAL_AMT = 0;

            try
            {
                if (boolFind)
                {
                    return false;
                }
                // A negative discount fails this condition and is accepted without being written
                // or compared.
                if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView &&
               Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) >= 0)
                {
                    dr = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                    dr[objGsTextBox.Tag.ToString()] = System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty);

                    // Without a TOTAL_AMT column, the discount is accepted after being stored.
                    if (dr != null && dr.Table.Columns.Contains("TOTAL_AMT"))
                    {
                        double.TryParse(dr[objGsTextBox.Tag.ToString()].ToString(), out dblDiscount);
                        double.TryParse(dr["TOTAL_AMT"].ToString(), out dblTOTAL_AMT);

                        // A discount equal to the total passes; a total of 200 with a discount of
                        // 250 is rejected.
                        if (dblTOTAL_AMT < dblDiscount)
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00832", "Discount amount should not exceed total amount.");

                            (objTextBoxCurrent as GsTextBox).SelectAll();
                            return true;
                        }

                    }

                    return false;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
        }

        public static Boolean ValidatePOSPaymentPercentage(GsTextBox objGsTextBox)
        {
            double dblValue = 0;

            try
            {
                if (boolFind)
                {
                    return false;
                }

                // Unlike ValidatePOSPercentage, this needs no grid selection and stores nothing in
                // a row; only the 0 to 100 range of the box's text is checked.
                if (Convert.ToDouble(System.Text.RegularExpressions.Regex.Replace(objGsTextBox.Text.Trim().ToString(), @"[^\w\.@-]", string.Empty)) >= 0)
                {
                    // The trimmed text is parsed directly, not the cleaned string; a failed parse
                    // leaves 0, which passes the upper bound.
                    double.TryParse(objGsTextBox.Text.Trim(), out dblValue);
                    if (dblValue <= 100)
                    {
                        return false;
                    }
                    else
                    {
                        ShowSystemMessage("SYS_MSG_CLS_00732", "Percentage between 0- 100 Only.");

                        (objTextBoxCurrent as GsTextBox).SelectAll();
                        return true;
                    }
                }
                // Reached only for negative values, so -1 is rejected with the same range message.
                ShowSystemMessage("SYS_MSG_CLS_00732", "Percentage between 0- 100 Only.");

                (objTextBoxCurrent as GsTextBox).SelectAll();
                return true;

            }

            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return true;
            }
        }



        #endregion
    }
}
