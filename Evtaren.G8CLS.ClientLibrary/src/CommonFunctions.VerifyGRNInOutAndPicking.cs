/*
 * Sets the enabled state of the action buttons on GRN, in/out and picking screens, from the row
 * selected in the level-1 grid and from the t2 and t3 tables of the shared objDatasetTosave
 * dataset. The R1V13 and in/out methods first read the shared static objDataGridCurrent to choose
 * which CtrlsEnabled code to send, then each method applies per-button rules driven by status
 * strings in the selected row and by DataTable.Select counts on t3. Flags held in static fields
 * (boolConfirm, boolSend, boolEMail) decide whether some buttons may be switched on. No method
 * changes anything while objDatasetTosave is null, and every exception is passed to ShowException
 * instead of propagating. Within a method later assignments win, so the order of the blocks
 * decides each button's final state.
 */
#pragma warning disable 1591

namespace Evtaren.G8CLS.ClientLibrary
{
	using System;
	using System.Data;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using Evtaren.UserControls;

	/// <summary>
	/// Class for common functions used by all transactions
	/// </summary>
	public partial class CommonFunctions
    {
		#region Control State
		/// <summary>
		/// 6Control State- Used to check the availability and changebility of controls
		/// </summary>
        public static void VerifyGRNGeneratedR1V13(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonSend, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm)
		{
			try
			{
				// Nothing changes until the shared dataset exists. From here on objListviewLevel1
				// and objDataGridCurrent are read without a null check, so a null one throws
				// NullReferenceException, which the catch below shows.
				if (objDatasetTosave != null)
				{
					// CLSProcessStatusControl runs only when the level-1 selection is a real data
					// row, not nothing and not the new-item placeholder.
					if (objListviewLevel1.SelectedItem is DataRowView)
					{
						CLSProcessStatusControl();
					}
					// Chooses a CtrlsEnabled code by the grid that has focus. For the level-1
					// grid, a row whose TRANS_STATUS_FLAGS reads TRUE in any case sends 2 and then
					// 10, and anything else sends 3. Example: a boolean true gives "True", which
					// upper-cases to "TRUE" and matches; DBNull gives "" and sends 3.
					if (objDataGridCurrent == objListviewLevel1)
					{
						if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(2);
							CtrlsEnabled(10);
						}
						else
						{
							CtrlsEnabled(3);
						}
					}
					else if (objDataGridCurrent.Name == "datagridLevel2")
					{
						// For level 2, code 4 is sent when its selected row is flagged, or when
						// the new-item placeholder is selected and the parent level-1 row is
						// flagged. Otherwise code 3 is sent.
						if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
							&& objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else
						{
							CtrlsEnabled(3);
						}
					}
					else if (objDataGridCurrent.Name == "datagridLevel3")
					{
						// Level 3 has one more check: a selected row with TRANS_TYPE_FLAGS TRUE
						// also gets code 4, even when TRANS_STATUS_FLAGS is not TRUE.
						if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
							&& objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else
						{
							CtrlsEnabled(3);
						}
					}
					else if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel5")
					{
						// Levels 4 and 5 use the same two checks as level 2.
						if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
							&& objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else
						{
							CtrlsEnabled(3);
						}
					}
					else
					{
						// Any other grid name, including a null Name, falls through to here and
						// follows the level-2 rule.
						if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
							&& objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
						{
							CtrlsEnabled(4);
						}
						else
						{
							CtrlsEnabled(3);
						}
					}
					// Send is disabled first, so only the CONFIRMED and PARTIALLY COMPLETED
					// branches can turn it back on. Every other branch leaves it off.
					if (objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView)
					{
        				objButtonSend.IsEnabled = false;
						// PROCESS_STATUS is compared after ToUpper, so "Closed" and "CLOSED" both
						// match. A closed or cancelled row disables all four action buttons.
						if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED"
							|| ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED")
						{
							objButtonClose.IsEnabled = false;
							objButtonConfirm.IsEnabled = false;
							objButtonUnconfirm.IsEnabled = false;
							objButtonCancel.IsEnabled = false;
						}
						else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
						{
							objButtonClose.IsEnabled = true;
							objButtonConfirm.IsEnabled = false;
							objButtonUnconfirm.IsEnabled = false;
							objButtonCancel.IsEnabled = false;
						}
						else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
						{
							objButtonClose.IsEnabled = true;
							objButtonConfirm.IsEnabled = false;
							objButtonUnconfirm.IsEnabled = true;
							objButtonCancel.IsEnabled = true;
							// The Columns.Contains guard lets this run against tables that have no
							// JOB_TO_GRN_STATUS column; for those, Send stays off. Send is enabled
							// only when the column holds Y in either case.
							if (((DataRowView)objListviewLevel1.SelectedItem).Row != null && 
								((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null &&
								((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_GRN_STATUS") && 
								((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_GRN_STATUS"].ToString().ToUpper() == "Y")
							{
								objButtonSend.IsEnabled = true;
							}
							else
							{
								objButtonSend.IsEnabled = false;
							}
						}
						else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "PARTIALLY COMPLETED")
						{
							// A partially completed row leaves only Close on, plus Send under the
							// same JOB_TO_GRN_STATUS rule as the confirmed branch.
							objButtonClose.IsEnabled = true;
							objButtonConfirm.IsEnabled = false;
							objButtonUnconfirm.IsEnabled = false;
							objButtonCancel.IsEnabled = false;
							if (((DataRowView)objListviewLevel1.SelectedItem).Row != null &&
								((DataRowView)objListviewLevel1.SelectedItem).Row.Table != null &&
								((DataRowView)objListviewLevel1.SelectedItem).Row.Table.Columns.Contains("JOB_TO_GRN_STATUS") &&
								((DataRowView)objListviewLevel1.SelectedItem).Row["JOB_TO_GRN_STATUS"].ToString().ToUpper() == "Y")
							{
								objButtonSend.IsEnabled = true;
							}
							else
							{
								objButtonSend.IsEnabled = false;
							}
						}
						else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
						{
							objButtonClose.IsEnabled = false;
							objButtonConfirm.IsEnabled = false;
							objButtonUnconfirm.IsEnabled = false;
							objButtonCancel.IsEnabled = false;
							objButtonSend.IsEnabled = false;
						}
						else
						{
							// For all remaining statuses, Close and Confirm are on, and Cancel is
							// on only when some t3 line for this WO_ID has QTY greater than zero.
							// Example: t3 lines with QTY 0 and 5 give one match, so Cancel is on.
							// If every QTY is 0, there is no match and Cancel is off.
							objButtonClose.IsEnabled = true;
							objButtonConfirm.IsEnabled = true;
							if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY > 0").Length > 0)
							{
								objButtonCancel.IsEnabled = true;
							}
							else
							{
								objButtonCancel.IsEnabled = false;
							}

							if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY_RECEIVED > 0").Length > 0)
							{
								objButtonUnconfirm.IsEnabled = false;
							}
							else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
							{
								objButtonUnconfirm.IsEnabled = true;
							}
							else
							{
								objButtonUnconfirm.IsEnabled = false;
							}
						}

						// This runs after every status branch and sets Unconfirm again. Its final
						// state therefore depends only on PROCESS_STATUS being CONFIRMED, and the
						// earlier Unconfirm assignments are overwritten.
						if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
						{
							objButtonUnconfirm.IsEnabled = true;
						}
						else
						{
							objButtonUnconfirm.IsEnabled = false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ShowException(ex);
				ex = null;
			}
		}

        /// <summary>
		/// 6Control State- Used to check the availability and changebility of controls
		/// </summary>
		public static void VerifyGRNGeneratedR1V14(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel2, System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonSend, GsButton objButtonReport, GsButton objButtonConfirm, GsButton objButtonUnconfirm)
		{
			// Both totals start at zero. When they are not computed (no data-row selection, or an
			// empty t2), the Confirm test below sees a t3 total of 0 and disables Confirm.
			decimal decAddType1Total, decAddType2Total;
			decAddType1Total = 0;
			decAddType2Total = 0;
			try
			{
				// Acts only for a null sender or the level-1 grid. Other grids leave the buttons
				// unchanged. A sender that is not a DataGrid fails the cast and lands in the
				// InvalidCastException handler.
				if (objSender == null || ((System.Windows.Controls.DataGrid)objSender).Name == "datagridLevel1")
				{
					if (objDatasetTosave != null)
					{
						// TransactionStatusControl is skipped while the level-2 grid has focus.
						if (objDataGridCurrent.Name != "datagridLevel2")
						{
							TransactionStatusControl();
						}

						// This is the locked case. It holds when TRANS_STATUS equals
						// stringTransConfig[4], the row is newly added, or no t3 line carries its
						// GRN_ID. In this case Confirm is always off. These comparisons are
						// case-sensitive, unlike the ToUpper tests in the other methods.
						if (objListviewLevel1.SelectedItem is DataRowView &&
							(((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[4] ||
							((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added ||
							objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0))
						{
							objButtonConfirm.IsEnabled = false;
							// Unconfirm needs REFERENCE_5 to be exactly "CONFIRMED" and
							// boolConfirm to be set.
							if (((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "CONFIRMED" && boolConfirm)
							{
								objButtonUnconfirm.IsEnabled = true;
							}
							else
							{
								objButtonUnconfirm.IsEnabled = false;
							}
							
							// Send is off for a GENERATED reference, a new row or a GRN with no t3
							// lines. Otherwise it is turned on only when boolSend is set. If
							// boolSend is false, Send keeps whatever state it already had.
							if (((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "GENERATED" ||
								((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added ||
								objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length == 0)
							{
								objButtonSend.IsEnabled = false;
							}
							else if (boolSend)
							{
								objButtonSend.IsEnabled = true;
							}
						}
						else
						{
							// Outside the locked case, Confirm depends on comparing the
							// outstanding t2 balance with the t3 quantity for the selected GRN_ID.
							if (objListviewLevel1.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Rows.Count > 0)
							{
								if (objDatasetTosave.Tables["t2"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
								{
									// Sums QTY_BALANCE over the t2 rows whose GRN_ID matches the
									// selection. Field<string> requires GRN_ID to be a string
									// column, and Field<decimal> throws InvalidCastException on a
									// DBNull quantity, which the handler below shows.
									decAddType1Total = objDatasetTosave.Tables["t2"].AsEnumerable().Where(
										selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()
										).Sum(AddQty => AddQty.Field<decimal>("QTY_BALANCE"));
								}
								else
								{
									decAddType1Total = 0;
								}

								if (objDatasetTosave.Tables["t3"].Select("GRN_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString() + "'").Length > 0)
								{
									// Sums QTY over the matching t3 rows in the same way, with the
									// same column-type and DBNull rules.
									decAddType2Total = objDatasetTosave.Tables["t3"].AsEnumerable().Where(
										selectrow => selectrow.Field<string>("GRN_ID") == ((DataRowView)objListviewLevel1.SelectedItem).Row["GRN_ID"].ToString()
										).Sum(AddQty => AddQty.Field<decimal>("QTY"));
								}
								else
								{
									decAddType2Total = 0;
								}
							}

							// Example: t2 balances total 10 and t3 quantities total 8, so 10 > 8
							// and Confirm is off. A t3 total of 12 turns Confirm on if boolConfirm
							// is set. A t3 total of 0 disables it even when t2 is also 0. If
							// boolConfirm is false, Confirm keeps its earlier state.
							if (decAddType1Total > decAddType2Total || decAddType2Total == 0)
							{
								objButtonConfirm.IsEnabled = false;
							}
							else if (boolConfirm)
							{
								objButtonConfirm.IsEnabled = true;
							}
							// Send is always off in this branch, whatever the totals are.
							objButtonSend.IsEnabled = false;

							// Same Unconfirm rule as the locked case: REFERENCE_5 must be exactly
							// CONFIRMED and boolConfirm must be set.
							if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && 
								((DataRowView)objListviewLevel1.SelectedItem).Row["REFERENCE_5"].ToString() == "CONFIRMED" && boolConfirm)
							{
								objButtonUnconfirm.IsEnabled = true;
							}
							else
							{
								objButtonUnconfirm.IsEnabled = false;
							}
						}
					}
				}
			}
			catch (InvalidCastException exCasting)
			{
				// Every handler, specific or general, passes the exception to ShowException, so
				// the method never rethrows.
				ShowException(exCasting);
				exCasting = null;
			}
			catch (IndexOutOfRangeException exIndex)
			{
				ShowException(exIndex);
				exIndex = null;
			}
			catch (NullReferenceException exNullRef)
			{
				ShowException(exNullRef);
				exNullRef = null;
			}
			catch (ArgumentNullException exArgNull)
			{
				ShowException(exArgNull);
				exArgNull = null;
			}
			catch (OverflowException exOverFlow)
			{
				ShowException(exOverFlow);
				exOverFlow = null;
			}
			catch (Exception exception)
			{
				ShowException(exception);
				exception = null;
			}
		}
        
        /// <summary>
		/// 6Control State- Used to check the availability and changebility of controls
		/// </summary>
        public static void VerifyInOutR1V14(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonConfirm, GsButton objButtonCancel, GsButton objButtonClose, GsButton objButtonUnconfirm)
        {
            try
            {
                if (objDatasetTosave != null)
                {
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        CLSProcessStatusControl();
                    }
                    // Uses the same focus-based CtrlsEnabled dispatch as VerifyGRNGeneratedR1V13.
                    // This method has no Send button and no JOB_TO_GRN_STATUS check.
                    if (objDataGridCurrent == objListviewLevel1)
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(2);
                            CtrlsEnabled(10);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel2")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
                            && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel3")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_TYPE_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
                            && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else if (objDataGridCurrent.Name == "datagridLevel4" || objDataGridCurrent.Name == "datagridLevel5")
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
                            && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    else
                    {
                        if (objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else if (objDataGridCurrent.SelectedItem == CollectionView.NewItemPlaceholder
                            && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS_FLAGS"].ToString().ToUpper() == "TRUE")
                        {
                            CtrlsEnabled(4);
                        }
                        else
                        {
                            CtrlsEnabled(3);
                        }
                    }
                    if (objListviewLevel1.SelectedItem is DataRowView)
                    {
                        // Closed or cancelled rows lock all four buttons, and completed rows leave
                        // only Close on. Matching is case-insensitive through ToUpper.
                        if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CLOSED"
                            || ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CANCELLED")
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "COMPLETED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else if (((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED")
                        {
                            objButtonClose.IsEnabled = true;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = true;
                            objButtonCancel.IsEnabled = true;
                        }
                        else if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState == DataRowState.Added)
                        {
                            objButtonClose.IsEnabled = false;
                            objButtonConfirm.IsEnabled = false;
                            objButtonUnconfirm.IsEnabled = false;
                            objButtonCancel.IsEnabled = false;
                        }
                        else
                        {
                            // Cancel and Confirm change only when some t3 line for the WO_ID has
                            // QTY greater than zero. Otherwise both keep their earlier state.
                            // As in VerifyGRNGeneratedR1V13, Cancel is enabled in that case.
                            if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY > 0").Length > 0)
                            {
                                objButtonCancel.IsEnabled = true;
                                objButtonConfirm.IsEnabled = true;
                            }
                            // Unconfirm goes off once any t3 line for this WO_ID has QTY_RECEIVED
                            // above zero, and on otherwise. The block below then sets it again.
                            if (objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "' AND QTY_RECEIVED > 0").Length > 0)
                            {
                                objButtonUnconfirm.IsEnabled = false;
                            }
                            else
                            {
                                objButtonUnconfirm.IsEnabled = true; 
                            }
                        }
                        // This is the final Unconfirm rule, applied after every status branch. It
                        // requires PROCESS_STATUS CONFIRMED and boolConfirm true, whereas
                        // VerifyGRNGeneratedR1V13 checks only the status.
                        if (objListviewLevel1 != null && objListviewLevel1.SelectedItem != null && objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["PROCESS_STATUS"].ToString().ToUpper() == "CONFIRMED" && boolConfirm == true)
                        {
                            objButtonUnconfirm.IsEnabled = true;
                        }
                        else
                        {
                            objButtonUnconfirm.IsEnabled = false;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
            }
        }

		/// <summary>
		/// 6Control State- Used to check the availability and changebility of controls
		/// </summary>
		public static void VerifyPickingGenerated(object objSender, System.Windows.Controls.DataGrid objListviewLevel1, System.Windows.Controls.DataGrid objListviewLevel3, GsButton objButtonReport, GsButton objButtonMail)
		{
			try
			{
				if (objDatasetTosave != null)
				{
					// Without a Mail button nothing happens, so TransactionStatusControl also runs
					// only when one is passed.
					if (objButtonMail != null)
					{
						TransactionStatusControl();
						// Mail is off when the selected level-1 row has no t3 line for its WO_ID.
						if (objListviewLevel1.SelectedItem is DataRowView && (DataRowView)objListviewLevel1.SelectedItem != null
							&& objDatasetTosave.Tables["t3"].Select("WO_ID ='" + ((DataRowView)objListviewLevel1.SelectedItem).Row["WO_ID"].ToString() + "'").Length == 0)
						{
							objButtonMail.IsEnabled = false;
						}
						else
						{
							// Mail is cleared first, then enabled only when the level-1 and
							// level-3 selections are both saved data rows (not Added) and
							// boolEMail is set. Example: selecting a newly added level-3 line
							// keeps Mail off. objListviewLevel3 must be non-null here.
							objButtonMail.IsEnabled = false;
							if (objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row.RowState != DataRowState.Added)
							{
								if (objListviewLevel3.SelectedItem is DataRowView && ((DataRowView)objListviewLevel3.SelectedItem).Row.RowState != DataRowState.Added)
								{
									if (boolEMail)
									{
										objButtonMail.IsEnabled = true;
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a missing t3 table or WO_ID column, is shown through
				// ShowException, and the Mail button keeps the state it had reached.
				ShowException(ex);
				ex = null;
			}
		}
		#endregion Control State
	}
}
#pragma warning restore 1591
