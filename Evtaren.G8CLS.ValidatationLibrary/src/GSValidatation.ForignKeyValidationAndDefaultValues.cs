/*
 * Checks a foreign-key text box by looking its value up and filling the related fields from the
 * result, and prepares the default and save datasets for a component. The methods share static
 * state: the current page, text box, lookup table and the keyed-in flag. The date handler sets
 * that flag, which lets the next key validation run its lookup. GetDefaultValues builds the empty
 * save dataset that the row-change handler watches.
 */
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Operation;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.UserControls;

namespace Evtaren.G8CLS.ValidatationLibrary
{
		public partial class GSValidatation : CommonFunctions
		{
			/// <summary>
			/// Returns false only when the lookup table is empty and IsValidate asks for the field
			/// to be checked. The exception is a value equal to stringWMSNAValue that
			/// DontAllowNAValues permits. If the guard skips the lookup, the check uses the table
			/// and text box left by the previous call.
			/// </summary>
			public static bool ForignKeyValidation(GsTextBox objTextBox)
			{
				DataGrid dataGrid;
				int intRecordCount = 0;
				try
				{
					if (boolAvoidRepeatedCall && objPageCurrent != null && boolFieldChangeByKeyIn && !objTextBox.GsProductedField)
					{
						var currentGrid = objPageCurrent.FindName("datagridLevel1");
						if (currentGrid is DataGrid) {
							dataGrid = currentGrid as DataGrid;
							if (dataGrid.SelectedItem != null && dataGrid.SelectedItem is DataRowView) {
								if ((dataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BECUS_ID")) {
									string customerId  = (dataGrid.SelectedItem as DataRowView).Row["BECUS_ID"].ToString();
								}
								if ((dataGrid.SelectedItem as DataRowView).Row.Table.Columns.Contains("BESUP_ID")) {
									string supplierId  = (dataGrid.SelectedItem as DataRowView).Row["BESUP_ID"].ToString();
								}
							}
						}

						objTextBoxCurrent = objTextBox;
						switch (objTextBoxCurrent.Tag.ToString())
						{
							case "BECUS_ID":
								// Pages whose Tag starts with "FOP" clear stringRemoveChildValue
								// before the lookup runs.
								if (objPageCurrent.Tag.ToString().StartsWith("FOP"))
								{
									stringRemoveChildValue = null;
								}
								objDataTableToRetrive = RetrieveData(null, null, false, null, 1, 2, ref intRecordCount);
								AssignRetrivedData(objTextBoxCurrent, objDataTableToRetrive, null);
								break;

							case "BEI_ID":
								objDataTableToRetrive = RetrieveData(null, null, false, null, 1, 2, ref intRecordCount);

								// The name column passed to AssignRetrivedData depends on the
								// page, "NAME" for FCL0403 pages and "ITEM_NAME" elsewhere.
								if (objPageCurrent.Tag.ToString().StartsWith("FCL0403"))
								{
									AssignRetrivedData(objTextBoxCurrent, objDataTableToRetrive, "NAME");
								}
								else
								{
									AssignRetrivedData(objTextBoxCurrent, objDataTableToRetrive, "ITEM_NAME");
								}
								break;
							default:
								objDataTableToRetrive = RetrieveData(null, null, false, null, 1, 2, ref intRecordCount);
								AssignRetrivedData(objTextBoxCurrent, objDataTableToRetrive, null);
								break;
						}

						stringLostFocusValue = "";
					}

					if (objDataTableToRetrive == null || objDataTableToRetrive.Rows.Count == 0)
					{
						// Both sides are upper-cased and the text is trimmed, so " na " matches a
						// stored "NA".
						if (objTextBoxCurrent.Text.Trim().ToUpper() != stringWMSNAValue.ToUpper() || DontAllowNAValues(objTextBoxCurrent.Tag.ToString()))
						{
							if (IsValidate(objTextBoxCurrent.Tag.ToString()))
							{
								return false;
							}
						}
					}

					return true;
				}
				catch (Exception exception)
				{
					ShowException(exception);
					return false;
				}
				finally
				{
					dataGrid = null;
					// Runs on every exit, including the exception path, so boolVersionLost is
					// always cleared.
					boolVersionLost = false;
				}
			}
			
			public static void GsvDtp_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
			{
				try
				{
					// Marks the date as edited by the user so the next ForignKeyValidation call
					// passes its guard.
					boolFieldChangeByKeyIn = true;
					GsControlUpdated.boolUpdate = true;
				}
				catch (Exception exception)
				{
					ShowException(exception);
				}
			}

			public static void GetDefaultValues(string stringComponentID)
			{
				try
				{
					// On a cache miss, objDatasetDefault keeps whatever it held before.
					if (objDatasetAppDefault.ContainsKey(stringComponentID))
					{
						objDatasetDefault = objDatasetAppDefault[stringComponentID];
					}

					if (objDatasetDefault != null)
					{
						objDatasetDefault.DataSetName = stringComponentID;
						foreach (DataTable objDataTable in objDatasetDefault.Tables)
						{
							if (objDataTable.Columns.Contains("TRANS_STATUS") && !objDataTable.Columns.Contains("TRANS_STATUS_FLAGS"))
							{
								// Expression column, true for any status other than 'UF'.
								objDataTable.Columns.Add("TRANS_STATUS_FLAGS", Type.GetType("System.Boolean"), "TRANS_STATUS <> 'UF'");
							}

							if (!objDataTable.Columns.Contains("FIND_FLAG"))
							{
								DataColumn objDataColumn = new DataColumn("FIND_FLAG", Type.GetType("System.Boolean"));
								objDataColumn.DefaultValue = false;
								objDataTable.Columns.Add(objDataColumn);
							}

						}

						// Commits pending row changes so the default data starts in an unchanged
						// state.
						objDatasetDefault.AcceptChanges();

						// Clone copies only the schema, including the added flag columns, without
						// any rows.
						objDatasetTosave = objDatasetDefault.Clone();

						foreach (DataTable objDataTable in objDatasetTosave.Tables)
						{
							// The handler is attached to the clone's tables, so only edits to the
							// save dataset raise DataTable_RowChanged.
							objDataTable.RowChanged += new System.Data.DataRowChangeEventHandler(DataTable_RowChanged);
						}

						objDatasetTosave.AcceptChanges();
					}                    
				}
				catch (InvalidOperationException exception)
				{
					ShowException(exception);
				}
				catch (Exception exception)
				{
					ShowException(exception);
				}
			}
		}
}
