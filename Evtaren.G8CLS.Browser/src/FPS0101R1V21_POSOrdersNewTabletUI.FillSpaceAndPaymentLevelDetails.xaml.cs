/*
 * Keeps the shared save dataset and the payment text boxes in step, and provides fixed-width
 * padding helpers for receipt text, receipt-printer status tracking, drawer opening and record
 * export for the tablet order window. Order lines in table T2 of CommonFunctions.objDatasetTosave
 * are dropped when their quantity becomes zero, and tender amounts go into table T4 as one row per
 * BEPYTT_ID. PaymentLevelDetails writes the tender amounts into T4 and LoadPaymentLevelDetails
 * reads them back into the boxes, so both must use the same ids, including the stringCardName and
 * stringVoucherCardName fields. The padding helpers show any exception and return null rather than
 * throwing, so their callers can receive null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.POS;

using System.Drawing.Printing;
using System.Drawing.Imaging;
using com.epson.pos.driver;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSOrdersNewTabletUI.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSOrdersNewTabletUI : System.Windows.Window
    {
        /// <summary>
        /// Event to prevent user from deleting a new item added by checking quantity
        /// </summary>
        /// <param name="sender">sender as object</param>
        /// <param name="e">DataRowChangeEventArgse</param>
        private void objDataSetToSaveLevel2_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            // A QTY that double.TryParse cannot read leaves this at 0, so a non-numeric quantity
            // is handled exactly like a zero quantity and the line is removed.
            double doubleQty = 0;
            try
            {
                // The row is checked only while it is still attached and not deleted, has a
                // non-blank QTY and a TRANS_STATUS other than "FF". The table checks come first so
                // that a missing dataset or T2 table skips the handler without an exception.
                if (CommonFunctions.objDatasetTosave != null
                    && CommonFunctions.objDatasetTosave.Tables["T2"] != null
                        && e != null && e.Row.RowState != DataRowState.Detached
                            && e.Row.RowState != DataRowState.Deleted
                                    && e.Row["QTY"].ToString().Trim().Length > 0 &&
                                    e.Row["TRANS_STATUS"].ToString() != "FF")
                {
                    double.TryParse(e.Row["QTY"].ToString(), out doubleQty);
                    //Checking quantity is equal to zero .if yes removing the rows from level2
                    if (doubleQty == 0)
                    {
                        // The row to remove is found again in T2 by its ROWID rather than taken
                        // from e.Row. When no T2 row carries that ROWID, nothing is removed, but
                        // the grid edit is still cancelled below.
                        if (CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            // Only the first row with a matching ROWID is removed, so any
                            // duplicate ROWIDs stay in T2.
                            CommonFunctions.objDatasetTosave.Tables["T2"].Rows.Remove(CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'")[0]);
                        }
                        // The pending edit in whichever grid CommonFunctions last marked as
                        // current is cancelled, so the grid does not commit the zero-quantity row
                        // again.
                        CommonFunctions.objDataGridCurrent.CancelEdit();
                    }
                }
            }
            catch (Exception Ex)
            {
                // Any failure, such as a missing QTY, ROWID or TRANS_STATUS column, is shown to
                // the user and not rethrown.
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }

        }
        /// <summary>
        /// Method to fill space
        /// </summary>
        /// <param name="stringDataToDisplay">stringDataToDisplay to fill</param>
        /// <returns>string</returns>
        private string FillSpace(string stringDataToDisplay)
        {
            // Returns exactly 20 characters. A longer input is cut to its first 20 characters and
            // a shorter one is padded on the right with spaces, so "Coffee" becomes "Coffee"
            // followed by 14 spaces.
            string stringDatatoDisplay = "";
            try
            {
                for (int count = 0; count < 20; count++)
                {
                    // Characters are taken one position at a time until the input runs out, and
                    // spaces fill the remaining positions. A null input throws on Length, which
                    // the catch turns into a null return.
                    if (stringDataToDisplay.Length > count)
                    {
                        stringDatatoDisplay += stringDataToDisplay.ToCharArray()[count];
                    }
                    else
                    {
                        stringDatatoDisplay += " ";
                    }
                }
                return stringDatatoDisplay;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
        }
        /// <summary>
        /// Method to fill space 
        /// </summary>
        /// <param name="stringDataToDisplay">stringDataToDisplay to fill</param>
        /// <param name="intadditionalSpace">additional space to fill</param>
        /// <returns>string</returns>
        private string FillSpaceAmt(string stringDataToDisplay, int intadditionalSpace)
        {
            // This local width of 20 hides the class field of the same name, so this helper always
            // measures from 20 and not from the field's width.
            int intNoOfChar = 20;
            string stringDatatoDisplay = "";
            int count = 0;
            int intSpaceCount = 0;
            try
            {
                // The text is right-aligned within 20 minus intadditionalSpace columns. For
                // "12.50" with an extra space of 4, the width is 16, 16 - 5 = 11 spaces are added,
                // and the result is 16 characters long.
                intNoOfChar = intNoOfChar - intadditionalSpace;
                intSpaceCount = intNoOfChar - stringDataToDisplay.Length;
                // When the text is as wide as the width or wider, the count is zero or negative
                // and the loop adds nothing. The text comes back unpadded and uncut, so the line
                // can be longer than the width.
                for (count = 0; count < intSpaceCount; count++)
                {
                    stringDatatoDisplay += " ";
                }
                stringDatatoDisplay = stringDatatoDisplay + stringDataToDisplay;
                return stringDatatoDisplay;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
        }

        /// <summary>
        /// Method to identify the status
        /// </summary>
        /// <param name="status">status to identify</param>
        public void StatusMonitoring(ASB status)
        {
            try
            {
                // The status is compared by the name in its text form, and each test looks for one
                // ASB name. A success name sets printStatus and isFinish, which mark the print job
                // as finished.
                if ((status).ToString().Contains(ASB.ASB_PRINT_SUCCESS.ToString()))
                {
                    printStatus = status;
                    isFinish = true;
                }
                // This test runs separately from the success test and is not an else branch, so a
                // status whose text holds both a success name and one of these error names ends
                // with cancelErr set as well.
                if ((status).ToString().Contains(ASB.ASB_NO_RESPONSE.ToString())
                    || (status).ToString().Contains(ASB.ASB_COVER_OPEN.ToString())
                    || (status).ToString().Contains(ASB.ASB_AUTOCUTTER_ERR.ToString())
                    || (status).ToString().Contains(ASB.ASB_JOURNAL_END.ToString()))
                {
                    printStatus = status;
                    isFinish = true;
                    cancelErr = true;
                }
            }
            catch (Exception ex)
            {
                CommonFunctions.ShowException(ex);
                ex = null;
            }
        }
        /// <summary>
        /// Opens the drawer
        /// </summary>
        void OpenDrawer(string printerName)
        {
            try
            {
                // Asks m_objAPI to fire drawer 1 with PULSE_100. The same message appears whether
                // the call returns an error code or throws.
                if (m_objAPI.OpenDrawer(Drawer.DRAWER_1, Pulse.PULSE_100) != ErrorCode.SUCCESS)
                {
                    MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            catch
            {
                MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        /// <summary>
        /// Fill space for center alignment
        /// </summary>
        /// <param name="stringDataToPrint">string to fill space</param>
        /// <returns>string</returns>
        private string FillSpaceForCenterAlingnment(string stringDataToPrint)
        {
            // Uses the class field intNoOfChar as the line width, so center alignment follows
            // whatever width that field holds when the method is called.
            int intNoOfChars = intNoOfChar;
            string stringDatatoDisplay = "";
            int count = 0;
            int intSpaceCount = 0;
            try
            {
                // Integer division splits the free space and keeps the left half, so an odd
                // leftover column is dropped. With a width of 40 and a 10-character string, (40 -
                // 10) / 2 = 15 spaces are added. A string wider than the width gives a count of
                // zero or less and gets no padding.
                intSpaceCount = (intNoOfChars - stringDataToPrint.Length) / 2;
                for (count = 0; count < intSpaceCount; count++)
                {
                    stringDatatoDisplay += " ";
                }
                // Only leading spaces are added and nothing pads the right side, so the returned
                // string is shorter than the full width.
                stringDatatoDisplay = stringDatatoDisplay + stringDataToPrint;
                return stringDatatoDisplay;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }

        }
        /// <summary>
        /// Fill space for right alignment
        /// </summary>
        /// <param name="intAdditionalSpace">int space value to fill</param>
        /// <param name="stringDataToPrint">string to fill space</param>
        /// <returns>string</returns>
        private string FillSpaceForRightAlingment(int intAdditionalSpace, string stringDataToPrint)
        {
            // Right alignment is measured against the class field intNoOfChar, unlike
            // FillSpaceAmt, which uses its own fixed width of 20.
            int intNoOfChars = intNoOfChar;
            string stringDatatoDisplay = "";
            int count = 0;
            int intSpaceCount = 0;
            try
            {
                // Reserves intAdditionalSpace columns at the right end. With a width of 40, "9.90"
                // and 2 reserved columns, 40 - (4 + 2) = 34 spaces are added, so the text ends 2
                // columns before the edge.
                intSpaceCount = intNoOfChars - (stringDataToPrint.Length + intAdditionalSpace);
                for (count = 0; count < intSpaceCount; count++)
                {
                    stringDatatoDisplay += " ";
                }
                stringDatatoDisplay = stringDatatoDisplay + stringDataToPrint;
                return stringDatatoDisplay;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
        }
        /// <summary>
        /// Fill space for quantity and amount
        /// </summary>
        /// <param name="TotalLength">int additonal Length Value</param>
        /// <param name="stringDataToPrint">string to fill space</param>
        /// <returns>string</returns>
        private string FillSpaceForQtyAndAmount(int TotalLength, string stringDataToPrint)
        {

            string stringDatatoDisplay = "";
            int intSpaceCount = 0;
            try
            {

                // Pads on the left to TotalLength, so "3" with a TotalLength of 5 becomes four
                // spaces followed by "3". Text longer than TotalLength is returned unchanged.
                intSpaceCount = TotalLength - stringDataToPrint.Length;
                for (int count = 0; count < intSpaceCount; count++)
                {
                    stringDatatoDisplay += " ";
                }
                stringDatatoDisplay = stringDatatoDisplay + stringDataToPrint;
                return stringDatatoDisplay;
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                e = null;
                return null;
            }
        }
        /// <summary>
        /// Method to draw the line
        /// </summary>
        /// <returns>string</returns>
        public string writtenLine()
        {
            try
            {
                // Builds a rule of underscores as wide as intNoOfChar. A negative width makes the
                // string constructor throw, and the catch then returns a single space.
                return new string('_', intNoOfChar);
            }
            catch (Exception e)
            {
                CommonFunctions.ShowException(e);
                return " ";
            }
            finally
            {
                // Every call resets the window cursor to the arrow, whether the rule was built or
                // the catch ran.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }

        }
        /// <summary>
        /// Exports the last record to Excel
        /// </summary>
        private void ExportExcell()
        {
            string stringFileToOpen = null;
            try
            {
                // The wait cursor is set through Mouse.OverrideCursor, which covers the whole
                // application, and the finally block clears it on every path.
                System.Windows.Input.Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // The proxy is built from the service settings named by the window's Tag, so Tag
                // must be set before this method runs or ToString throws and the general catch
                // reports it.
                objPOSDataModification = new Evtaren.G8CLS.Proxy.POS.POSDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));

                //Calling Export function inside DOM layer
                stringFileToOpen = objPOSDataModification.ExportLastRecordToExcel(new string[] { CommonFunctions.stringID == null ? txtTransID.Text.Trim() : CommonFunctions.stringID, "IN" }, lblTitle.Content.ToString(), out stringStatus, out stringResult);
                // The export key is CommonFunctions.stringID when that is set, otherwise the
                // trimmed transaction id text, and it is paired with "IN". The stringStatus and
                // stringResult fields are filled by the call, and any status other than "SUCCESS"
                // shows stringResult as an error.
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    // On success the second element of stringResult is passed along with the
                    // returned file path to open the exported file.
                    CommonFunctions.OpenExportedFile(stringFileToOpen, stringResult[1]);
                }
            }
            catch (InvalidOperationException eException)
            {
                CommonFunctions.ShowException(eException);
                eException = null;
            }
            catch (Exception Ex)
            {
                CommonFunctions.ShowException(Ex);
                Ex = null;
            }
            finally
            {
                System.Windows.Input.Mouse.OverrideCursor = null; //common cursor
                stringFileToOpen = null;
            }
        }
        /// <summary>
        /// Payment Details
        /// </summary>
        /// <param name="doubleCash">double for cash</param>
        /// <param name="doubleNETS">double for nets</param>
        /// <param name="doubleCheque">double for cheque</param>
        /// <param name="doubleCreditCards">double for creditcards</param>
        /// <param name="doubleVoucher">double for voucher</param>
        public void PaymentLevelDetails(double doubleCash, double doubleNETS, double doubleCheque, double doubleCreditCards, double doubleVoucher)
        {
            DataRow drCashDetail;
            string stringFieldsdefault = null;
            int intMaxRow = 0;
            double doubleGrandTotal = 0;
            try
            {
                // doubleActualCash is a shared field. It is reset here so that it stays 0 unless a
                // cash row is written in this call.
                doubleActualCash = 0;
                // The grand total comes from ROUND_DOWN_TOL_AMT on the first row of the first
                // table. It is used only by the final branch, which adds a cash row when the
                // tenders add up to it.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out doubleGrandTotal);
                // Each tender follows the same rule. A non-zero amount inserts a T4 row when none
                // carries that BEPYTT_ID and updates it otherwise. A zero amount with an existing
                // row writes 0 to it instead of removing it, and a zero amount with no row does
                // nothing.
                if (doubleCash != 0)
                {
                    // The amount for REFERENCE_NO_2 is read from the cash text box and rounded to
                    // two decimals, and it is kept apart from the doubleCash argument that goes
                    // into GROSS_AMOUNT.
                    double.TryParse(txtCash.Text, out doubleActualCash);
                    doubleActualCash = System.Math.Round(doubleActualCash, 2);
                    // Tables["T4"] and Tables["t4"] resolve to the same table as long as no two
                    // tables in the dataset differ only by letter case.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        // CommonFunctions.objDataGridCurrent is pointed at the level-4 grid before
                        // the insert. The writes that follow go to the last row of t4, so they
                        // rely on InsertNewRow appending the new row at the end of that table.
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);

                        intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = "CASH";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = 1;
                        // A new cash row stores the rounded text-box amount in the application's
                        // currency format in REFERENCE_NO_2, next to the gross amount.
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        // An existing cash row is updated in place, and only the first row with
                        // the CASH id is changed.
                        drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                        if (drCashDetail != null)
                        {
                            // An update sets LOCAL_AMOUNT and GROSS_AMOUNT to the same value,
                            // while a newly inserted row above gets only GROSS_AMOUNT.
                            drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCash.ToString();
                            drCashDetail["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                            // A row still marked "I" has not been saved yet, so it keeps that mark
                            // and is not switched to an update.
                            if(drCashDetail["DML_INDICATOR"].ToString()!="I")
                                drCashDetail["DML_INDICATOR"] = "U";
                        }
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length > 0)
                {
                    // Cash has been cleared to zero, so the existing row keeps its old
                    // REFERENCE_NO_2 and only its amounts drop to 0.
                    drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                    if (drCashDetail != null)
                    {
                        drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCash.ToString();
                        if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                            drCashDetail["DML_INDICATOR"] = "U";
                    }
                }
                //Nets
                if (doubleNETS != 0)
                {
                    // NETS follows the cash pattern, except that it writes no REFERENCE_NO_2.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);
                        intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleNETS.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = "NETS";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        // Each fixed tender writes its own constant REFERENCE_NO_1: 1 for CASH, 2
                        // for NETS, 6 for CHQ and 7 for vouchers.
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = 2;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";

                    }
                    else
                    {
                        drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                        if (drCashDetail != null)
                        {
                            drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleNETS.ToString();
                            if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                drCashDetail["DML_INDICATOR"] = "U";
                        }
                    }

                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length > 0)
                {
                    drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                    if (drCashDetail != null)
                    {
                        drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleNETS.ToString();
                        if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                            drCashDetail["DML_INDICATOR"] = "U";
                    }

                }
                //checque
                if (doubleCheque != 0)
                {
                    // Cheque rows use the BEPYTT_ID "CHQ" and otherwise follow the same insert,
                    // update or zero pattern.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);
                        intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleCheque.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = "CHQ";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = 6;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";

                    }
                    else
                    {
                        drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                        if (drCashDetail != null)
                        {
                            drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCheque.ToString();
                            if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                drCashDetail["DML_INDICATOR"] = "U";
                        }
                    }

                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length > 0)
                {
                    drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                    if (drCashDetail != null)
                    {
                        drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCheque.ToString();
                        if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                            drCashDetail["DML_INDICATOR"] = "U";
                    }
                }
                //credit cards
                if (stringCardName != "" && stringCardName != null && stringCardName.Length > 0)
                {
                    // Card rows are keyed by the stringCardName field and not by a fixed id. When
                    // that field is empty or null, the card amount is ignored completely, even if
                    // it is non-zero.
                    if (doubleCreditCards != 0)
                    {
                        // The card name is inserted into the filter text as it is, so the lookup
                        // depends on that name forming a valid filter expression.
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);
                            intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = stringCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_12"] = stringCardName;
                            // A new card row records the card name in both BEPYTT_ID and
                            // REFERENCE_12, and its REFERENCE_NO_1 is whatever GetCreditCardsOrder
                            // returns for that name instead of a constant.
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = GetCreditCardsOrder(stringCardName);
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";

                        }
                        else
                        {
                            drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                            if (drCashDetail != null)
                            {
                                drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                                if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                    drCashDetail["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length > 0)
                    {
                        drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                        if (drCashDetail != null)
                        {
                            drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                            if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                drCashDetail["DML_INDICATOR"] = "U";
                        }
                    }

                }
                //vouchers
                if (stringVoucherCardName != "" && stringVoucherCardName != null && stringVoucherCardName.Length > 0)
                {
                    // Voucher rows follow the card pattern, keyed by stringVoucherCardName. When
                    // that name is empty, control passes to the else-if below, which can add a
                    // cash row.
                    if (doubleVoucher != 0)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);
                            intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleVoucher.ToString();
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = stringVoucherCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_12"] = stringVoucherCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = 7;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";
                        }
                        else
                        {
                            drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                            if (drCashDetail != null)
                            {
                                drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleVoucher.ToString();
                                if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                    drCashDetail["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length > 0)
                    {
                        drCashDetail = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                        if (drCashDetail != null)
                        {
                            drCashDetail["LOCAL_AMOUNT"] = drCashDetail["GROSS_AMOUNT"] = doubleVoucher.ToString();
                            if (drCashDetail["DML_INDICATOR"].ToString() != "I")
                                drCashDetail["DML_INDICATOR"] = "U";
                        }
                    }

                }
                else if (doubleCash + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher == doubleGrandTotal)
                {

                    // This branch runs only when no voucher name is set and the five amounts add
                    // up exactly to the grand total. For a total of 20 paid fully by NETS, 0 + 20
                    // + 0 + 0 + 0 = 20, so a CASH row with a gross amount of 0 is added when none
                    // exists.
                    double.TryParse(txtCash.Text, out doubleActualCash);
                    doubleActualCash = System.Math.Round(doubleActualCash, 2);
                    // When a CASH row already exists, this branch changes nothing, and
                    // doubleActualCash keeps the value just parsed from the text box.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringFieldsdefault);

                        intMaxRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;

                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["BEPYTT_ID"] = "CASH";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_1"] = 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intMaxRow]["DML_INDICATOR"] = "I";
                    }

                }
            }
            catch (Exception exe)
            {
                // Any exception stops the remaining tenders, but the rows already inserted or
                // updated before it stay in the dataset.
                CommonFunctions.ShowException(exe);
            }
        }
        /// <summary>
        /// Load Payment Level Details
        /// </summary>
        public void LoadPaymentLevelDetails()
        {
            DataRow[] drPayDetails; 
            double doubleCash=0;
            double doubleNets=0;
            double doubleCheque=0;
            double doubleCreditCards=0;
            double doubleVouchers = 0;
            try
            {
                // An empty filter returns every current row of t4. Deleted rows are left out, so
                // amounts on rows marked for deletion are not loaded back.
                drPayDetails = CommonFunctions.objDatasetTosave.Tables["t4"].Select(""); 
                if (drPayDetails != null && drPayDetails.Length > 0)
                {
                    foreach (DataRow dr in drPayDetails)
                    {
                        // Rows are matched by BEPYTT_ID to one tender each. When two rows share an
                        // id, the later row's amount wins, and rows that match no tender are
                        // skipped for amounts.
                        if (dr["BEPYTT_ID"].ToString() == "CASH")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCash);

                        }
                        else if (dr["BEPYTT_ID"].ToString() == "NETS")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleNets);

                        }
                        else if (dr["BEPYTT_ID"].ToString() == "CHQ")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCheque);

                        }
                        else if (dr["BEPYTT_ID"].ToString() == stringCardName)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCreditCards);

                        }
                        else if (dr["BEPYTT_ID"].ToString() == stringVoucherCardName)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleVouchers);

                        }
                        // The reference box is overwritten on every row, matched or not, so it
                        // ends up holding REFERENCE_11 from the last row returned.
                        txtPaymentRef.Text = dr["REFERENCE_11"].ToString();

                    }
                    // The boxes are filled only when t4 has rows, so with an empty table they keep
                    // whatever they held before. Tenders with no row show a formatted 0.
                    txtCash.Text = GSValidatation.ConvertToAppFormat(doubleCash.ToString(), "CURRENCYFORMAT");
                    txtNETS.Text = GSValidatation.ConvertToAppFormat(doubleNets.ToString(), "CURRENCYFORMAT");
                    txtCheque.Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                    txtCreditCards.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                    txtVoucher.Text = GSValidatation.ConvertToAppFormat(doubleVouchers.ToString(), "CURRENCYFORMAT");

                }
                // When the selected level-1 row has a POSTED value other than "N", the payment
                // inputs and the pay button are locked. A missing selection, or one that is not a
                // DataRowView, falls through to the editable branch.
                if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString() != "N")
                {
                    btnPayAmount.IsEnabled = false;
                    CommonFunctions.SetReadOnly(txtCash, txtNETS, txtCheque, txtCreditCards, txtVoucher, txtPaymentRef,txtAmountRecvd1);

                }
                else
                {
                    // Unposted or unselected orders get the pay button enabled and the same seven
                    // fields marked as mandatory, which undoes an earlier read-only state.
                    btnPayAmount.IsEnabled = true;
                    CommonFunctions.SetMandatory(txtCash, txtNETS, txtCheque, txtCreditCards, txtVoucher, txtPaymentRef,txtAmountRecvd1);
                    
                }
            }
            catch (Exception exe)
            {
                CommonFunctions.ShowException(exe);
            }
        }
    }
}
