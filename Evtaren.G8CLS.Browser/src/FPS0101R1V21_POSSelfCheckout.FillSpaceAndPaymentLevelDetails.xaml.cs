/*
 * Keeps the self-checkout window's shared dataset CommonFunctions.objDatasetTosave in step with
 * the screen. It drops zero-quantity lines from table T2 and writes the five payment amounts into
 * T4 rows keyed by BEPYTT_ID. It can also read those T4 rows back into the payment boxes. Padding
 * helpers build fixed-width receipt text; the alignment ones share the line width in intNoOfChar.
 * StatusMonitoring turns printer status into the fields printStatus, isFinish and cancelErr. Most
 * methods send exceptions to CommonFunctions.ShowException instead of throwing, so the padding
 * helpers return null when something fails.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using com.epson.pos.driver;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    /// <summary>
    /// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
    /// </summary>
    public partial class FPS0101R1V21_POSSelfCheckout : Window
    {
        /// <summary>
        /// Handles a row change in the level-2 data. A row that is still live, has non-blank QTY
        /// text, does not have TRANS_STATUS "FF" and parses to zero is removed from T2 by its
        /// ROWID, and the pending edit on CommonFunctions.objDataGridCurrent is cancelled. QTY "0"
        /// or "0.00" removes the line, while QTY "" is skipped. Text such as "abc" also removes it,
        /// because a failed double.TryParse sets the result to 0.
        /// </summary>
        private void objDataSetToSaveLevel2_RowChanged(object sender,
                                                        System.Data.DataRowChangeEventArgs e)
        {
            double doubleQty = 0.00;
            try
            {
                // Deleted rows are skipped before any field is read, because reading the current
                // values of a deleted DataRow throws. The null checks let the handler run before
                // the dataset or T2 exists.
                if (CommonFunctions.objDatasetTosave != null &&
                    CommonFunctions.objDatasetTosave.Tables["T2"] != null &&
                    e != null &&
                    e.Row.RowState != System.Data.DataRowState.Detached &&
                    e.Row.RowState != System.Data.DataRowState.Deleted &&
                    e.Row["QTY"].ToString().Trim().Length > 0 &&
                    e.Row["TRANS_STATUS"].ToString() != "FF")
                {
                    double.TryParse(e.Row["QTY"].ToString(), out doubleQty);
                    if (doubleQty == 0)
                    {
                        // The filter is built from the changed row's ROWID text. Looking it up
                        // first means Remove only gets a row that is really in T2, since removing
                        // a row that is not in the collection throws.
                        if (CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'").Length > 0)
                        {
                            CommonFunctions.objDatasetTosave.Tables["T2"].Rows.Remove(CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '" + e.Row["ROWID"].ToString() + "'")[0]);
                        }
                        CommonFunctions.objDataGridCurrent.CancelEdit();
                    }
                }
            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
                objEx = null;
            }
        }

        #region FUNCTIONS
        /// <summary>
        /// Returns exactly 20 characters: the input is cut to its first 20 characters, or padded
        /// with trailing spaces up to 20. "Milk" becomes "Milk" plus 16 spaces, and a 25-character
        /// name loses its last 5. A null input throws inside the try, so null is returned.
        /// </summary>
        private string FillSpace(string stringDataToDisplay)
        {
            string stringSpace = "";
            try
            {
                for (int intLength = 0; intLength < 20; intLength++)
                {
                    if (stringDataToDisplay.Length > intLength)
                    {
                        stringSpace += stringDataToDisplay.ToCharArray()[intLength];
                    }
                    else
                    {
                        stringSpace += " ";
                    }
                }
                return stringSpace;
            }
            catch (Exception objEX)
            {
                CommonFunctions.ShowException(objEX);
                objEX = null;
                return null;
            }
        }

        /// <summary>
        /// Filling the required space in the reciept Columns
        /// </summary>
        private string FillSpaceAmt(string stringDataToDisplay, int intadditionalSpace)
        {
            // Right-aligns text in a column of 20 minus intadditionalSpace characters by adding
            // leading spaces.
            int intMaxAmtDataLength = 20;
            string stringSpace = "";
            int intLengthLeftToFill = 0;

            try
            {
                intMaxAmtDataLength -= intadditionalSpace;
                // The remaining width is 20 minus intadditionalSpace minus the text length. For
                // "12.50" with 3 extra spaces it is 20 - 3 - 5 = 12, so the result is 12 spaces
                // then "12.50". If the text is longer than the column, the count is negative, the
                // loop does not run and the text comes back unpadded.
                intLengthLeftToFill = intMaxAmtDataLength - stringDataToDisplay.Length;

                for (int intLength = 0; intLength < intLengthLeftToFill; intLength++)
                {
                    stringSpace += " ";
                }
                return stringSpace += stringDataToDisplay;
            }
            catch (Exception objEX)
            {
                CommonFunctions.ShowException(objEX);
                objEX = null;
                return null;
            }
        }

        /// <summary>
        /// Records printer status in the fields printStatus, isFinish and cancelErr. The match is
        /// on the status's string form containing each enum member's name. The success check and
        /// the error check run separately, so a value whose text names both success and an error
        /// also sets cancelErr. The method only ever sets these flags to true and never clears
        /// them. Any reset before a new print job has to happen elsewhere.
        /// </summary>
        public void StatusMonitoring(ASB status)
        {

            try
            {
                if ((status.ToString()).Contains(ASB.ASB_PRINT_SUCCESS.ToString()))
                {
                    printStatus = status;
                    isFinish = true;
                }
                // Any of the four listed conditions ends the wait (isFinish) and also marks the
                // job as failed (cancelErr).
                if ((status.ToString()).Contains(ASB.ASB_NO_RESPONSE.ToString()) ||
                    (status.ToString()).Contains(ASB.ASB_COVER_OPEN.ToString()) ||
                    (status.ToString()).Contains(ASB.ASB_AUTOCUTTER_ERR.ToString()) ||
                    (status.ToString()).Contains(ASB.ASB_JOURNAL_END.ToString()))
                {
                    printStatus = status;
                    isFinish = true;
                    cancelErr = true;
                }
            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
                objEx = null;
            }
        }
        #endregion FUNCTIONS

        /// <summary>
        /// Sends a pulse to drawer 1 through m_objAPI. A non-SUCCESS error code and a thrown
        /// exception both show the same warning box. Nothing is returned, so callers cannot tell
        /// whether the drawer opened.
        /// </summary>
        private void OpenDrawer(string printerName)
        {
            try
            {
                ErrorCode errorCode = m_objAPI.OpenDrawer(Drawer.DRAWER_1, Pulse.PULSE_100);

                if (errorCode != ErrorCode.SUCCESS)
                {
                    System.Windows.MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }
            catch
            {
                System.Windows.MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
        }

        /// <summary>
        /// Pads text on the left so it sits centred in a line of intNoOfChar characters. No
        /// trailing spaces are added.
        /// </summary>
        private string FillSpaceForCenterAlingnment(string stringDataToPrint)
        {
            int intNoOfCharForSingleLine = intNoOfChar;
            string stringFill = "";
            int intLengthLeft = 0;
            try
            {
                // Integer division drops any half space. With a width of 42 and "TOTAL" (5
                // characters), (42 - 5) / 2 = 18 leading spaces. Text wider than the line gives a
                // negative count and is returned as is.
                intLengthLeft = (intNoOfCharForSingleLine - stringDataToPrint.Length) / 2;

                for (int intLength = 0; intLength < intLengthLeft; intLength++)
                {
                    stringFill += " ";
                }

                return stringFill += stringDataToPrint;
            }
            catch (Exception objEX)
            {
                CommonFunctions.ShowException(objEX);
                objEX = null;
                return null;
            }
        }

        /// <summary>
        /// Right-aligns text so it ends intAdditionalSpace characters before the end of the
        /// intNoOfChar line.
        /// </summary>
        private string FillSpaceForRightAlingment(int intAdditionalSpace, string stringDataToPrint)
        {
            int intNoOfCharForSingleLine = intNoOfChar;
            string stringFill = "";
            int intLengthLeft = 0;
            try
            {
                // With a width of 42, text "9.90" and 10 extra, 42 - (4 + 10) = 28 leading spaces,
                // so the text ends at column 32. A negative result adds no padding.
                intLengthLeft = (intNoOfCharForSingleLine) - (stringDataToPrint.Length + intAdditionalSpace);

                for (int intLength = 0; intLength < intLengthLeft; intLength++)
                {
                    stringFill += " ";
                }

                return stringFill += stringDataToPrint;
            }
            catch (Exception objEX)
            {
                CommonFunctions.ShowException(objEX);
                objEX = null;
                return null;
            }
        }

        /// <summary>
        /// Right-aligns text in a field of TotalLength characters, for example TotalLength 8 and
        /// "3" gives 7 spaces then "3". Text already at or over TotalLength is returned unchanged.
        /// </summary>
        private string FillSpaceForQtyAndAmount(int TotalLength, string stringDataToPrint)
        {
            string stringFill = "";
            int intLengthLeft = 0;
            try
            {
                intLengthLeft = TotalLength - stringDataToPrint.Length;
                for (int intLength = 0; intLength < intLengthLeft; intLength++)
                {
                    stringFill += " ";
                }
                return stringFill += stringDataToPrint;
            }
            catch (Exception objEX)
            {
                CommonFunctions.ShowException(objEX);
                objEX = null;
                return null;
            }
        }

        /// <summary>
        /// Writing line in the end to seperate records
        /// </summary>
        public string writtenLine()
        {
            // Builds a separator of intNoOfChar underscores. A negative width makes the string
            // constructor throw, and then a single space is returned instead.
            try
            {
                return new string('_', intNoOfChar);
            }
            catch (Exception EX)
            {
                CommonFunctions.ShowException(EX);
                return " ";
            }
            finally
            {
                // The window cursor is set back to the arrow on every call, whether or not
                // building the line succeeded.
                this.Cursor = System.Windows.Input.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Exports the current transaction through the POS data service and opens the resulting
        /// file. Progress is shown with a wait cursor that the finally block always clears.
        /// </summary>
        private void ExportExcell()
        {
            string stringFileName = null;

            try
            {
                Mouse.OverrideCursor = System.Windows.Input.Cursors.Wait;
                // The proxy is created fresh on each export, with service settings chosen by the
                // window's Tag. If Tag is null, ToString throws, and that goes to the general
                // catch.
                objPOSDataModification = new Evtaren.G8CLS.Proxy.POS.POSDataModification(CommonFunctions.ServiceSettings(Tag.ToString()));

                String stringTransID;
                // A transaction id held in CommonFunctions.stringID takes priority. Only when it
                // is null is the id typed in txtTransID used.
                if (CommonFunctions.stringID == null)
                    stringTransID = ((TextBox)txtTransID).Text.Trim();
                else
                    stringTransID = CommonFunctions.stringID;


                // The service gets the id and "IN" as its parameters, plus the window title. It
                // fills the fields stringStatus and stringResult.
                stringFileName = objPOSDataModification.ExportLastRecordToExcel(
                                                new string[] { (stringTransID), "IN" }, ((ContentControl)lblTitle).Content.ToString(), out stringStatus, out stringResult);
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    // On success the second entry of stringResult is passed along with the file
                    // name. Any other status shows stringResult as an error instead.
                    CommonFunctions.OpenExportedFile(stringFileName, stringResult[1]);
                }
            }
            catch (InvalidOperationException objIOpt)
            {
                CommonFunctions.ShowException(objIOpt);
                objIOpt = null;
            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
                objEx = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                stringFileName = null;
            }
        }

        /// <summary>
        /// Writes the five payment amounts into T4 rows, one row per BEPYTT_ID: "CASH", "NETS",
        /// "CHQ", the card name in stringCardName and the voucher name in stringVoucherCardName. A
        /// non-zero amount inserts a row when none exists, otherwise it overwrites GROSS_AMOUNT and
        /// LOCAL_AMOUNT. A zero amount with an existing row writes "0" into that row rather than
        /// removing it. Amounts are stored as the text of the double. Each kind gets its own fixed
        /// REFERENCE_NO_1 value.
        /// </summary>
        public void PaymentLevelDetails(double doubleCash, double doubleNETS, double doubleCheque,
                                        double doubleCreditCards, double doubleVoucher)
        {
            System.Data.DataRow objDataRow;
            string stringInsertRemarks = null;
            int intInsertingRow = 0;
            double doubleTotalAmt = 0.00;
            try
            {
                // doubleActualCash is a field shared with other code. It is reset on every call
                // and only refilled from txtCash in the branches that read it.
                doubleActualCash = 0;
                // The first row of table 0 supplies ROUND_DOWN_TOL_AMT. It is used only in the
                // final cash-row check below, and an unparsable value leaves it at 0.
                double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(),
                                out doubleTotalAmt);

                if (doubleCash != 0)
                {
                    // GROSS_AMOUNT gets the doubleCash argument, while REFERENCE_NO_2 keeps the
                    // txtCash text rounded to 2 decimals and formatted. The two values can
                    // therefore differ.
                    double.TryParse(txtCash.Text, out doubleActualCash);
                    doubleActualCash = System.Math.Round(doubleActualCash, 2);

                    //Inserting CASH Level 4
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        // InsertNewRow adds the row. The code then treats the last row of t4 as
                        // the new one. "t4" and "T4" find the same table, because DataSet table
                        // lookups ignore case unless two tables differ only by case.
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                        intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        // On insert only GROSS_AMOUNT is filled. LOCAL_AMOUNT is written only when
                        // an existing row is updated.
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = "CASH";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                        if (objDataRow != null)
                        {
                            // The chained assignment writes the same text into both LOCAL_AMOUNT
                            // and GROSS_AMOUNT.
                            objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCash.ToString();
                            objDataRow["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");

                            // A row still marked "I" keeps that mark, so a row added and not yet
                            // saved is still sent as an insert. All other rows become "U".
                            if (objDataRow["DML_INDICATOR"].ToString() != "I")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length > 0)
                {
                    objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                    if (objDataRow != null)
                    {
                        objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCash.ToString();
                        if (objDataRow["DML_INDICATOR"].ToString() != "I")
                        {
                            objDataRow["DML_INDICATOR"] = "U";
                        }
                    }
                }

                // NETS follows the same insert-or-update pattern as cash, but writes no
                // REFERENCE_NO_2.
                if (doubleNETS != 0)
                {
                    //Inserting NETS Level 4
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                        intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleNETS.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = "NETS";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = 2;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                        if (objDataRow != null)
                        {
                            objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleNETS.ToString();
                            if (objDataRow["DML_INDICATOR"].ToString() != "I")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length > 0)
                {
                    objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                    if (objDataRow != null)
                    {
                        objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleNETS.ToString();
                        if (objDataRow["DML_INDICATOR"].ToString() != "I")
                        {
                            objDataRow["DML_INDICATOR"] = "U";
                        }
                    }
                }

                // Cheque follows the same pattern, stored under BEPYTT_ID "CHQ".
                if (doubleCheque != 0)
                {
                    //Inserting CHQ Level 4
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                        intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleCheque.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = "CHQ";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = 6;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                        if (objDataRow != null)
                        {
                            objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCheque.ToString();
                            if (objDataRow["DML_INDICATOR"].ToString() != "I")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }
                else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length > 0)
                {
                    objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                    if (objDataRow != null)
                    {
                        objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCheque.ToString();
                        if (objDataRow["DML_INDICATOR"].ToString() != "I")
                        {
                            objDataRow["DML_INDICATOR"] = "U";
                        }
                    }
                }

                // Card amounts are written only when a card name is set. The name is both the
                // BEPYTT_ID key and REFERENCE_12, so a different card name finds or makes a
                // different row.
                if (stringCardName != "" && stringCardName != null && stringCardName.Length > 0)
                {
                    if (doubleCreditCards != 0)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                            intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = stringCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_12"] = stringCardName;
                            // For cards, REFERENCE_NO_1 comes from GetCreditCardsOrder for the
                            // given name instead of a fixed value.
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = GetCreditCardsOrder(stringCardName);
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                        }
                        else
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                            if (objDataRow != null)
                            {
                                objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                                if (objDataRow["DML_INDICATOR"].ToString() != "I")
                                {
                                    objDataRow["DML_INDICATOR"] = "U";
                                }
                            }
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length > 0)
                    {
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                        if (objDataRow != null)
                        {
                            objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                            if (objDataRow["DML_INDICATOR"].ToString() != "I")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }

                // Voucher amounts use stringVoucherCardName the same way the card section uses
                // stringCardName, with a fixed REFERENCE_NO_1.
                if (stringVoucherCardName != "" && stringVoucherCardName != null && stringVoucherCardName.Length > 0)
                {
                    if (doubleVoucher != 0)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                            intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleVoucher.ToString();
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = stringVoucherCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_12"] = stringVoucherCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = 7;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                        }
                        else
                        {
                            objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                            if (objDataRow != null)
                            {
                                objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleVoucher.ToString();
                                if (objDataRow["DML_INDICATOR"].ToString() != "I")
                                {
                                    objDataRow["DML_INDICATOR"] = "U";
                                }
                            }
                        }
                    }
                    else if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length > 0)
                    {
                        objDataRow = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                        if (objDataRow != null)
                        {
                            objDataRow["LOCAL_AMOUNT"] = objDataRow["GROSS_AMOUNT"] = doubleVoucher.ToString();
                            if (objDataRow["DML_INDICATOR"].ToString() != "I")
                            {
                                objDataRow["DML_INDICATOR"] = "U";
                            }
                        }
                    }
                }
                else if ((doubleCash + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher) == doubleTotalAmt)
                {
                    //Inserting CASH Level 4
                    double.TryParse(txtCash.Text, out doubleActualCash);
                    doubleActualCash = System.Math.Round(doubleActualCash, 2);

                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringInsertRemarks);

                        intInsertingRow = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["BEPYTT_ID"] = "CASH";
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_1"] = 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intInsertingRow]["DML_INDICATOR"] = "I";
                    }
                }
            }
            catch (Exception objEx)
            {
                // Rows already written before an exception stay in T4. Nothing is rolled back.
                CommonFunctions.ShowException(objEx);
            }
        }

        /// <summary>
        /// Fills the payment boxes from the T4 rows and then locks or unlocks them. How they are
        /// set depends on whether the selected level-1 row is posted.
        /// </summary>
        public void LoadPaymentLevelDetails()
        {
            System.Data.DataRow[] objDataRow = null;
            double doubleCashT4 = 0,
                    doubleNETST4 = 0,
                    doubleChequeT4 = 0,
                    doubleCreditCardST4 = 0,
                    doubleVoucherT4 = 0;
            try
            {
                // An empty filter returns all current rows of t4.
                objDataRow = CommonFunctions.objDatasetTosave.Tables["t4"].Select("");
                if (objDataRow != null && objDataRow.Length > 0)
                {
                    foreach (System.Data.DataRow dr in objDataRow)
                    {
                        // Kinds are tested in a fixed order, so if the card and voucher names are
                        // equal, the row counts as the card. When two rows share a kind, the later
                        // row's amount wins. A row that fails to parse sets that kind to 0.
                        if (dr["BEPYTT_ID"].ToString() == "CASH")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCashT4);
                        }
                        else if (dr["BEPYTT_ID"].ToString() == "NETS")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleNETST4);
                        }
                        else if (dr["BEPYTT_ID"].ToString() == "CHQ")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleChequeT4);
                        }
                        else if (dr["BEPYTT_ID"].ToString() == stringCardName)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCreditCardST4);
                        }
                        else if (dr["BEPYTT_ID"].ToString() == stringVoucherCardName)
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleVoucherT4);
                        }
                        // txtPaymentRef ends up holding REFERENCE_11 from the last row in the
                        // loop.
                        txtPaymentRef.Text = dr["REFERENCE_11"].ToString();
                    }
                    // Kinds with no row are shown as 0 in currency format. When t4 has no rows,
                    // this whole block is skipped and the boxes keep their previous text.
                    txtCash.Text = GSValidatation.ConvertToAppFormat(doubleCashT4.ToString(), "CURRENCYFORMAT");
                    txtNETS.Text = GSValidatation.ConvertToAppFormat(doubleNETST4.ToString(), "CURRENCYFORMAT");
                    txtCheque.Text = GSValidatation.ConvertToAppFormat(doubleChequeT4.ToString(), "CURRENCYFORMAT");
                    txtCreditCards.Text = GSValidatation.ConvertToAppFormat(doubleCreditCardST4.ToString(), "CURRENCYFORMAT");
                    txtVoucher.Text = GSValidatation.ConvertToAppFormat(doubleVoucherT4.ToString(), "CURRENCYFORMAT");
                }

                // A selected row with POSTED other than "N", such as "Y", disables paying and
                // makes the boxes read-only. POSTED "N", or no DataRowView selected, enables
                // paying and marks the boxes mandatory.
                if (datagridLevel1.SelectedItem is System.Data.DataRowView &&
                    ((System.Data.DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString() != "N")
                {
                    btnPayAmount.IsEnabled = false;
                    CommonFunctions.SetReadOnly(txtCash, txtNETS, txtCheque, txtCreditCards,
                                                txtVoucher, txtPaymentRef, txtAmountRecvd1);
                }
                else
                {
                    btnPayAmount.IsEnabled = true;
                    CommonFunctions.SetMandatory(txtCash, txtNETS, txtCheque, txtCreditCards,
                                                txtVoucher, txtPaymentRef, txtAmountRecvd1);
                }
            }
            catch (Exception objEx)
            {
                CommonFunctions.ShowException(objEx);
            }
        }
    }
}
