/*
 * Provides grid-editing helpers that copy values between rows and remove rows from the shared save
 * data set. They all work on static state held by CommonFunctions: the current page, the current
 * grid, the focused control, and the data sets objDatasetTosave, objDatasetTodelete and
 * objDatasetFindcopy. Grid names map to table names by their trailing digits, so a grid whose name
 * ends in 2 works on table "t2" in each data set. A delete first drops the row's ROWID match from
 * objDatasetFindcopy. It then either removes the row from objDatasetTosave or, when boolDelete is
 * set, marks it "D", copies it into objDatasetTodelete and removes it; the child checks run
 * beforehand and report whether rows one level down block that removal. Each method catches its
 * exceptions and shows them through ShowException, and those that return a value return false.
 */
namespace Evtaren.G8CLS.ClientLibrary
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Data;
	using System.Data;
	using System.Linq.Expressions;
	using Evtaren.UserControls;
	using System.ServiceModel;
	using Evtaren.G8CLS.Proxy.Validation;
	using System.Windows.Media.Animation;
	using Evtaren.G8Proxy.Server;
	using Evtaren.G8CLS.Proxy.ListOfValues;
	using Evtaren.G8CLS.Proxy.Sales;
	using Evtaren.G8CLS.Proxy.POS;
	using Evtaren.G8CLS.Proxy.Admin;
	using Evtaren.G8CLS.Proxy.Operation;

	/// <summary>
	/// The CommonFunctions Class for common functions
	/// </summary>
	public partial class CommonFunctions
	{
		/// <summary>
		/// Equal the field value of current selected row and previous row
		/// </summary>
		#region DulicateFeildValue
		public static void DulicateFeildValue()
		{
			// Copies the value in the focused control's column from the item just above into the
			// selected row, using the control's Tag as the column name.
			string stringControlTag = "";
			string stringControlDesc = null;
			bool boolCanDuplicate = false;
			try
			{
				// Runs only when a DataRowView other than the first item is selected, because the
				// source is the item at SelectedIndex - 1.
				if (objPageCurrent != null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView && objDataGridCurrent.SelectedIndex > 0)
				{
					if (objFrameworkElementFocus != null)
					{
						if (objFrameworkElementFocus is GsTextBox)
						{
							// A control with GsProductedField set is skipped, leaving
							// boolCanDuplicate false so nothing is copied.
							if (!(objFrameworkElementFocus as GsTextBox).GsProductedField)
							{
								// The Tag text is used directly as a column name; a Tag that is
								// not a column of the row makes the assignment below throw, which
								// the catch block reports.
								stringControlTag = (objFrameworkElementFocus as GsTextBox).Tag.ToString();
								// For text boxes, GsDescription names an optional second column
								// that is copied along with the first.
								if ((objFrameworkElementFocus as GsTextBox).GsDescription != null)
								{
									stringControlDesc = (objFrameworkElementFocus as GsTextBox).GsDescription.ToString();
								}
								boolCanDuplicate = true;
							}
						}
						// Date pickers copy only their Tag column; no description column applies
						// to them.
						if (objFrameworkElementFocus is GsDateTimePicker)
						{
							if (!(objFrameworkElementFocus as GsDateTimePicker).GsProductedField)
							{
								stringControlTag = (objFrameworkElementFocus as GsDateTimePicker).Tag.ToString();
								boolCanDuplicate = true;
							}
						}
					}

					// An empty or blank Tag, or a previous item that is not a data row, leaves the
					// selected row untouched.
					if (boolCanDuplicate && stringControlTag.Trim().Length > 0 && objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] is DataRowView)
					{
						(objDataGridCurrent.SelectedItem as DataRowView).Row[stringControlTag] = (objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] as DataRowView).Row[stringControlTag];
						if (stringControlDesc != null)
						{
							(objDataGridCurrent.SelectedItem as DataRowView).Row[stringControlDesc] = (objDataGridCurrent.Items[objDataGridCurrent.SelectedIndex - 1] as DataRowView).Row[stringControlDesc];
						}
						// DML_INDICATOR is set to "U" only while it is empty, so a row that
						// already carries a marker such as "I" keeps it.
						if(((objDataGridCurrent.SelectedItem as DataRowView).Row["DML_INDICATOR"]).ToString().Length==0)
						{
							 (objDataGridCurrent.SelectedItem as DataRowView).Row["DML_INDICATOR"]="U";
						}
					}
				}
			}
			catch (Exception exceptiontext)
			{
				// Errors are shown to the user instead of propagating to the caller.
				ShowException(exceptiontext);
				exceptiontext = null;
			}
		}
		#endregion

		/// <summary>
		/// Copy Row
		/// </summary>
		#region DulicateRecord
		public static void DulicateRecord()
		{
			// Fills the selected new row with the values of an earlier row, found by the ROWID
			// remembered in the shared stringDuplicateRecord.
			string stringTablename = "t1";
			try
			{
				if (objPageCurrent != null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem is DataRowView)
				{


					// The source ROWID is captured only while stringDuplicateRecord is still null
					// and is then reused on later calls until other code clears it. With more than
					// two items the item at Count - 3 is read; for example, with 5 items it reads
					// index 2, the item before the last two.
					if (stringDuplicateRecord == null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.Items.Count > 2)
					{
						// A row still in the Added state is never taken as the source.
						if (objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3] is DataRowView && (objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3] as DataRowView).Row.RowState != DataRowState.Added)
						{
							stringDuplicateRecord = (objDataGridCurrent.Items[objDataGridCurrent.Items.Count - 3] as DataRowView).Row["ROWID"].ToString();
						}
					}


					// Only a row in the Added state can receive copied values; any other selection
					// gets SYS_MSG_00092.
					if ((objDataGridCurrent.SelectedItem as DataRowView).Row.RowState == DataRowState.Added)
					{
						
						// The table name comes from the last character of the grid name alone,
						// e.g. "datagridLevel1" gives "t1".
						stringTablename = "t" + objDataGridCurrent.Name.Remove(0, objDataGridCurrent.Name.Length - 1);
						// Looks up the source row in objDatasetTosave by the remembered ROWID.
						var selectedDataRows = from Row in objDatasetTosave.Tables[stringTablename].AsEnumerable()
											   where Row.Field<string>("ROWID") == stringDuplicateRecord
											   select Row;

						// No matching row means there is nothing to copy, which is reported with
						// SYS_MSG_00091.
						if (selectedDataRows.Count() > 0)
						{
							foreach (DataRow dataRow in selectedDataRows)
							{
								foreach (DataColumn dataColumn in dataRow.Table.Columns)
								{
									// Excluded columns keep the new row's own values: the column
									// named by the grid's Tag, the MODIFIED_* and CREATED_*
									// columns, ROWID, DML_INDICATOR and REFERENCE_5.
									if (dataColumn.ColumnName != objDataGridCurrent.Tag.ToString() && dataColumn.ColumnName != "MODIFIED_AT" && dataColumn.ColumnName != "MODIFIED_BY" && dataColumn.ColumnName != "MODIFIED_ON" && dataColumn.ColumnName != "CREATED_AT" && dataColumn.ColumnName != "CREATED_BY" && dataColumn.ColumnName != "CREATED_ON" && dataColumn.ColumnName != "ROWID" && dataColumn.ColumnName != "DML_INDICATOR" && dataColumn.ColumnName != "REFERENCE_5")
									{


										// Further exclusions depend on how the page Tag starts:
										// REFERENCE_3 on FSL0303; REFERENCE_4 on FCL0402, FCL0202,
										// FCL0203, FCL0214 and FCL0216; and REGISTER_AT as well on
										// FCL0202 and FCL0214.
										if (!objPageCurrent.Tag.ToString().StartsWith("FSL0303") || dataColumn.ColumnName != "REFERENCE_3")
										{
											if (!objPageCurrent.Tag.ToString().StartsWith("FCL0402") || !(dataColumn.ColumnName == "REFERENCE_4"))
											{
												if (!objPageCurrent.Tag.ToString().StartsWith("FCL0202") || (!(dataColumn.ColumnName == "REFERENCE_4") && !(dataColumn.ColumnName == "REGISTER_AT")))
												{
													if (!objPageCurrent.Tag.ToString().StartsWith("FCL0203") || !(dataColumn.ColumnName == "REFERENCE_4"))
													{
														if (!objPageCurrent.Tag.ToString().StartsWith("FCL0214") || (!(dataColumn.ColumnName == "REFERENCE_4") && !(dataColumn.ColumnName == "REGISTER_AT")))
														{
															if (!objPageCurrent.Tag.ToString().StartsWith("FCL0216") || !(dataColumn.ColumnName == "REFERENCE_4"))
															{
																// Read-only columns are never written, whichever
																// branch would apply.
																if (!dataColumn.ReadOnly)
																{
																	// String columns always take the source text, so a
																	// DBNull source becomes an empty string. Other types
																	// take the text only when it is non-empty and rely
																	// on DataRow converting it back, e.g. a decimal 12.5
																	// is written as "12.5".
																	if (dataColumn.DataType.ToString() == "System.String" || (dataRow[dataColumn].ToString() != ""))
																	{
																		(objDataGridCurrent.SelectedItem as DataRowView).Row[dataColumn] = dataRow[dataColumn].ToString();
																		// continue skips the DBNull assignment below once a
																		// value has been written.
																		continue;
																	}
																}
																// Reached only for a non-string column whose source
																// text is empty, which is stored as DBNull.
																if (!dataColumn.ReadOnly)
																{
																	(objDataGridCurrent.SelectedItem as DataRowView).Row[dataColumn] = System.DBNull.Value;
																}
															}
														}
													}
												}
											}
										}
									}

								}
								// Raises the shared GsControlUpdated.boolUpdate flag once a row
								// has been copied.
								Evtaren.UserControls.GsControlUpdated.boolUpdate = true;
								// Only the first row with the matching ROWID is copied, even if
								// several match.
								break;
							}
						}
						else
						{
							ShowSystemMessage("SYS_MSG_00091", "No previous record to copy.");
						}
					}
					else
					{
						ShowSystemMessage("SYS_MSG_00092", "Duplicate record function allowed on new record only.");
					}
				}
			}
			catch (Exception exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
			}
			finally
			{
				stringTablename = null;
			}
		}
		#endregion

		/// <summary>
		/// Deleting a row
		/// </summary>
		/// <param name="objListview">Current Data grid</param>
		/// <param name="boolHasChild">true if grid contains children</param>
		/// <returns>true if it is the last row</returns>
		#region DeleteRecords
		public static bool DeleteRecords(DataGrid objListview, bool boolHasChild)
		{
			string stringTablename;
			try
			{
				// If the last two characters of the grid name parse as a number, the table name
				// uses the second-to-last one, e.g. a name ending "23" gives "t2". Otherwise it
				// uses the last character, e.g. "datagridLevel2" gives "t2". A name shorter than
				// two characters throws ArgumentOutOfRangeException, caught below.
				string stringnumericno = objListview.Name.Remove(0, objListview.Name.Length - 2);
				decimal numericno;
				if (decimal.TryParse(stringnumericno, out numericno))
				{
					stringTablename = "t" + stringnumericno.Remove(stringnumericno.Length - 1, 1);
				}
				else
				{
					stringTablename = "t" + objListview.Name.Remove(0, objListview.Name.Length - 1);
				}

				// The grid's new-item placeholder is not a data row and is never deleted.
				if (objListview.SelectedItem is DataRowView && objListview.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder)
				{
					// Rows whose TRANS_STATUS is "FF" are not deleted, and the method returns
					// false without any message; tables without that column skip this check.
					if (((objListview.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_STATUS") && (objListview.SelectedItem as DataRowView).Row["TRANS_STATUS"].ToString() != "FF")
						|| !(objListview.SelectedItem as DataRowView).Row.Table.Columns.Contains("TRANS_STATUS"))
					{
						// With boolHasChild set, CheckDeletedChild must report no blocking child
						// rows; otherwise the childExist window message is shown.
						if (!boolHasChild || !CheckDeletedChild(objListview))
						{
							// Any copy of the row in objDatasetFindcopy, matched by ROWID, is
							// removed first, whether or not the removal below goes ahead.
							if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[stringTablename] != null && objDatasetFindcopy.Tables[stringTablename].Columns.Contains("ROWID")
							   && objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objListview.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'")).Length > 0)
							{
								objDatasetFindcopy.Tables[stringTablename].Rows.Remove(objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objListview.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'"))[0]);
							}

							objListview.UpdateLayout();

							// Rows in the Added state or marked "I" are only removed from
							// objDatasetTosave, and nothing is recorded in objDatasetTodelete.
							if ((objListview.SelectedItem as DataRowView).Row.RowState == DataRowState.Added || (objListview.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() == "I")
							{
								objDatasetTosave.Tables[stringTablename].Rows.Remove((objListview.SelectedItem as DataRowView).Row);
							}
							else if (boolDelete)
							{
								(objListview.SelectedItem as DataRowView).Row["DML_INDICATOR"] = "D";
								// The "D" marker is set before ImportRow so the copy in
								// objDatasetTodelete carries it. ImportRow runs before Remove,
								// while the row is still attached and still the grid's selection.
								objDatasetTodelete.Tables[stringTablename].ImportRow((objListview.SelectedItem as DataRowView).Row);
								objDatasetTosave.Tables[stringTablename].Rows.Remove((objListview.SelectedItem as DataRowView).Row);
							}
							else
							{
								// Without boolDelete, rows that are neither Added nor marked "I"
								// stay in place, and the user is told deletion is not allowed.
								ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
							}
						}
						else
						{
							ShowWindowMessage(MessageWindowTypes.childExist);
						}
						// Returns true when the grid is left empty or holds only the new-item
						// placeholder, telling the caller that the last row is gone.
						if (objListview.Items.Count <= 0 || (objListview.Items.Count == 1 && objListview.Items[0] == System.Windows.Data.CollectionView.NewItemPlaceholder))
						{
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
			catch (ArgumentOutOfRangeException exceptiontext)
			{
				// Out-of-range errors, such as a grid name too short for the table suffix, are
				// shown and reported as false, like any other exception.
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			catch (Exception exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			finally
			{
				stringTablename = null;
			}
		}
		#endregion

		/// <summary>
		/// Deleting a row with child
		/// </summary>
		/// <param name="objListview">Current Data grid</param>
		/// <returns>true if it is the last row</returns>
		#region DeleteRecordsAndChild
		public static bool DeleteRecordsAndChild(DataGrid objListview)
		{
			string stringTablename;
			string stringnumericno;
			decimal numericno;

			DataRow[] dataRows = null;
			DataRow dataRow;
			try
			{
				// Uses the same grid-name-to-table mapping as DeleteRecords.
				stringnumericno = objListview.Name.Remove(0, objListview.Name.Length - 2);
				if (decimal.TryParse(stringnumericno, out numericno))
				{
					stringTablename = "t" + stringnumericno.Remove(stringnumericno.Length - 1, 1);
				}
				else
				{
					stringTablename = "t" + objListview.Name.Remove(0, objListview.Name.Length - 1);
				}


				// No TRANS_STATUS or child-row check is made here, and the placeholder is excluded
				// only because it is not a DataRowView.
				if (objListview.SelectedItem is DataRowView)
				{
					if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[stringTablename] != null && objDatasetFindcopy.Tables[stringTablename].Columns.Contains("ROWID")
					   && objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objListview.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'")).Length > 0)
					{
						objDatasetFindcopy.Tables[stringTablename].Rows.Remove(objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objListview.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'"))[0]);
					}

					objListview.UpdateLayout();

					// A row in the Added state or marked "I" is removed on its own, and its child
					// rows are left untouched in this branch.
					if ((objListview.SelectedItem as DataRowView).Row.RowState == DataRowState.Added || (objListview.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() == "I")
					{
						objDatasetTosave.Tables[stringTablename].Rows.Remove((objListview.SelectedItem as DataRowView).Row);
					}
					else if (boolDelete)
					{
						dataRow = (objListview.SelectedItem as DataRowView).Row;
						if (dataRow != null)
						{
							// Child rows reached through the "Child0" relation are removed from
							// their own tables in objDatasetTosave before the parent. They are not
							// copied to objDatasetTodelete, so only the parent is recorded for
							// deletion.
							if (dataRow.GetChildRows("Child0").Length > 0)
							{
								// The child rows are collected into an array first, so removing
								// them does not disturb the loop.
								dataRows = dataRow.GetChildRows("Child0");
								foreach (DataRow childrow in dataRows)
								{
									objDatasetTosave.Tables[childrow.Table.TableName].Rows.Remove(childrow);
								}

							}
						}
						(objListview.SelectedItem as DataRowView).Row["DML_INDICATOR"] = "D";
						objDatasetTodelete.Tables[stringTablename].ImportRow((objListview.SelectedItem as DataRowView).Row);
						objDatasetTosave.Tables[stringTablename].Rows.Remove((objListview.SelectedItem as DataRowView).Row);
					}
					else
					{
						ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
					}
					// Applies the same last-row test as DeleteRecords.
					if (objListview.Items.Count <= 0 || (objListview.Items.Count == 1 && objListview.Items[0] == System.Windows.Data.CollectionView.NewItemPlaceholder))
					{
						return true;
					}
				}
				return false;
			}
			catch (ArgumentOutOfRangeException exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			catch (Exception exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			finally
			{
				stringTablename = null;
			}
		}
		#endregion

		/// <summary>
		/// Deleting Group Records
		/// </summary>
		/// <param name="objDataRow">Row to delete</param>
		#region DeleteGroupRecords
		public static void DeleteGroupRecords(DataRow objDataRow)
		{
			try
			{
				// Works on the given row instead of the grid selection and takes the table name
				// from the row's own table. That name must therefore also exist in
				// objDatasetTosave and objDatasetTodelete.
				if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[objDataRow.Table.TableName] != null && objDatasetFindcopy.Tables[objDataRow.Table.TableName].Columns.Contains("ROWID")
					&& objDatasetFindcopy.Tables[objDataRow.Table.TableName].Select("ROWID ='" + (objDataRow["ROWID"].ToString() + "'")).Length > 0)
				{
					objDatasetFindcopy.Tables[objDataRow.Table.TableName].Rows.Remove(objDatasetFindcopy.Tables[objDataRow.Table.TableName].Select("ROWID ='" + (objDataRow["ROWID"].ToString() + "'"))[0]);
				}

				// An Added row is removed straight away. Detached and Deleted rows are filtered
				// out before DML_INDICATOR is read, because reading a deleted row's current value
				// throws; such rows end at the not-allowed message.
				if (objDataRow.RowState == DataRowState.Added || (objDataRow.RowState != DataRowState.Detached && objDataRow.RowState != DataRowState.Deleted && objDataRow["DML_INDICATOR"].ToString() == "I"))
				{
					objDatasetTosave.Tables[objDataRow.Table.TableName].Rows.Remove(objDataRow);
				}
				else if (boolDelete && objDataRow.RowState != DataRowState.Detached && objDataRow.RowState != DataRowState.Deleted)
				{
					// Follows the same marker, import and remove order as DeleteRecords.
					objDataRow["DML_INDICATOR"] = "D";
					objDatasetTodelete.Tables[objDataRow.Table.TableName].ImportRow(objDataRow);
					objDatasetTosave.Tables[objDataRow.Table.TableName].Rows.Remove(objDataRow);
				}
				else
				{
					ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
				}
			}
			catch (ArgumentOutOfRangeException exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
			}
			catch (Exception exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
			}
		}
		#endregion

		/// <summary>
		/// Check the current datagrid children is deleted
		/// </summary>
		/// <param name="objListview">Current datagrid</param>
		/// <returns>true if the datagrid contains child</returns>
		#region CheckDeletedChild
		private static bool CheckDeletedChild(DataGrid objListview)
		{
			// Returns true when the selected row has child rows that block deleting it. Each grid
			// level is checked against the table one level down: datagridLevel1 against t2,
			// datagridLevel2 against t3 and, on FAD0401 and FAD0402 pages, datagridLevel3 against
			// t4.
			string stringRelationcol;
			try
			{
				// For datagridLevel2 on pages not listed here, the child column of the
				// "GrandChild" relation is read from both the selected row and t3, so both tables
				// must have a column of that name.
				if (objListview.Name == "datagridLevel2" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3")
					&& !objPageCurrent.Tag.ToString().StartsWith("FSL0104")
					&& !objPageCurrent.Tag.ToString().StartsWith("FSL0117")
					&& !objPageCurrent.Tag.ToString().StartsWith("FSL0111")
					&& !objPageCurrent.Tag.ToString().StartsWith("FSL0112")
					&& !objPageCurrent.Tag.ToString().StartsWith("FOP0112")
					&& !objPageCurrent.Tag.ToString().StartsWith("FAD0401")
					&& !objPageCurrent.Tag.ToString().StartsWith("FAD0402"))
				{
					stringRelationcol = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
					// A selected row with an empty key value is never blocked.
					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() != "")
					{
						// Matching child rows block the delete unless three things hold: exactly
						// one of them has an empty DML_INDICATOR, the first row of t3 is in the
						// Added state, and objDatasetTodelete holds no t3 row with that key. For
						// example, key "K" with one such row gives false, while two matching rows
						// give true.
						if (objDatasetTosave.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol] + "'").Length > 0)
						{
							if (objDatasetTosave.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
								&& objDatasetTosave.Tables["t3"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else if (objDatasetTodelete.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
						{
							// When no child rows remain but some with the key are already queued
							// in objDatasetTodelete, the delete is still blocked.
							return true;
						}
					}
				}
				else if (objListview.Name == "datagridLevel2" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3") 
					&& (objPageCurrent.Tag.ToString().StartsWith("FAD0401") || objPageCurrent.Tag.ToString().StartsWith("FAD0402")) )
				{
					

					// On FAD0401 and FAD0402 pages, the selected row's value is read from the
					// relation's parent column (held in childcolumn) and matched against the
					// relation's child column in t3 (held in parentcolumn), so the two tables may
					// use different column names.
					string parentcolumn = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
					string childcolumn = objDatasetTosave.Relations["GrandChild"].ParentColumns[0].ColumnName;
					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() != "")
					{
						// Applies the same three-part test as the branch above.
						if (objDatasetTosave.Tables["t3"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn] + "'").Length > 0)
						{
							if (objDatasetTosave.Tables["t3"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
								&& objDatasetTosave.Tables["t3"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t3"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else if (objDatasetTodelete.Tables["t3"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "'").Length > 0)
						{
							return true;
						}
					}
				}
				// datagridLevel3 on the same two pages is checked the same way against t4 through
				// the "GrandChild1" relation.
				if (objListview.Name == "datagridLevel3" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t4") && (objPageCurrent.Tag.ToString().StartsWith("FAD0401") || objPageCurrent.Tag.ToString().StartsWith("FAD0402"))
					)
				{
					string parentcolumn = objDatasetTosave.Relations["GrandChild1"].ChildColumns[0].ColumnName;
					string childcolumn = objDatasetTosave.Relations["GrandChild1"].ParentColumns[0].ColumnName;

					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() != "")
					{
						if (objDatasetTosave.Tables["t4"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn] + "'").Length > 0)
						{
							if (objDatasetTosave.Tables["t4"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
								&& objDatasetTosave.Tables["t4"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t4"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else if (objDatasetTodelete.Tables["t4"].Select(parentcolumn + "='" + (objListview.SelectedItem as DataRowView).Row[childcolumn].ToString() + "'").Length > 0)
						{
							return true;
						}
					}
				}

				// datagridLevel1 uses the "Child0" relation against t2, and here a DML_INDICATOR
				// of 'DEFAULT' counts like an empty one in the single-row test.
				if (objListview.Name == "datagridLevel1" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t2"))
				{
					stringRelationcol = objDatasetTosave.Relations["Child0"].ChildColumns[0].ColumnName;
					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() != "")
					{
						if (objDatasetTosave.Tables["t2"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
						{
							if (objDatasetTosave.Tables["t2"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "' AND (DML_INDICATOR = '' OR DML_INDICATOR = 'DEFAULT')").Length == 1
								&& objDatasetTosave.Tables["t2"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t2"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}

						else if (objDatasetTodelete.Tables["t2"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
						{
							return true;
						}
					}
				}
				// Grids that match no branch, and keys with no child rows in either data set, are
				// not blocked.
				return false;
			}
			catch (Exception exceptiontext)
			{
				// An error is shown and treated as no blocking child, so the caller goes on with
				// the delete.
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			finally
			{
				stringRelationcol = null;
			}
		}
		#endregion



		/// <summary>
		/// Deleting a row for normal line / body transactions like BANCH,IMPORT liness.
		/// </summary>
		/// <param name="objDataGridToDelete">Current Data grid</param>
		/// <param name="boolHasChild">true if grid contains children</param>
		/// <returns>true if it is the last row</returns>
		public static bool DeleteRecords1(DataGrid objDataGridToDelete, bool boolHasChild)
		{
			string stringTablename;
			try
			{
				// Uses the same grid-name-to-table mapping as DeleteRecords, but the child check
				// goes through CheckDeletedChild1, which covers more grid levels.
				string stringnumericno = objDataGridToDelete.Name.Remove(0, objDataGridToDelete.Name.Length - 2);
				decimal numericno;
				if (decimal.TryParse(stringnumericno, out numericno))
				{
					stringTablename = "t" + stringnumericno.Remove(stringnumericno.Length - 1, 1);
				}
				else
				{
					stringTablename = "t" + objDataGridToDelete.Name.Remove(0, objDataGridToDelete.Name.Length - 1);
				}

				if (objDataGridToDelete.SelectedItem is DataRowView)
				{
					// No TRANS_STATUS or placeholder check is made here; the placeholder is
					// skipped only because it is not a DataRowView.
					if (!boolHasChild || !CheckDeletedChild1(objDataGridToDelete))
					{
						if (objDatasetFindcopy != null && objDatasetFindcopy.Tables[stringTablename] != null && objDatasetFindcopy.Tables[stringTablename].Columns.Contains("ROWID")
						   && objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objDataGridToDelete.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'")).Length > 0)
						{
							objDatasetFindcopy.Tables[stringTablename].Rows.Remove(objDatasetFindcopy.Tables[stringTablename].Select("ROWID ='" + ((objDataGridToDelete.SelectedItem as DataRowView).Row["ROWID"].ToString() + "'"))[0]);
						}
						// Rows with IMPORT set to "Y" are removed from objDatasetTosave outright,
						// whatever their state and whether or not boolDelete is set, so nothing is
						// queued in objDatasetTodelete for them.
						if (objDataGridToDelete.SelectedItem is DataRowView && (objDataGridToDelete.SelectedItem as DataRowView).Row.Table.Columns.Contains("IMPORT") && (objDataGridToDelete.SelectedItem as DataRowView).Row["IMPORT"].ToString() == "Y")
						{
							objDatasetTosave.Tables[stringTablename].Rows.Remove((objDataGridToDelete.SelectedItem as DataRowView).Row);
						}
						else
						{
							// All other rows follow the DeleteRecords rules for new and existing
							// rows.
							if (objDataGridToDelete.SelectedItem is DataRowView && ((objDataGridToDelete.SelectedItem as DataRowView).Row.RowState == DataRowState.Added || (objDataGridToDelete.SelectedItem as DataRowView).Row["DML_INDICATOR"].ToString() == "I"))
							{
								objDatasetTosave.Tables[stringTablename].Rows.Remove((objDataGridToDelete.SelectedItem as DataRowView).Row);
							}
							else if (boolDelete)
							{
								if (objDataGridToDelete.SelectedItem is DataRowView)
								{
									(objDataGridToDelete.SelectedItem as DataRowView).Row["DML_INDICATOR"] = "D";
									objDatasetTodelete.Tables[stringTablename].ImportRow((objDataGridToDelete.SelectedItem as DataRowView).Row);
									objDatasetTosave.Tables[stringTablename].Rows.Remove((objDataGridToDelete.SelectedItem as DataRowView).Row);
								}
							}
							else
							{
								ShowSystemMessage("SYS_MSG_00087", "You are not allow to delete.");
							}
						}
					}
					else
					{
						ShowWindowMessage(MessageWindowTypes.childExist);
					}
					// The grid counts as emptied when it has no items, or a single item that is
					// not a DataRowView, such as the new-item placeholder.
					if (objDataGridToDelete.Items.Count <= 0)
					{
						return true;
					}
					if ((objDataGridToDelete.Items.Count == 1) && !(objDataGridToDelete.SelectedItem is DataRowView))
					{
						return true;
					}
				}

				return false;
			}
			catch (ArgumentOutOfRangeException exceptiontext)
			{
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			catch (Exception exceptiontext)


			{
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			finally
			{
				stringTablename = null;
			}
		}

		/// <summary>
		/// Check the given datagrid children is deleted
		/// </summary>
		/// <param name="objListview">Current datagrid</param>
		/// <returns>true if the datagrid contains child</returns>
		private static bool CheckDeletedChild1(DataGrid objListview)
		{
			string stringRelationcol;
			int intAlertCount = 0;

			// tableNames and relationNames are paired by index: t2 with Child0, t4 with Child1, t6
			// with Child2, t7 with Child3 and t8 with Child4.
			string[] tableNames = new string[] { "t2", "t4", "t6", "t7", "t8", };
			string[] relationNames = new string[] { "Child0", "Child1", "Child2", "Child3", "Child4" };
			try
			{
				// datagridLevel4 is checked against t5 through "GrandChild1", datagridLevel2
				// against t3 through "GrandChild", and datagridLevel1 against every paired table
				// present in objDatasetTosave.
				if (objListview.Name == "datagridLevel4" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t5"))
				{
					stringRelationcol = objDatasetTosave.Relations["GrandChild1"].ChildColumns[0].ColumnName;
					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() != "")
					{
						if (objDatasetTosave.Tables["t5"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol] + "'").Length > 0)
						{
							// Uses the same test as CheckDeletedChild: matching rows block unless
							// exactly one has an empty DML_INDICATOR, the table's first row is
							// Added and nothing with that key is queued in objDatasetTodelete.
							if (objDatasetTosave.Tables["t5"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
								&& objDatasetTosave.Tables["t5"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t5"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else if (objDatasetTodelete.Tables["t5"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
						{
							return true;
						}
					}
				}
				else if (objListview.Name == "datagridLevel2" && objDatasetTosave != null && objDatasetTosave.Tables.Contains("t3"))
				{
					stringRelationcol = objDatasetTosave.Relations["GrandChild"].ChildColumns[0].ColumnName;
					if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() != "")
					{
						if (objDatasetTosave.Tables   ["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol] + "'").Length > 0)
						{
							if (objDatasetTosave.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
								&& objDatasetTosave.Tables["t3"].Rows[0].RowState == DataRowState.Added
								&& objDatasetTodelete.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length == 0)
							{
								return false;
							}
							else
							{
								return true;
							}
						}
						else if (objDatasetTodelete.Tables["t3"].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
						{
							return true;
						}
					}
				}
				else if (objListview.Name == "datagridLevel1")
				{
					// Each paired table is tested in order, and the first one with blocking rows
					// returns true; tables absent from objDatasetTosave are skipped.
					for (int intLevel = 0; intLevel < tableNames.Length; intLevel++)
					{
						if (objDatasetTosave != null && objDatasetTosave.Tables.Contains(tableNames[intLevel]))
						{
							stringRelationcol = objDatasetTosave.Relations[relationNames[intLevel]].ChildColumns[0].ColumnName;
							if ((objListview.SelectedItem as DataRowView) != null && (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() != "")
							{
								if (objDatasetTosave.Tables[tableNames[intLevel]].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
								{
									if (objDatasetTosave.Tables[tableNames[intLevel]].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "' AND DML_INDICATOR = '' ").Length == 1
										&& objDatasetTosave.Tables[tableNames[intLevel]].Rows[0].RowState == DataRowState.Added
										&& objDatasetTodelete.Tables[tableNames[intLevel]].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length == 0)
									{
										// A table whose only match is a single new row does not
										// block the delete; intAlertCount counts such tables.
										intAlertCount++;
									}
									else
									{
										return true;
									}

								}
								else if (objDatasetTodelete.Tables[tableNames[intLevel]].Select(stringRelationcol + "='" + (objListview.SelectedItem as DataRowView).Row[stringRelationcol].ToString() + "'").Length > 0)
								{
									return true;
								}
							}
						}


					}
					if (intAlertCount == 4)
					{
						return false;
					}
				}
				return false;
			}
			catch (Exception exceptiontext)
			{
				// An error is shown and reported as no blocking child.
				ShowException(exceptiontext);
				exceptiontext = null;
				return false;
			}
			finally
			{
				stringRelationcol = null;
			}
		}
	}
}
