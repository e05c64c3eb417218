/*
 * Runs the corporate sales-order payment panel of the self-checkout window for the row selected in
 * datagridLevel1. BtnCorporateSO_Click opens GrdCorporateSO, fills its amount fields from that row
 * and calls LoadCorporateSOPaymentLevelDetails to show per-payment-type totals from table "t4" of
 * the shared CommonFunctions.objDatasetTosave. btnConfirmCorporateSO_Click requires a customer
 * code, writes the customer into the first "t1" row, creates objOrders and calls SaveCorporateSO,
 * which checks for empty fields in t1, t2 and t4 before calling PayCorporateSOAmount.
 * SaveCorporateSOData uses objOrders to send a copy of the shared dataset with every header and
 * line marked as an insert, then prints a document and starts a new row on success.
 */
using Evtaren.G8CLS.ClientLibrary;
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Reporting;
using System.IO.Ports;
using System.Windows.Controls.Primitives;
using Evtaren.UserControls;
using Evtaren.G8CLS.ValidatationLibrary;

namespace Evtaren.G8CLS.Browser
{
	/// <summary>
	/// Interaction logic for FPS0101R1V21_POSSelfCheckout.xaml
	/// </summary>
	public partial class FPS0101R1V21_POSSelfCheckout : Window
	{
		#region Load Corportate SO PaymentLvlDetails

