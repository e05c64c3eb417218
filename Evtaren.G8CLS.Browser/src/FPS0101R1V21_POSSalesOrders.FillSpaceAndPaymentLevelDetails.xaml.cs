/*
 * Part of a point-of-sale sales order window that keeps the shared save dataset in step with the
 * payment screen, pads text into fixed-width receipt columns, reacts to receipt printer status,
 * opens the cash drawer and exports the last record to a spreadsheet. Payment rows live in table
 * T4 of CommonFunctions.objDatasetTosave, one per payment type keyed by BEPYTT_ID.
 * LoadPaymentLevelDetails copies those rows into the payment text boxes, and PaymentLevelDetails
 * writes the amounts back as inserted or updated rows. Item rows in T2 whose quantity is set to
 * zero are removed as soon as the change lands. The alignment helpers share the line width held in
 * intNoOfChar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.UserControls;
using  Evtaren.G8CLS.ClientLibrary;
using System.Windows.Controls.Primitives;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
    public partial class FPS0101R1V21_POSSalesOrders : Window
    {
        #region objDataSetToSaveLevel2_RowChanged - When quantity entered as zero in payment level, automatically zero qty items will be deleted
        /// <summary>
        /// Handles row changes on the save dataset. It removes a T2 row as soon as its quantity
        /// becomes zero, so no zero-quantity line stays in the order.
        /// </summary>
        private void objDataSetToSaveLevel2_RowChanged(Object sender, DataRowChangeEventArgs e)
        {
            double doubleConvertedQTY = 0;
            try
            {
                // Acts only while T2 exists, the changed row is still attached and not deleted,
                // QTY has some non-blank text, and TRANS_STATUS is not "FF". Rows failing any of
                // these tests are left untouched.
                if(CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables["T2"] != null && e != null&&  e.Row.RowState!=DataRowState.Detached && e.Row.RowState != DataRowState.Deleted && e.Row["QTY"].ToString().Trim().Length>0 && e.Row["TRANS_STATUS"].ToString() != "FF")
                {
                    // TryParse sets the value to 0 when parsing fails, so non-numeric QTY text is
                    // handled the same way as an entered zero and the row is removed.
                    double.TryParse(e.Row["QTY"].ToString(), out doubleConvertedQTY);
                    //When quantity entered as zero in payment level, automatically zero qty items will be deleted
                    if (doubleConvertedQTY == 0)
                    {
                        // Finds the T2 row by its ROWID value, not by reference, so only a T2 row
                        // with the same ROWID is removed. Nothing is removed when no match is
                        // found.
                        if (CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '"+e.Row["ROWID"].ToString()+"'").Length > 0)
                        {
                            // Removes only the first matching row. Rows.Remove drops it from the
                            // table outright instead of marking it deleted.
                            CommonFunctions.objDatasetTosave.Tables["T2"].Rows.Remove(CommonFunctions.objDatasetTosave.Tables["T2"].Select("ROWID = '" + e.Row["ROWID"].ToString()+"'")[0]);
                        }
                        // Cancels the pending edit on whichever grid is registered as current.
                        // This runs even when no matching T2 row was found.
                        CommonFunctions.objDataGridCurrent.CancelEdit();
                    }
                }
             }
            catch(Exception err)
            {
                // Any exception here is reported to the user and swallowed, so the row change
                // itself is not rolled back.
                CommonFunctions.ShowException(err);
                err = null;
            }
        }
        #endregion

        #region FillSpace - Fill Space for the string sent as parameter
        /// <summary>
        /// Left-justifies text into exactly 20 characters. Longer text is cut to its first 20
        /// characters and shorter text is padded with spaces. Example: "Coffee" (6 chars) gives
        /// "Coffee" followed by 14 spaces. A null argument throws inside the try, which shows the
        /// error and returns null.
        /// </summary>
        private string FillSpace(string stringDataToDisplay)
        {
            string stringDataToPrint = "";
            try
            {
                // Builds the result one position at a time for positions 0 to 19. Each position
                // takes the input character at that index, or a space once the input runs out.
                for (int intForSpace = 0; intForSpace < 20; intForSpace++)
                {
                    if (stringDataToDisplay.Length > intForSpace)
                    {
                        stringDataToPrint = stringDataToPrint + stringDataToDisplay.ToCharArray()[intForSpace];
                    }
                    else
                    {
                        stringDataToPrint = stringDataToPrint + " ";
                    }
                }
                return stringDataToPrint;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        } 
        #endregion

        #region FillSpaceAmt - Fill Space for the number string sent as parameter
        /// <summary>
        /// Right-justifies a number string within a field of 20 minus intadditionalSpace
        /// characters, padding on the left. Text at or over the field width gets no padding and is
        /// not truncated.
        /// </summary>
        private string FillSpaceAmt(string stringDataToDisplay, int intadditionalSpace)
        {
            int intSpaceToBeFilledFor = 20;
            string stringDataToPrint = "";
            int intForSpace = 0;

            try
            {
                // Example: with intadditionalSpace 3 the field is 17 wide. For "5.00" (4 chars)
                // that gives 13 leading spaces and a 17-character result.
                intSpaceToBeFilledFor = intSpaceToBeFilledFor - intadditionalSpace;
                // When the text is longer than the field this count is negative, the loop below
                // does not run, and the text is returned unchanged.
                intForSpace = intSpaceToBeFilledFor - stringDataToDisplay.Length;
                for (int intCount = 0; intCount < intForSpace; intCount++)
                {
                    stringDataToPrint = stringDataToPrint + " ";
                }

                stringDataToPrint = stringDataToPrint + stringDataToDisplay;
                return stringDataToPrint;


            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        } 
        #endregion

        #region  status of the printer

        /// <summary>
        /// Records the printer's status result in shared fields. isFinish marks that printing has
        /// ended, cancelErr marks that it ended in an error state, and printStatus keeps the
        /// reported value.
        /// </summary>
        public void StatusMonitoring(com.epson.pos.driver.ASB status)
        {
            try
            {
                // Matches on the status's text, using Contains, rather than on equality. A status
                // whose text includes the success name counts as finished.
                if ((status.ToString()).Contains((com.epson.pos.driver.ASB.ASB_PRINT_SUCCESS).ToString()))              
                {
                    printStatus = status;
                    this.isFinish = true;
                }
                // Checks four error names: no response, cover open, autocutter error and journal
                // end. Both tests always run, so a status whose text names both success and one of
                // these errors ends with cancelErr set.
                if ((status.ToString()).Contains((com.epson.pos.driver.ASB.ASB_NO_RESPONSE).ToString()) || (status.ToString()).Contains((com.epson.pos.driver.ASB.ASB_COVER_OPEN).ToString()) || (status.ToString()).Contains((com.epson.pos.driver.ASB.ASB_AUTOCUTTER_ERR).ToString()) || (status.ToString()).Contains((com.epson.pos.driver.ASB.ASB_JOURNAL_END).ToString()))
                {
                    printStatus = status;
                    this.isFinish = true;
                    this.cancelErr = true;
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            
        }
        #endregion

        #region open cash drawer
        /// <summary>
        /// Opens drawer 1 through m_objAPI using the driver's 100 pulse setting. The printerName
        /// argument is not used by the body.
        /// </summary>
        private void OpenDrawer(string printerName)
        {
            try
            {
                // Any result other than SUCCESS gets the same message box as a thrown exception,
                // so callers get no return value to tell success from failure.
                if (m_objAPI.OpenDrawer(com.epson.pos.driver.Drawer.EPS_BI_DRAWER_1, com.epson.pos.driver.Pulse.EPS_BI_PULSE_100) != com.epson.pos.driver.ErrorCode.SUCCESS)
                {
                    MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
            }
            catch
            {
                MessageBox.Show("Failed to open drawer.", "Error", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        } 
        #endregion

        #region FillSpaceForCenterAlingment - Fill spaces for center alingment
        /// <summary>
        /// Prefixes text with half of the spare width so it sits centred on an intNoOfChar-wide
        /// line. No spaces are added on the right.
        /// </summary>
        private string FillSpaceForCenterAlingnment(string stringDataToPrint)
        {
            int intSpaceToBeFilledFor = intNoOfChar;
            string stringDataToPrint1 = "";
            int intForSpace = 0;

            try
            {

                // Integer division rounds down. Example: intNoOfChar 40 and "TOTAL" (5 chars) give
                // (40 - 5) / 2 = 17 leading spaces. Text wider than the line gives a negative
                // count, so no padding is added.
                intForSpace = (intSpaceToBeFilledFor - stringDataToPrint.Length) / 2;
                for (int intCount = 0; intCount < intForSpace; intCount++)
                {
                    stringDataToPrint1 = stringDataToPrint1 + " ";
                }

                stringDataToPrint1 = stringDataToPrint1 + stringDataToPrint;
                return stringDataToPrint1;

            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        }

        #endregion

        #region FillSpaceForRightAlingment -   Fill Space By giving number of spaces excluding additional space
        /// <summary>
        /// Right-aligns text on an intNoOfChar-wide line while leaving intAdditionalSpace columns
        /// free at the right end.
        /// </summary>
        private string FillSpaceForRightAlingment(int intAdditionalSpace,string stringDataToPrint)
        {
            int intSpaceToBeFilledFor = intNoOfChar;
            string stringDataToPrint1 = "";
            int intForSpace = 0;

            try
            {

                // Example: intNoOfChar 40, intAdditionalSpace 2 and "12.50" (5 chars) give 40 - (5
                // + 2) = 33 leading spaces. The result is 38 characters long, leaving room for 2
                // more columns. A negative count adds no padding.
                intForSpace = (intSpaceToBeFilledFor - (stringDataToPrint.Length + intAdditionalSpace));
                for (int intCount = 0; intCount < intForSpace; intCount++)
                {
                    stringDataToPrint1 = stringDataToPrint1 + " ";
                }

                stringDataToPrint1 = stringDataToPrint1 + stringDataToPrint;
                return stringDataToPrint1;

            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        }

        #endregion

        #region FillSpaceForQtyAndAmount - Give total size of the string(29 - including end line spaces) and string to be filled. Data will be added at the end
        /// <summary>
        /// Left-pads text so its total length reaches TotalLength. Unlike the alignment helpers
        /// above, this one does not use intNoOfChar.
        /// </summary>
        private string FillSpaceForQtyAndAmount(int TotalLength, string stringDataToPrint)
        {
            string stringDataToPrint1 = "";
            int intForSpace = 0;

            try
            {

                // Example: TotalLength 10 and "3" give 9 spaces followed by "3". Text already at
                // or beyond TotalLength comes back unchanged.
                intForSpace = TotalLength - stringDataToPrint.Length;
                for (int intCount = 0; intCount < intForSpace; intCount++)
                {
                    stringDataToPrint1 = stringDataToPrint1 + " ";
                }

                stringDataToPrint1 = stringDataToPrint1 + stringDataToPrint;
                return stringDataToPrint1;

            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
                return null;
            }
        }

        #endregion

        #region writtenLine - Written line, after one pos transaction
        /// <summary>
        /// Returns a row of underscores exactly intNoOfChar long, so the separator matches the
        /// width used by the alignment helpers.
        /// </summary>
        public string writtenLine()
        {
            try
            {
                return new string('_', intNoOfChar);
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                // A failure, such as a negative intNoOfChar making the string constructor throw,
                // yields a single space instead of a line.
                return " ";
            }
            finally
            {
                // Resets the window cursor to the arrow on every call, whether or not an error
                // occurred.
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion        

        #region ExportExcell -  Export data in excel
        /// <summary>
        /// Asks the POS service to export the last record and then opens the exported file. A wait
        /// cursor is shown for the duration and is cleared in the finally block on every path.
        /// </summary>
        private void ExportExcell()
        {
            string stringSessionID = null;
            try
            {
                Mouse.OverrideCursor = Cursors.Wait;

                // The service endpoint settings are chosen from the window's Tag, so Tag must be
                // set before this runs or ToString throws.
                objPOSDataModification = new Proxy.POS.POSDataModification(CommonFunctions.ServiceSettings(this.Tag.ToString()));
                // The record key is CommonFunctions.stringID when it is set, otherwise the trimmed
                // transaction ID text box, and it is sent with "IN". The window title is passed
                // along, and stringStatus and stringResult are filled as out values.
                stringSessionID = objPOSDataModification.ExportLastRecordToExcel(new string[] { CommonFunctions.stringID == null ? txtTransID.Text.Trim() : CommonFunctions.stringID, "IN" }, lblTitle.Content.ToString(), out stringStatus, out stringResult);

                // Any status other than exactly "SUCCESS" is treated as failure, and stringResult
                // is shown as the error message.
                if (stringStatus != "SUCCESS")
                {
                    CommonFunctions.ShowErrorMessage(stringResult);
                }
                else
                {
                    // On success the file is opened using the returned session ID and the second
                    // element of stringResult.
                    CommonFunctions.OpenExportedFile(stringSessionID, stringResult[1]);
                }
            }

            catch (InvalidOperationException err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
                err = null;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                stringSessionID = null;
            }
        }
        #endregion        
               
        #region PaymentLevelDetails - Payment Level details.
        /// <summary>
        /// Writes the five payment amounts into T4, using one row per payment type found by
        /// BEPYTT_ID. A nonzero amount with no row inserts a new row marked "I". An existing row
        /// has its amounts overwritten and is marked "U" unless it is still a pending insert. A
        /// zero amount never inserts, but it does zero an existing row instead of removing it.
        /// </summary>
        public void PaymentLevelDetails(double doubleCash, double doubleNETS, double doubleCheque, double doubleCreditCards, double doubleVoucher)
        {
            DataRow dr;
            string stringNextID = null;
            int intCount = 0;
            // Read from ROUND_DOWN_TOL_AMT on the first row of the first table. It is compared
            // below against the sum of all five amounts.
            double doubleTolerance = 0;
            try
            {
                // Reset on every call so the cash figure never carries over from an earlier call.
                doubleActualCash = 0;
                double.TryParse(CommonFunctions.objDatasetTosave.Tables[0].Rows[0]["ROUND_DOWN_TOL_AMT"].ToString(), out doubleTolerance);
                //For Cash
                if (doubleCash != 0)
                {
                    // The cash text box value, rounded to 2 decimals, is stored separately in
                    // REFERENCE_NO_2. GROSS_AMOUNT takes the doubleCash argument, so the two can
                    // differ.
                    double.TryParse(txtCash.Text,out doubleActualCash);
                    doubleActualCash = Math.Round(doubleActualCash, 2);
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        // The new row is created through the shared insert helper with level 4 as
                        // the target. The lines after it assume that row is the last one in the
                        // table.
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                        intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        // New rows get only GROSS_AMOUNT, while the update paths below set
                        // LOCAL_AMOUNT and GROSS_AMOUNT together.
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = "CASH"; ;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                        if (dr != null)
                        {
                            // The chained assignment writes the same amount text into LOCAL_AMOUNT
                            // and GROSS_AMOUNT.
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCash.ToString();
                            dr["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                            // A row inserted earlier but not yet saved keeps "I", so it is still
                            // sent as an insert and not as an update.
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }
                else
                {
                    // With a zero cash amount an existing CASH row is kept and set to 0. Its
                    // REFERENCE_NO_2 is left as it was.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length > 0)
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'")[0];
                        if (dr != null)
                        {
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCash.ToString();
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }
                //For NETS
                if (doubleNETS != 0)
                {                    
                    // NETS follows the same insert-or-update pattern as cash, with REFERENCE_NO_1
                    // set to 2 and no REFERENCE_NO_2.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                        intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleNETS.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = "NETS"; ;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = 2;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                        if (dr != null)
                        {
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleNETS.ToString();
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }
                else
                {
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'").Length > 0)
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'NETS'")[0];
                        if (dr != null)
                        {
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleNETS.ToString();
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }

                //For Cheque
                if (doubleCheque != 0)
                {                    
                    // Cheque rows use BEPYTT_ID "CHQ" and REFERENCE_NO_1 6, and otherwise follow
                    // the cash pattern.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                        intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleCheque.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = "CHQ"; ;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = 6;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                    }
                    else
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                        if (dr != null)
                        {
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCheque.ToString();
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }
                else
                {
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'").Length > 0)
                    {
                        dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CHQ'")[0];
                        if (dr != null)
                        {
                            dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCheque.ToString();
                            if (dr["DML_INDICATOR"].ToString() != "I")
                                dr["DML_INDICATOR"] = "U";

                        }
                    }
                }

                //For Card
                if (stringCardName != "" && stringCardName != null && stringCardName.Length > 0)
                {
                    if (doubleCreditCards != 0)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                            intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                            // For card rows the card name serves as both the row key and
                            // REFERENCE_12.
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = stringCardName; ;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_12"] = stringCardName;
                            // REFERENCE_NO_1 for a card comes from GetCreditCardsOrder for this
                            // card name instead of a fixed value.
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = GetCreditCardsOrder(stringCardName);
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                        }
                        else
                        {
                            dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                            if (dr != null)
                            {
                                dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                                if (dr["DML_INDICATOR"].ToString() != "I")
                                    dr["DML_INDICATOR"] = "U";

                            }
                        }
                    }
                    else
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'").Length > 0)
                        {
                            dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringCardName + "'")[0];
                            if (dr != null)
                            {
                                dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleCreditCards.ToString();
                                if (dr["DML_INDICATOR"].ToString() != "I")
                                    dr["DML_INDICATOR"] = "U";

                            }
                        }
                    }
                }

                //Voucher
                if (stringVoucherCardName != "" && stringVoucherCardName != null && stringVoucherCardName.Length > 0)
                {
                    if (doubleVoucher != 0)
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length == 0)
                        {
                            CommonFunctions.objDataGridCurrent = datagridLevel4;
                            CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                            intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleVoucher.ToString();
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = stringVoucherCardName; ;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_12"] = stringVoucherCardName;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = 7;
                            CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                        }
                        else
                        {
                            dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                            if (dr != null)
                            {
                                dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleVoucher.ToString();
                                if (dr["DML_INDICATOR"].ToString() != "I")
                                    dr["DML_INDICATOR"] = "U";

                            }
                        }
                    }
                    else
                    {
                        if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'").Length > 0)
                        {
                            dr = CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = '" + stringVoucherCardName + "'")[0];
                            if (dr != null)
                            {
                                dr["LOCAL_AMOUNT"] = dr["GROSS_AMOUNT"] = doubleVoucher.ToString();
                                if (dr["DML_INDICATOR"].ToString() != "I")
                                    dr["DML_INDICATOR"] = "U";

                            }
                        }
                    }
                }
                else if (doubleCash + doubleNETS + doubleCheque + doubleCreditCards + doubleVoucher == doubleTolerance)
                {
                    double.TryParse(txtCash.Text, out doubleActualCash);
                    doubleActualCash = Math.Round(doubleActualCash, 2);
                    // Only the insert case is handled here. An existing CASH row has already been
                    // updated by the cash block above.
                    if (CommonFunctions.objDatasetTosave.Tables["T4"].Select("BEPYTT_ID = 'CASH'").Length == 0)
                    {
                        CommonFunctions.objDataGridCurrent = datagridLevel4;
                        CommonFunctions.InsertNewRow(tabLevel4, datagridLevel1, null, 4, stringNextID);
                        intCount = CommonFunctions.objDatasetTosave.Tables["t4"].Rows.Count - 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["GROSS_AMOUNT"] = doubleCash.ToString();
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["BEPYTT_ID"] = "CASH"; ;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_11"] = txtPaymentRef.Text;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_1"] = 1;
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["REFERENCE_NO_2"] = GSValidatation.ConvertToAppFormat(doubleActualCash.ToString(), "CURRENCYFORMAT");
                        CommonFunctions.objDatasetTosave.Tables["t4"].Rows[intCount]["DML_INDICATOR"] = "I";
                    }
                }
            }
            catch (Exception err)
            {
                // Errors are shown and swallowed. Rows changed before the failure stay changed in
                // the dataset.
                CommonFunctions.ShowException(err);
            }
        }
        #endregion

        #region LoadPaymentLevelDetails - Onselect of payment tab - calling this funciton
        /// <summary>
        /// Fills the payment text boxes from the T4 rows, then locks or unlocks the payment inputs
        /// depending on the selected level-1 row's POSTED flag.
        /// </summary>
        public void LoadPaymentLevelDetails()
        {
            DataRow[] drPayment;
            double doubleCash = 0, doubleNETS = 0, doubleCheque = 0, doubleCreditCards = 0, doubleVoucher = 0;
            try
            {
                // Works on the rows returned by Select, not on the live Rows collection.
                drPayment = CommonFunctions.objDatasetTosave.Tables["t4"].Select("");
                //To load the payment modes in payment level.

                if (drPayment != null && drPayment.Length > 0)
                {
                    // Each row is matched to a payment type by BEPYTT_ID. CASH, NETS and CHQ are
                    // tested before the card and voucher names. When several rows share a type,
                    // the last one read wins.
                    foreach (DataRow dr in drPayment)
                    {
                        if (dr["BEPYTT_ID"].ToString() == "CASH")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleCash);
                        }
                        else if (dr["BEPYTT_ID"].ToString() == "NETS")
                        {
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleNETS);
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
                            double.TryParse(dr["GROSS_AMOUNT"].ToString(), out doubleVoucher);
                        }

                        // Overwritten on every row, so the payment reference shown is the one from
                        // the last row read.
                        txtPaymentRef.Text = dr["REFERENCE_11"].ToString();
                    }

                    // The boxes are refreshed only when at least one payment row exists. Types
                    // with no row show a formatted zero. When T4 has no rows the boxes keep their
                    // current text.
                    txtCash.Text = GSValidatation.ConvertToAppFormat(doubleCash.ToString(), "CURRENCYFORMAT");
                    txtNETS.Text = GSValidatation.ConvertToAppFormat(doubleNETS.ToString(), "CURRENCYFORMAT");
                    txtCheque.Text = GSValidatation.ConvertToAppFormat(doubleCheque.ToString(), "CURRENCYFORMAT");
                    txtCreditCards.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
                    txtVoucher.Text = GSValidatation.ConvertToAppFormat(doubleVoucher.ToString(), "CURRENCYFORMAT");
                }

                // Any POSTED value other than "N" makes the payment inputs read-only and disables
                // the pay button. When no DataRowView is selected, the inputs stay editable and
                // mandatory.
                if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString() != "N")
                {
                    btnPayAmount.IsEnabled = false;
                    CommonFunctions.SetReadOnly(txtCash, txtNETS, txtCheque, txtCreditCards, txtVoucher, txtPaymentRef, txtAmountRecvd1);
                }
                else
                {
                    btnPayAmount.IsEnabled = true;
                    CommonFunctions.SetMandatory(txtCash, txtNETS, txtCheque, txtCreditCards, txtVoucher, txtPaymentRef, txtAmountRecvd1);
                }
            }
            catch (Exception err)
            {
                CommonFunctions.ShowException(err);
            }
        }
        #endregion

    }
}