		/// <summary>
		/// Loads the corporate SO payment lvl details.
		/// </summary>
		public void LoadCorporateSOPaymentLevelDetails()
		{
			try
			{
				// Select("") returns every row of t4; each row holds one payment type (BEPYTT_ID)
				// with its GROSS_AMOUNT.
				DataRow[] datardExits = CommonFunctions.objDatasetTosave.Tables["t4"].Select("");
				if (datardExits != null && datardExits.Length > 0)
				{
					// Totals start at zero, so any payment type with no matching row is shown as
					// zero in currency format.
					double doublecash = 0;
					double doubleNetsGro = 0;
					double doublecheque = 0;
					double doubleCreditCards = 0;
					double doubleVoucher = 0;
					// Each matching row overwrites its total rather than adding to it: with two
					// CASH rows of 10 and 5, cash shows 5. A GROSS_AMOUNT that does not parse sets
					// that total to 0, because TryParse writes 0 on failure.
					foreach (DataRow drEXits in datardExits)
					{
						if (drEXits["BEPYTT_ID"].ToString() == "CASH")
						{
							double.TryParse(drEXits["GROSS_AMOUNT"].ToString(), out doublecash);
						}
						else if (drEXits["BEPYTT_ID"].ToString() == "NETS")
						{
							double.TryParse(drEXits["GROSS_AMOUNT"].ToString(), out doubleNetsGro);
						}
						else if (drEXits["BEPYTT_ID"].ToString() == "CHQ")
						{
							double.TryParse(drEXits["GROSS_AMOUNT"].ToString(), out doublecheque);
						}
						else if (drEXits["BEPYTT_ID"].ToString() == stringCardName)
						{
							double.TryParse(drEXits["GROSS_AMOUNT"].ToString(), out doubleCreditCards);
						}
						else if (drEXits["BEPYTT_ID"].ToString() == stringVoucherCardName)
						{
							double.TryParse(drEXits["GROSS_AMOUNT"].ToString(), out doubleVoucher);
						}
						// Runs for every row whatever its type, so the reference field ends up
						// with REFERENCE_11 of the last row in t4.
						txtPaymentRef1.Text = drEXits["REFERENCE_11"].ToString();
					}
					txtCash1.Text = GSValidatation.ConvertToAppFormat(doublecash.ToString(), "CURRENCYFORMAT");
					txtNETS1.Text = GSValidatation.ConvertToAppFormat(doubleNetsGro.ToString(), "CURRENCYFORMAT");
					txtCheque1.Text = GSValidatation.ConvertToAppFormat(doublecheque.ToString(), "CURRENCYFORMAT");
					txtCreditCards1.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
					txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doubleVoucher.ToString(), "CURRENCYFORMAT");
				}
				// A selected row whose POSTED is anything other than "N" gets the pay button
				// disabled and the payment fields read-only; "N", or no DataRowView selected,
				// leaves them editable and mandatory.
				if (datagridLevel1.SelectedItem is DataRowView && ((DataRowView)datagridLevel1.SelectedItem).Row["POSTED"].ToString() != "N")
				{
					btnPayAmount.IsEnabled = false;
					CommonFunctions.SetReadOnly(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, txtAmountRecvd2);
				}
				else
				{
					btnPayAmount.IsEnabled = true;
					CommonFunctions.SetMandatory(txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtPaymentRef1, txtAmountRecvd2);
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
		}

		#endregion

		/// <summary>
		/// Handles the Click event of the bntCorporateSO control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void BtnCorporateSO_Click(object sender, RoutedEventArgs e)
		{
			// Never changes, so it only supplies a formatted zero for the NETS, cheque, card and
			// voucher fields.
			double doubleCreditCards = 0;
			try
			{
				// The click does nothing unless a row is selected and its PROCESS_STATUS is
				// neither CANCELLED nor RETURNED.
				if (datagridLevel1.SelectedItem != null && datagridLevel1.SelectedItem is DataRowView &&
				   ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "CANCELLED" &&
				   ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "RETURNED")
				{
					// The panel opens and is filled only when t2 has line rows; otherwise only the
					// field-state and customer steps from SetOptional onward run.
					if (CommonFunctions.objDatasetTosave != null && CommonFunctions.objDatasetTosave.Tables.Contains("t2") && CommonFunctions.objDatasetTosave.Tables["t2"].Rows.Count > 0)
					{
						getReceiptLevelDisc();
						// The discount percentage stays editable only when the rule
						// receipt_disc_by_na is "N" and the order is still PENDING.
						if (CommonFunctions.objDataRowRules["receipt_disc_by_na"].ToString() != "N" || ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
						{
							CommonFunctions.SetReadOnly(txtDiscountPercentageSO);
						}
						else
						{
							CommonFunctions.SetMandatory(txtDiscountPercentageSO);
						}
						CommonFunctions.SetReadOnly(txtDiscAmountSO);
						rbnInvoice.IsChecked = true;
						((DataRowView)datagridLevel1.SelectedItem).Row["GEN_TYPE"] = "INVOICE";
						// No corporate customer code gives sub-type CORPORATE_POS, otherwise
						// CORPORATE_SO; SaveCorporateSOData reads ORDER_SUB_TRANS_TYPE from the
						// first t1 row to choose which document to print.
						if (txtCorportateCustomer1.Text.Trim().Length == 0)
						{
							((DataRowView)datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_POS";
						}
						else
						{
							((DataRowView)datagridLevel1.SelectedItem).Row["ORDER_SUB_TRANS_TYPE"] = "CORPORATE_SO";
						}
						boolReceiptlvlDisc = true;
						GrdCorporateSO.Visibility = Visibility.Visible;
						txtRoundDown2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
						txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["BALANCE_AMOUNT"].ToString(), "CURRENCYFORMAT");
						txtReceiptNoPayment1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["RECEIPT_NO"].ToString(), "CURRENCYFORMAT");
						txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), "CURRENCYFORMAT");
						txtCash1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
						txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["DIFF_AMT"].ToString(), "CURRENCYFORMAT");
						// temp is the rounded-down total and temp1 the amount received, each 0 if
						// unparsable; they are used only for non-pending orders below.
						double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["ROUND_DOWN_TOL_AMT"].ToString(), out double temp);
						double.TryParse(((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), out double temp1);
						// These zeros replace the values just set from BALANCE_AMOUNT and
						// DIFF_AMT, so a PENDING order always opens with zero balance and
						// difference.
						txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
						txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");

						txtDiscountPercentageSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
						txtDiscAmountSO.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
						txtNETS1.Text = txtCheque1.Text = txtCreditCards1.Text = txtVoucher1.Text = GSValidatation.ConvertToAppFormat(doubleCreditCards.ToString(), "CURRENCYFORMAT");
						// Runs after the zero defaults so any stored t4 payment amounts replace
						// them, and sets the payment fields' state from POSTED.
						LoadCorporateSOPaymentLevelDetails();
						// For non-pending orders the difference is received minus total. Received
						// 100 and total 95.50 gives 4.50 as balance with difference 0; received 90
						// gives difference -5.50 with balance 0; an exact match takes the else
						// branch and shows 0 for both.
						if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() != "PENDING")
						{
							txtAmountRecvd2.Text = GSValidatation.ConvertToAppFormat(((DataRowView)datagridLevel1.SelectedItem).Row["AMOUNT_RECEIVED"].ToString(), "CURRENCYFORMAT");
							double doubleDiff = temp1 - temp;
							if (doubleDiff > 0)
							{
								txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat(doubleDiff.ToString(), "CURRENCYFORMAT");
								txtDiffamt1.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
							}
							else
							{
								txtDiffamt1.Text = GSValidatation.ConvertToAppFormat(doubleDiff.ToString(), "CURRENCYFORMAT");
								txtBalanceAmt2.Text = GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
							}
						}
						// The total goes to the serial customer display only when a port object
						// exists and is open.
						if (objSerialPort != null && objSerialPort.IsOpen)
						{
							objSerialPort.Write(FillSpace(" ") + FillSpaceAmt("Total Amt $" + txtTotalAmtCurrency.Text.Trim().ToString(), 0));
						}
					}
					// Comes after LoadCorporateSOPaymentLevelDetails and the discount step, so the
					// state those set on these fields is replaced by SetOptional's.
					CommonFunctions.SetOptional(txtAmountRecvd2,
						txtCash1, txtNETS1, txtCheque1, txtCreditCards1, txtVoucher1, txtDiscountPercentageSO, txtPaymentRef1);
					{
						// Both branches copy the customer code and the row's CUST_NAME_1; they
						// differ only in leaving the code read-only when one was already entered,
						// or mandatory when it was blank.
						if (txtCorportateCustomer1.Text.Trim().Length > 0)
						{
							txtCorportateCustomer.Text = txtCorportateCustomer1.Text;
							txtCorportateCustomerName.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
							CommonFunctions.SetReadOnly(txtCorportateCustomer);
						}
						else
						{
							txtCorportateCustomer.Text = txtCorportateCustomer1.Text;
							txtCorportateCustomerName.Text = ((DataRowView)datagridLevel1.SelectedItem).Row["CUST_NAME_1"].ToString();
							CommonFunctions.SetMandatory(txtCorportateCustomer);
						}
					}
					txtPaymentRef.Text = "";
					// Focus and select-all on cash let the cashier type an amount straight over
					// the current value.
					txtCash1.Focus();
					txtCash1.SelectAll();
				}



			}
			catch (Exception es)
			{
				CommonFunctions.ShowException(es);
			}
		}



		#region Confirm/Save CorporateSO

		/// <summary>
		/// Handles the Click event of the btnConfirmCorporateSO control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void btnConfirmCorporateSO_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// A DEFAULT row not on hold becomes an insert here, before the customer check, so
				// the change stays even if the check then fails.
				if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() != "HOLD")
				{
					((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "I";
				}
				// Nothing is saved without a customer code; EmptyCustomerVerification shows the
				// message and moves focus itself.
				if (EmptyCustomerVerification())
				{
					Mouse.OverrideCursor = Cursors.Wait;
					// Slot 8 of the service settings array is set to a fixed identifier, and the
					// settings for it build objOrders, which SaveCorporateSOData uses to send the
					// order.
					stringInfoLocal = CommonFunctions.ServiceSettings();
					stringInfoLocal[8] = "FSL0254R1V1";
					objOrders = new clsOrders(CommonFunctions.ServiceSettings(stringInfoLocal[8]));
					// The first t1 row always takes trans type RETAIL and the customer code and
					// name from the panel.
					CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TRANS_TYPE"] = "RETAIL";

					CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"] = txtCorportateCustomer.Text.Trim();
					CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["CUST_NAME"] = txtCorportateCustomerName.Text.Trim();
					CommonFunctions.objDataGridCurrent = datagridLevel1;
					CommonFunctions.GetDefaultCustomerValues(new object[] { txtCorportateCustomer });
					// A held DEFAULT row becomes an update, and only once the customer check has
					// passed.
					if (((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"].ToString() == "DEFAULT" && ((DataRowView)datagridLevel1.SelectedItem).Row["HOLD_STATUS"].ToString() == "HOLD")
					{
						((DataRowView)datagridLevel1.SelectedItem).Row["DML_INDICATOR"] = "U";
					}
					// Confirmed or delivered orders copy PORD_ID into EXT_SYS_REF_NO before
					// saving.
					if (((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "CONFIRMED"
						|| ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "DELIVERED")
					{
						((DataRowView)datagridLevel1.SelectedItem).Row["EXT_SYS_REF_NO"] = ((DataRowView)datagridLevel1.SelectedItem).Row["PORD_ID"].ToString();
					}
					SaveCorporateSO();
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
			finally
			{
				// Runs on every exit path, so the wait cursor is cleared even when the save throws
				// or verification fails.
				objSalesDataModification = null;
				Mouse.OverrideCursor = null;
			}
		}

		/// <summary>
		/// Handles the Click event of the btnCancelCorporateSO control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void btnCancelCorporateSO_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Only hides the panel; values typed into it and changes made to the selected row
				// remain.
				GrdCorporateSO.Visibility = Visibility.Collapsed;
				txtProduct.Focus();
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
		}

		/// <summary>
		/// Saves the corporate so.
		/// </summary>
		private void SaveCorporateSO()
		{
			try
			{
				if (CommonFunctions.objDatasetTosave != null)
				{
					// Default rows are removed before the empty-field checks run.
					CommonFunctions.RemoveDefaultRow();
					// The three checks run in order and stop at the first table that fails; any
					// failure hides the panel instead of paying.
					if (CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t1"], stringValidateArrayColumns1stlvl,
						datagridLevel1, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t2"], stringValidateArrayColumns2ndlvl,
						datagridLevel2, LayoutRoot) && CommonFunctions.EmptyVerificationPOSR1V1(CommonFunctions.objDatasetTosave.Tables["t4"], stringValidateArrayColumns4thlvl,
						datagridLevel4, LayoutRoot))
					{
						PayCorporateSOAmount();
					}
					else
					{
						GrdCorporateSO.Visibility = Visibility.Collapsed;
					}
				}
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
			finally
			{
				// stringID is cleared whether or not the save went ahead.
				CommonFunctions.stringID = null;
			}
		}

		/// <summary>
		/// Saves the corporate so data.
		/// </summary>
		private void SaveCorporateSOData()
		{
			// This array is replaced by the service call's out value further down.
			stringResult = new string[7];
			DataSet dsTobeSaved;

			try
			{
				// BEDC_ID of the header is copied into both REFERENCE_3 and BEDC_ID_1.
				CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["REFERENCE_3"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
				CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID_1"] = CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BEDC_ID"].ToString();
				// Only inserted or updated line rows in t2 and t3 get UOM_FORMULA "NA"; unchanged
				// rows keep theirs.
				var result1 = CommonFunctions.objDatasetTosave.Tables["t2"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
				foreach (DataRow dr in result1)
				{
					dr["UOM_FORMULA"] = "NA";
				}
				var result2 = CommonFunctions.objDatasetTosave.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
				foreach (DataRow dr in result2)
				{
					dr["UOM_FORMULA"] = "NA";
				}

				// Tax type and tax-inclusive flag are taken from the rules row only when its table
				// has the REFERENCE_5 or REFERENCE_6 column.
				if (CommonFunctions.objDataRowRules != null)
				{
					if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_5"))
					{
						CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_TYPE"] = CommonFunctions.objDataRowRules["REFERENCE_5"].ToString();
					}
					if (CommonFunctions.objDataRowRules.Table != null && CommonFunctions.objDataRowRules.Table.Columns.Contains("REFERENCE_6"))
					{
						CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["TAX_INCLUSIVE"] = CommonFunctions.objDataRowRules["REFERENCE_6"].ToString();
					}
				}
				if (CommonFunctions.objDatasetTosave.Tables != null && CommonFunctions.objDatasetTosave.Tables.Count != 0 &&
					CommonFunctions.objDatasetTosave.Tables["t1"] != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows != null && CommonFunctions.objDatasetTosave.Tables["t1"].Rows.Count != 0)
				{
					AmountCalclutation(CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0], true);
					// Header GST is recalculated here only for a corporate POS sale (no customer
					// code) that is still PENDING.
					if (txtCorportateCustomer1.Text.Trim().Length == 0
						&& ((DataRowView)datagridLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString() == "PENDING")
					{
						Calculate1stlvlGSTAmountCorporatePOS();
					}

					RoundOffCalculforExprValuesCorporateSO();
					InvLocalCurrencyCalculationforCorporateSO();
				}
				// The save works on dsTobeSaved, built from a copy of the shared dataset, so the
				// marking and renaming below act on that dataset.
				dsTobeSaved = CommonFunctions.AssignAuditTrialInfoR2V1(CommonFunctions.objDatasetTosave.Copy());
				CommonFunctions.GetSelectedIndex(this);
				// Renaming index 3 to "T3" first means it is not named "t4" when index 2 takes
				// that name; afterwards index 2 is "t4" and index 3 is "t3".
				dsTobeSaved.Tables[3].TableName = "T3";
				dsTobeSaved.Tables[2].TableName = "t4";
				dsTobeSaved.Tables[3].TableName = "t3";
				dsTobeSaved.Tables["t1"].Rows[0]["DML_INDICATOR"] = "I";
				var result11 = dsTobeSaved.Tables["t2"].Select("");
				foreach (DataRow dr in result11)
				{
					dr["DML_INDICATOR"] = "I";
				}
				var result21 = dsTobeSaved.Tables["t3"].Select("");
				foreach (DataRow dr in result21)
				{
					dr["DML_INDICATOR"] = "I";
				}
				LineLevelAmtValuesZero(dsTobeSaved);
				// On "SUCCESS", stringResult[0] holds the corporate POS number and stringResult[1]
				// the invoice number; empty entries leave the previous values.
				objOrders.DataManipulationPOS_OrderR7V21(dsTobeSaved, out stringStatus, out stringResult);
				if (stringStatus == "SUCCESS")
				{
					if (stringResult != null && stringResult.Length > 0)
					{
						if (stringResult[0] != null && stringResult[0].Length > 0)
						{
							stringCoproatePOSNo = stringResult[0];
						}
						if (stringResult[1] != null && stringResult[1].Length > 0)
						{
							stringInvoiceNo = stringResult[1];
						}

					}
					else
					{
						stringInvoiceNo = "";
						stringCoproatePOSNo = "";
					}
					////****Print Invoice Report
					txtCorportateCustomer.Text = "";
					txtCorportateCustomerName.Text = "";
					GrdCorporateSO.Visibility = Visibility.Collapsed;
					string stringInvRepID = "";
					string stringReportTitle = "Invoice Without Pre-Print Document";
					string stringReportFormat = "PORTALBLEDOCFORMAT";
					{
						// A CORPORATE_POS sale prints through cmdPrintCorporatePOS_Click with null
						// arguments when a POS number came back; any other sub-type prints the
						// invoice report when an invoice number came back.
						if (CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["ORDER_SUB_TRANS_TYPE"].ToString() == "CORPORATE_POS")
						{
							if (stringCoproatePOSNo != null && stringCoproatePOSNo.Length > 0)
							{
								stringInvRepID = "DSL020206R1V1";
								cmdPrintCorporatePOS_Click(null, null);
							}
						}
						else
						{
							if (stringInvoiceNo != null && stringInvoiceNo.Length > 0)
							{
								stringInvRepID = "DSL020204R1V1";
								PrintInvoiceReport(stringInvoiceNo, stringInvRepID, stringReportTitle, stringReportFormat);
							}
						}
					}
					CommonFunctions.objDataGridCurrent = datagridLevel1;
					if (CommonFunctions.objDataGridCurrent == datagridLevel1)
					{
						// After a successful save the controls are reset and a new row is
						// inserted, with boolDelete held true only for the duration of
						// InsertNewRow.
						CommonFunctions.CtrlsEnabled(0);
						boolDelete = true;
						InsertNewRow();
						boolDelete = false;
					}
				}
				else
				{
					// On failure the returned messages are shown and the screen keeps the current
					// order.
					CommonFunctions.ShowErrorMessage(stringResult);
					stringInvoiceNo = "";
				}
				if (datagridLevel1.SelectedItem is DataRowView)
				{
					// Button states are recomputed from the selected row after both success and
					// failure.
					CommonFunctions.VerifyPOSSOConfirmedR1V21(null, datagridLevel1, datagridLevel2, datagridLevel3, datagridLevel4, btnConfirm, btnSend, BtnPost, btnGeneratePO, btnReturn, btnAdd, btnDelete, btnSave, btnPrint, btnReportPreview, btnCorporateSO, btnHold);
				}

				if (CommonFunctions.objDataGridCurrent != datagridLevel1)
				{
					CommonFunctions.DataGridControlRetriveFocus();
				}

			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
			finally
			{
				// Numbers are cleared in finally so one save's POS or invoice number never carries
				// into the next.
				dsTobeSaved = null;
				stringResult = null;
				stringCoproatePOSNo = stringInvoiceNo = "";
			}

		}

		/// <summary>
		/// Empties the customer verification.
		/// </summary>
		/// <returns></returns>
		private bool EmptyCustomerVerification()
		{
			try
			{
				if (txtCorportateCustomer.Text.Trim().Length == 0)
				{
					// The field name is shown without its colon, followed by " should not be
					// NULL.".
					CommonFunctions.ShowSystemMessage("SYS_MSG_00065", txtCorportateCustomer.GsFieldName.Replace(":", ""), " should not be NULL.", true);
					txtCorportateCustomer.Focus();
					return false;
				}
				return true;
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
				// An exception counts as failed verification, so the caller does not save.
				return false;
			}
		}




		/// <summary>
		/// Prints the invoice report.
		/// </summary>
		/// <param name="stringCorportateSoInvoiceNo">The string corporate so invoice no.</param>
		/// <param name="stringInvoiceReportID">The string invoice report ID.</param>
		/// <param name="stringReportTitle">The string report title.</param>
		/// <param name="stringReportFormat">The string report format.</param>
		private void PrintInvoiceReport(string stringCorportateSoInvoiceNo, string stringInvoiceReportID, string stringReportTitle, string stringReportFormat)
		{
			string[] stringArrayDocumentNo = null;
			string[] stringArrayDocumentReportFormat = null;
			try
			{
				// A new reporting service is built for each print and released in finally.
				objReportingService = new clsReportingService(CommonFunctions.ServiceSettings());
				objReportingService.GetDocumenrReports(stringArrayDocumentNo = new string[] { CommonFunctions.stringBeID, stringCorportateSoInvoiceNo },
					stringArrayDocumentReportFormat = new string[] { CommonFunctions.stringBOName, CommonFunctions.stringAddress,
									DateTimeValueConverter.stringDateFormat, CommonFunctions.stringRptQtyFormat,
									CommonFunctions.stringRptVolume,
									CommonFunctions.stringRptVolume,
									System.Configuration.ConfigurationManager.AppSettings["Copyright"].ToString(),
									stringInvoiceReportID,stringReportFormat,stringReportTitle}, out stringStatus, out stringResult);
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
			finally
			{
				objReportingService = null;
			}
		}

		#region Cancel Paymentmode GridLVL1

		/// <summary>
		/// Handles the Click event of the btnCancel3 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
		private void btnCancel3_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Clearing stringCardName means no t4 row matches the card branch of
				// LoadCorporateSOPaymentLevelDetails until a card name is set again.
				stringCardName = "";
				grdPaymentMode1.Visibility = Visibility.Collapsed;
				txtCreditCards.Text = txtCreditCards.Text
					= GSValidatation.ConvertToAppFormat("0", "CURRENCYFORMAT");
				doubleCreditCards = 0.0d;
				// The lost-focus handler is called directly with null event args, so whatever it
				// does on leaving the field runs for the zeroed card amount.
				TextBox_PreviewLostKeyboardFocus(txtCreditCards, null);
			}
			catch (Exception ex)
			{
				CommonFunctions.ShowException(ex);
			}
		}
		#endregion

		#endregion
	}
}
