/*
 * Loads one page of selectable product rows into the selection grid, keeps the user's ticks across
 * pages and searches, builds the search filter from the advanced-search panels, and drives the
 * pager. CreateAdvSearchExpression writes stringExpressionFilter, and SearchLOV then reads it, so
 * a new filter has to be built before the list is reloaded. SearchLOV gets rows from
 * GSValidatation.RetrieveData, or from table "t2" of CommonFunctions.objDatasetTosave for
 * "CurrentLevel". It adds helper columns, applies the selection state and binds the grids. The
 * shared fields objDataSetToSelect, objDataSetRemove, objDataSetClone and objDatasetSelected carry
 * that state between calls, and PageSettings reads the counts RetrieveData returns.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Globalization;
using OperationProxy = Evtaren.G8CLS.Proxy.Operation;


namespace Evtaren.G8CLS.ValidatationLibrary
{
    public partial class AlternativeProductSelectionWindow : Window
    {
          /// <summary>
          /// Rebuilds objDataSetToSelect for the current page window (intRecordFrom to intRecordTo)
          /// in several stages. First it records which rows of the outgoing page were ticked or
          /// unticked, then it fetches the new rows and adds the ROWID, UI flag and Select columns.
          /// Next it re-marks rows already chosen earlier and binds datagridSelection and
          /// datagridShowSelected. Any exception is shown through CommonFunctions.ShowException
          /// instead of being thrown, and boolVersionMulSelect is cleared on every exit.
          /// </summary>
          private void SearchLOV()
          {
              stringExpression = "";
              DataRow[] datarowFound;
              DataTable dataTable = null;
              try
              {
                  #region to remove the Unselected rows

                  // Runs only in boolSelect mode and only when a previous page exists. It stores
                  // the user's ticks from the page about to be replaced before the fetch below
                  // overwrites objDataSetToSelect.
                  if (objDataSetToSelect != null && boolSelect)
                  {
                      if (objDataSetRemove == null)
                      {
                          // Clone copies only the schema, so the remove set starts empty but can
                          // take ImportRow rows from the selection table.
                          objDataSetRemove = objDataSetToSelect.Clone();
                      }
                      if (objDataSetRemove != null)
                      {
                          // Case-sensitive matching keeps 'Y'/'N' and ROWID comparisons exact
                          // during the bookkeeping. Both tables are switched back to insensitive
                          // afterwards so later user filters are unaffected.
                          objDataSetToSelect.Tables[0].CaseSensitive = true;
                          objDataSetRemove.Tables[0].CaseSensitive = true;
                          // Each unticked row is added once, keyed by ROWID. This lets
                          // objDataSetRemove build up the rows deselected across every page
                          // visited.
                          objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'N'");
                          foreach (DataRow datarowRemove in objDataRowRemoveCollection)
                          {
                              if (objDataSetRemove.Tables[0].Select("ROWID = '" + datarowRemove["ROWID"].ToString() + "'").Length == 0)
                              {
                                  objDataSetRemove.Tables[0].ImportRow(datarowRemove);
                              }
                          }
                          // A row that was ticked again is removed from the remove set. For
                          // example, a row with ROWID 7 that was unticked on an earlier visit and
                          // is ticked now no longer counts as removed.
                          objDataRowRemoveCollection = objDataSetToSelect.Tables[0].Select("Select = 'Y'");
                          foreach (DataRow datarowRemove in objDataRowRemoveCollection)
                          {
                              if (objDataSetRemove.Tables[0].Select("ROWID = '" + datarowRemove["ROWID"].ToString() + "'").Length > 0)
                              {
                                  objDataSetRemove.Tables[0].Rows.Remove(objDataSetRemove.Tables[0].Select("ROWID = '" + datarowRemove["ROWID"].ToString() + "'")[0]);
                              }
                          }
                          objDataSetToSelect.Tables[0].CaseSensitive = false;
                          objDataSetRemove.Tables[0].CaseSensitive = false;
                      }
                  }

                  #endregion

                  #region Retrieve The List From the DB

                  // Wraps the filter so it can be appended to the server query. For example,
                  // "Upper(NAME) LIKE Upper('A%')" becomes "AND (Upper(NAME) LIKE Upper('A%'))".
                  // Filters that already start with "AND (", such as product-only searches, are
                  // passed through unchanged, and "CurrentLevel" filters stay as plain DataTable
                  // expressions.
                  if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                      stringExpressionFilter = "AND (" + stringExpressionFilter + ")";

                  if (stringDBTableName != "CurrentLevel")
                  {
                      // Fetches only the rows of the current page window. intTotalRecord is set by
                      // ref to the full match count, which PageSettings and the ROWID step below
                      // rely on.
                      dataTable = GSValidatation.RetrieveData(stringExpressionFilter, stringOrderBy, true,
                                                               stringDBTableName, intRecordFrom, intRecordTo, ref intTotalRecord);
                      if (dataTable != null)
                      {
                          // Replaces the page data set with a copy of the result.
                          // objDataSetRemove, objDataSetClone and objDatasetSelected are kept, so
                          // selections survive the page change.
                          objDataSetToSelect = new DataSet();
                          objDataSetToSelect.Tables.Add(dataTable.Copy());
                      }

                      // An empty result with a non-empty filter shows the "No records found."
                      // message and clears datagridSelected and datagridShowSelected. The new
                      // empty table is still bound to datagridSelection further down.
                      if (dataTable != null && dataTable.Rows.Count == 0 && stringExpressionFilter != "")
                      {
                          CommonFunctions.ShowSystemMessage("SYS_MSG_00002", "No records found.");
                          datagridSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                          datagridShowSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                      }
                  }
                  else
                  {
                      #region CurrentLevelPriceList

                 // For "CurrentLevel" the rows come from the in-memory "t2" table rather than the
                 // database. If that table is absent, objDataSetToSelect keeps whatever it held
                 // before.
                 if (CommonFunctions.objDatasetTosave.Tables["t2"]!=null)
                 {
                     DataSet dataSettemp = CommonFunctions.objDatasetTosave.Copy();
                     // The filter is applied as a DataTable expression on a copy, so the source
                     // data set is not touched by the later column additions.
                     DataRow[] dataRowsFound = dataSettemp.Tables["t2"].Select(stringExpressionFilter);
                    
                     if (dataRowsFound.Length > 0)
                     {                        
                         DataTable dt = dataRowsFound.CopyToDataTable();
                         dt.TableName = "t2";
                         objDataSetToSelect = new DataSet();
                         objDataSetToSelect.Tables.Add(dt);
                     }
                     else
                     {
                         objDataSetToSelect = new DataSet();
                         // With no match, an empty clone still carries the "t2" columns, so the
                         // grid shows headers and no rows.
                         objDataSetToSelect.Tables.Add(CommonFunctions.objDatasetTosave.Tables["t2"].Clone());
                     }
                 }

                      #endregion
                  }

                  #endregion

                  if (objDataSetToSelect != null && objDataSetToSelect.Tables.Count > 0)
                  {
 
                      #region Add new Column ROWID & SELECTION_UIFLAG

                      // ROWID numbers rows by their absolute position in the result. It is added
                      // only when the column is missing and the fetched row count equals
                      // intTotalRecord.
                      if (!objDataSetToSelect.Tables[0].Columns.Contains("ROWID") && objDataSetToSelect.Tables[0].Rows != null
                          && objDataSetToSelect.Tables[0].Rows.Count == intTotalRecord)
                      {
                          #region ADD ROWID
                          objDataSetToSelect.Tables[0].Columns.Add("ROWID", System.Type.GetType("System.String"));
                          // Example: intRecordFrom 1, intRecordTo 50 and intTotalRecord 30 give i
                          // = 0..49. The guard passes only for i up to 29, so rows 0..29 get ROWID
                          // 1..30 and the loop never indexes past the 30 rows.
                          for (int i = 0; i <= (intRecordTo - intRecordFrom); i++)
                          {
                              if (intTotalRecord >= (intRecordFrom + i))
                              {
                                  objDataSetToSelect.Tables[0].Rows[i]["ROWID"] = intRecordFrom + i;
                              }
                          }
                          #endregion
                      }

                      if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                      {
                          // Merging a schema-only table with the same TableName adds the two
                          // Boolean flag columns, defaulting to false, to the page table in one
                          // step.
                          DataTable objColumn = new DataTable();
                          objColumn.Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                          objColumn.Columns["SELECTION_UIFLAG"].DefaultValue = false;
                          objColumn.Columns.Add("SELECTED_UIFLAG", System.Type.GetType("System.Boolean"));
                          objColumn.Columns["SELECTED_UIFLAG"].DefaultValue = false;
                          
                          objColumn.TableName = objDataSetToSelect.Tables[0].TableName;
                          objDataSetToSelect.Tables[0].Merge(objColumn);
                          
                          #region SELECTED_UIFLAG
                          // stringAlreadySelected1 is a comma-separated list of DataTable filter
                          // expressions. Each non-empty piece selects rows, and every matched row
                          // adds an "ID = ..." clause to
                          // GSValidatation.stringAlreadySelectedItems2. Rows that have a COLOR_ID
                          // column also add "AND COLOR_ID = ...".
                          if (stringAlreadySelected1 != "" && stringAlreadySelected1 != null)
                          {
                              string[] procedureArguments = new string[1];
                              procedureArguments = stringAlreadySelected1.ToString().Split(new string[] { "," }, StringSplitOptions.None);
                              for (int g = 0; g < procedureArguments.Length; g++)
                              {
                                  if (procedureArguments[g].ToString() != "")
                                  {
                                      DataRow[] dataRow = objDataSetToSelect.Tables[0].Select(procedureArguments[g].ToString());
                                      foreach (DataRow row in dataRow)
                                      {
                                          if (row.Table.Columns.Contains("COLOR_ID"))
                                              GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "ID ='" + row["ID"].ToString() + "'AND COLOR_ID ='" + row["COLOR_ID"].ToString() + "' OR ";
                                          else
                                              GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2 + "ID ='" + row["ID"].ToString() + "' OR ";
                                      }
                                  }
                              }
                              if (GSValidatation.stringAlreadySelectedItems2 != "")
                              {
                                  // Drops the trailing "OR " left by the loop. For example, "ID
                                  // ='5' OR ID ='7' OR " becomes "ID ='5' OR ID ='7' ".
                                  GSValidatation.stringAlreadySelectedItems2 = GSValidatation.stringAlreadySelectedItems2.Remove(GSValidatation.stringAlreadySelectedItems2.Length - 3);
                                  // Turns SELECTED_UIFLAG into a computed column that is true for
                                  // every row matching the collected ID clauses.
                                  objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = "ISNULL(" + GSValidatation.stringAlreadySelectedItems2 + ", true)";
                                  // The accumulator is emptied so the next search starts from an
                                  // empty clause list.
                                  GSValidatation.stringAlreadySelectedItems2 = "";
                              }
                          }
                          else
                          {
                              // Without a list, stringAlreadySelected is used directly as the
                              // computed expression for SELECTED_UIFLAG.
                              objDataSetToSelect.Tables[0].Columns["SELECTED_UIFLAG"].Expression = stringAlreadySelected;
                          }
                          #endregion
                      }

                      if (!objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                      {
                          // "Select" holds "Y" for ticked rows. The bookkeeping above and the
                          // re-marking below both filter on it.
                          objDataSetToSelect.Tables[0].Columns.Add("Select", System.Type.GetType("System.String"));
                      }

                      if (objDatasetSelected == null)
                      {
                          // The first call gives objDatasetSelected the page schema with no rows.
                          // This is why it can be bound to datagridShowSelected below.
                          objDatasetSelected = objDataSetToSelect.Clone();
                      }
                      else  if (objDatasetSelected != null && objDatasetSelected.Tables[0].Rows.Count > 0)
                      {
                          // Each already chosen row is looked up on the new page by ID, COLOR_ID
                          // and REF_BEPRIM_ID together. The first match is ticked and gets the
                          // chosen QTY and UNIT_PRICE, so values edited earlier reappear.
                          foreach (DataRow dr in objDatasetSelected.Tables[0].Rows)
                          {
                              if (objDataSetToSelect.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'").Length > 0)
                              {
                                  objDataSetToSelect.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'")[0]["Select"] = "Y";
                                  objDataSetToSelect.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'")[0]["QTY"] = dr["QTY"];
                                  objDataSetToSelect.Tables[0].Select("ID = '" + dr["ID"].ToString() + "' AND COLOR_ID = '" + dr["COLOR_ID"].ToString() + "' AND REF_BEPRIM_ID ='" + dr["REF_BEPRIM_ID"].ToString() + "'")[0]["UNIT_PRICE"] = dr["UNIT_PRICE"];
                              }
                          }
                      }

                      #endregion
                     
                      #region To select Checkbox if selected from previous screens

                      // In boolSelect mode every row starts ticked. The only rows left unticked
                      // are those whose stringUnicID value appears in objDataSetRemove, the rows
                      // the user unticked earlier.
                      if (boolSelect)
                      {
                          if (objDataSetRemove != null)
                              objDataSetRemove.Tables[0].CaseSensitive = true;
                          // objDataTableToSend refers to the page table itself, so the ticks set
                          // below are visible through it.
                          objDataTableToSend = objDataSetToSelect.Tables[0];
                          foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                          {
                              if (objDataSetRemove != null && objDataSetRemove.Tables[0].Rows.Count > 0)
                              {
                                  if (objDataSetToSelect.Tables[0].Columns.Contains("Select") && objDataSetRemove.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "' ").Length == 0)
                                  {
                                      dr["Select"] = "Y";
                                  }
                              }
                              else if (objDataSetToSelect.Tables[0].Columns.Contains("Select"))
                              {
                                  dr["Select"] = "Y";
                              }
                          }
                          if (objDataSetClone == null)
                          {
                              // The first boolSelect page is copied, with its data, into
                              // objDataSetClone. That copy becomes the running set of ticked rows.
                              objDataSetClone = objDataSetToSelect.Copy();
                          }
                          if (objDataSetRemove != null)
                              objDataSetRemove.Tables[0].CaseSensitive = false;
                      }

                 
                      // Every row held in objDataSetClone is ticked again if it appears on the
                      // current page. Matching uses the stringUnicID column with case-sensitive
                      // comparison.
                      if (objDataSetClone != null)
                      {
                          objDataSetToSelect.Tables[0].CaseSensitive = true;
                          foreach (DataRow drChanged in objDataSetClone.Tables[0].Rows)
                          {
                              stringExpression = stringUnicID + " = '" + drChanged[stringUnicID].ToString() + "'";
                              datarowFound = objDataSetToSelect.Tables[0].Select(stringExpression);
                              if (datarowFound.Length > 0)
                              {
                                  datarowFound[0]["Select"] = "Y";
                              }
                              stringExpression = "";
                          }
                          objDataSetToSelect.Tables[0].CaseSensitive = false;

                          // In boolSelect mode, rows ticked on this page that the clone lacks are
                          // imported. This way objDataSetClone builds up the selection across
                          // pages without duplicates.
                          if (boolSelect)
                          {
                              objDataSetClone.Tables[0].CaseSensitive = true;
                              foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                              {
                                  if (dr["Select"].ToString() == "Y" && objDataSetClone.Tables[0].Select(stringUnicID + " = '" + dr[stringUnicID].ToString() + "'").Length == 0)
                                  {
                                      objDataSetClone.Tables[0].ImportRow(dr);
                                  }
                              }
                               objDataSetClone.Tables[0].CaseSensitive = false;
                          }
 
                      }
                      #endregion

                      #region To UNIT_PRICE_UIFLAGS
                      // Adds the transaction, selection and unit-price flag columns only when they
                      // are missing, so repeated searches on a reused table do not fail on
                      // duplicate columns.
                      if (objDataSetToSelect != null && objDataSetToSelect.Tables != null && objDataSetToSelect.Tables[0] != null && objDataSetToSelect.Tables.Count > 0)
                      {
                          if (!objDataSetToSelect.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                          {
                              objDataSetToSelect.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"));
                              objDataSetToSelect.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                          }
                          if (!objDataSetToSelect.Tables[0].Columns.Contains("SELECTION_UIFLAG"))
                          {
                              objDataSetToSelect.Tables[0].Columns.Add("SELECTION_UIFLAG", System.Type.GetType("System.Boolean"));
                              objDataSetToSelect.Tables[0].Columns["SELECTION_UIFLAG"].DefaultValue = false;
                          }
                          if (!objDataSetToSelect.Tables[0].Columns.Contains("UNIT_PRICE_UIFLAGS"))
                          {
                              objDataSetToSelect.Tables[0].Columns.Add("UNIT_PRICE_UIFLAGS", System.Type.GetType("System.Boolean"));
                              // UNIT_PRICE_UIFLAGS is computed from SHARED_PRICING_FLAG and is
                              // true only for the value 'Y'.
                              objDataSetToSelect.Tables[0].Columns["UNIT_PRICE_UIFLAGS"].Expression = "IIF(SHARED_PRICING_FLAG = 'Y', true, false)";
                          }
                          if (!objDataSetToSelect.Tables[0].Columns.Contains("TRANS_STATUS_FLAGS"))
                          {
                              objDataSetToSelect.Tables[0].Columns.Add("TRANS_STATUS_FLAGS", System.Type.GetType("System.Boolean"));
                              objDataSetToSelect.Tables[0].Columns["TRANS_STATUS_FLAGS"].DefaultValue = true;
                          }

                          if (objDataSetToSelect.Tables[0].Rows != null && objDataSetToSelect.Tables[0].Rows.Count > 0)
                          {
                              // Every row's SELECTION_UIFLAG is reset to false, so no row of a
                              // freshly loaded page starts flagged.
                              foreach (DataRow dr in objDataSetToSelect.Tables[0].Rows)
                              {
                                  dr["SELECTION_UIFLAG"] = false;
                              }
                          }
                      }

			#endregion

                      // PageSettings uses intTotalRecord and intRecordFrom as just updated by the
                      // fetch.
                      PageSettings();
                      datagridSelection.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDataSetToSelect.Tables[0]);
                      // The change handlers are attached after all the marking above. On a newly
                      // built table those edits therefore raise no SelectionTable events.
                      objDataSetToSelect.Tables[0].RowChanged += new System.Data.DataRowChangeEventHandler(SelectionTable_RowChanged);
                      objDataSetToSelect.Tables[0].ColumnChanged += new System.Data.DataColumnChangeEventHandler(SelectionTable_ColumnChanged);

                      datagridShowSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(objDatasetSelected.Tables[0]);

                      // If the grid already has a current row, its alternatives are loaded by ID,
                      // COLOR_ID and REF_BEPRIM_ID straight away.
                      if (datagridSelection.SelectedItem != null && datagridSelection.SelectedItem is DataRowView)
                      {
                          LoadAlternativeProducts(((DataRowView)datagridSelection.SelectedItem).Row["ID"].ToString(),
                              ((DataRowView)datagridSelection.SelectedItem).Row["COLOR_ID"].ToString(), ((DataRowView)datagridSelection.SelectedItem).Row["REF_BEPRIM_ID"].ToString());
                      }
                     // Focus goes back to the product search box with its text selected, ready for
                     // the next search.
                     txtProduct.Focus();
                      txtProduct.SelectAll();
                      if (datagridSelection.SelectedItem != null)
                      {

                          datagridSelection.ScrollIntoView(datagridSelection.SelectedItem);
                      }
                  }
                  else
                  {
                      // With no page data, both grids are unbound so no rows from an earlier
                      // search are left on screen.
                      datagridSelection.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                      datagridShowSelected.ItemsSource = System.Windows.Data.CollectionViewSource.GetDefaultView(null);
                  }
              }
              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
                  ex = null;
              }
              finally
              {
                  // boolVersionMulSelect is cleared whether the load succeeds or fails.
                  boolVersionMulSelect = false;
              }
          }

          /// <summary>
          /// Builds stringExpressionFilter from the advanced-search rows (column, condition, value
          /// and AND/OR) and the product text boxes. Each row becomes a fragment such as
          /// "Upper(NAME) LIKE Upper('AB%')". Rows whose column cannot be resolved or whose value
          /// is empty are skipped, and errors are reported rather than thrown.
          /// </summary>
          private void CreateAdvSearchExpression()
          {
              System.Windows.FrameworkElement fwElement;
              // A DateTimeFormatInfo created this way is culture-independent, so month
              // abbreviations in the date literals below do not depend on the user's locale.
              DateTimeFormatInfo dtFormatInfo = new DateTimeFormatInfo();
              string stringTmpExpression = "";
              string stringTmpText = "";
              string stringTmpColumn = null;
              string stringTmpOperator = null;
              string stringTmpValue = null;
              string stringTmpOperater = null;
              string stringTmpColumnName = null;
              string stringProductSearch = "";
         
              int intNoOfColumns = 0;
              int intI = 0;

              try
              {
                  // Search rows sit in two columns of stack panels, left (stackpanelColumnName...)
                  // and right (...1). When the right-hand grid is hidden and only two rows exist,
                  // only the first, left row is read.
                  intNoOfColumns = stackpanelColumnName.Children.Count + stackpanelColumnName1.Children.Count;
                  if (intNoOfColumns == 2 && grdNewStyleRight.Visibility != Visibility.Visible)
                  {
                      intNoOfColumns = 1;
                  }
                  for (intI = 0; intI < intNoOfColumns; intI++)
                  {
                      stringTmpColumn = null;
                      // Even indexes read the left panels and odd indexes the right. For example,
                      // intI 0 reads left[0], 1 reads right[0], 2 reads left[1] and 3 reads
                      // right[1].
                      if (intI % 2 == 0)
                      {
                          stringTmpColumnName = ((System.Windows.Controls.ComboBox)stackpanelColumnName.Children[intI / 2]).Text;
                          stringTmpOperator = ((System.Windows.Controls.ComboBox)stackpanelCondition.Children[intI / 2]).Text;
                          fwElement = (System.Windows.FrameworkElement)(stackpanelValue.Children[intI / 2]);

                          if (stackpanelAndOr.Children.Count > intI / 2)
                          {
                              // The AND/OR connector is read only when the row has its own combo
                              // box. Otherwise the value from the previous row is reused because
                              // the variable is not reset per row.
                              stringTmpOperater = ((System.Windows.Controls.ComboBox)stackpanelAndOr.Children[intI / 2]).SelectedItem.ToString();
                          }
                      }
                      else
                      {
                          stringTmpColumnName = ((System.Windows.Controls.ComboBox)stackpanelColumnName1.Children[(intI - 1) / 2]).Text;
                          stringTmpOperator = ((System.Windows.Controls.ComboBox)stackpanelCondition1.Children[(intI - 1) / 2]).Text;
                          fwElement = (System.Windows.FrameworkElement)(stackpanelValue1.Children[(intI - 1) / 2]);

                          if (stackpanelAndOr1.Children.Count > (intI - 1) / 2)
                          {
                              stringTmpOperater = ((System.Windows.Controls.ComboBox)stackpanelAndOr1.Children[(intI - 1) / 2]).SelectedItem.ToString();
                          }
                      }
                      foreach (System.Windows.Controls.DataGridColumn dataGridColumn in datagridSelection.Columns)
                      {
                          // The chosen column name is matched to a grid column by header, ignoring
                          // case. The column's SortMemberPath gives the data field.
                          if (dataGridColumn.Header != null && dataGridColumn.Header.ToString().ToUpper() == stringTmpColumnName.ToUpper())
                          {
                              // If the field is not in the current page table, stringTmpColumn
                              // stays null and the row is skipped.
                              if (!objDataSetToSelect.Tables[0].Columns.Contains(dataGridColumn.SortMemberPath))
                                  break;

                              if (objDataSetToSelect.Tables[0].Columns[dataGridColumn.SortMemberPath].DataType.ToString() != "System.DateTime")
                              {
                                  stringTmpColumn = "Upper(" + dataGridColumn.SortMemberPath + ")";
                                  if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                  {
                                      // A non-empty tag1 in the user settings replaces the field
                                      // with a server-side column expression, which may join
                                      // columns with "||". UNIT_PRICE always keeps its own name.
                                      objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dataGridColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                      if (objDataRows.Length > 0 && dataGridColumn.SortMemberPath.ToString() != "UNIT_PRICE")
                                      {
                                          stringTmpColumn = "Upper(" + objDataRows[0]["tag1"].ToString() + ")";
                                      }
                                      else
                                      {
                                          stringTmpColumn = "Upper(" + dataGridColumn.SortMemberPath + ")";
                                      }
                                  }
                              }

                              else
                              {
                                  // DateTime fields are wrapped in To_Date instead of Upper so
                                  // they compare as dates, again with an optional tag1 override.
                                  stringTmpColumn = "To_Date(" + dataGridColumn.SortMemberPath + ")";
                                  if (CommonFunctions.objDatasetUserSettings != null && CommonFunctions.objDatasetUserSettings.Tables.Contains(stringUserSettingTableName))
                                  {
                                      objDataRows = CommonFunctions.objDatasetUserSettings.Tables[stringUserSettingTableName].Select("ColumnName ='" + dataGridColumn.SortMemberPath.ToString() + "' AND tag1 <> ''");
                                      if (objDataRows.Length > 0)
                                      {
                                          stringTmpColumn = "To_Date(" + objDataRows[0]["tag1"].ToString() + ")";
                                      }
                                      else
                                      {
                                          stringTmpColumn = "To_Date(" + dataGridColumn.SortMemberPath + ")";
                                      }
                                  }
                              }
                              break;
                          }
                      }
                      if (stringTmpColumn == null)
                          continue;
                      if (fwElement is System.Windows.Controls.TextBox)
                      {
                          // For decimal boxes the typed text is parsed to a decimal and quoted.
                          // When CommonFunctions.stringDecimalSep contains a comma, commas are
                          // turned into periods, so a value rendered as 12,5 becomes
                          // Upper('12.5').
                          if ((fwElement as GsTextBox).GsDataType == GsTextBox.ValidationTypes.Decimal)
                          {

                              if ((fwElement as System.Windows.Controls.TextBox).Text.Trim().Length > 0)
                              {
                                  stringTmpValue = "Upper('" + Convert.ToDecimal((fwElement as System.Windows.Controls.TextBox).Text.Trim()) + "')";
                              }
                              else
                              {
                                  stringTmpValue = "Upper('" + (fwElement as System.Windows.Controls.TextBox).Text.Trim() + "')";
                              }
                              if (CommonFunctions.stringDecimalSep.ToString().Contains(","))
                              {
                                  stringTmpValue = stringTmpValue.Replace(",", ".");
                              }
                          }
                          else
                          {
                              stringTmpValue = null;
                              // The emptiness check ignores "%" characters. A box holding only "%"
                              // therefore produces no condition, while the value that is used
                              // keeps any "%" the user typed.
                              string text = (fwElement as System.Windows.Controls.TextBox).Text.Trim().Replace("%", "");

                              if (text != null && text.Length > 0)
                              {
                                  // For "||" column expressions the text is wrapped in "%" on both
                                  // sides, so it can match anywhere in the joined value. Single
                                  // quotes are doubled to keep the literal intact.
                                  if (stringTmpColumn != null && stringTmpColumn.Length > 0 && stringTmpColumn.Contains("||"))
                                  {
                                      stringTmpValue = "Upper('%" + (fwElement as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "%')";
                                  }
                                  else
                                  {
                                      stringTmpValue = "Upper('" + (fwElement as System.Windows.Controls.TextBox).Text.Trim().Replace("'", "''") + "')";
                                  }
                              }
                          }
                      }
                      else if ((fwElement as ComboBox) != null)
                      {
                          // A combo box contributes the string form of its selected item, unquoted
                          // and unescaped.
                          stringTmpValue = (fwElement as System.Windows.Controls.ComboBox).SelectedItem.ToString();
                      }
                      else if ((fwElement as GsDateTimePicker) != null)
                      {
                          
                          if ((fwElement as GsDateTimePicker).SelectDate.HasValue)
                          {
                              TimeZoneInfo tzinfo;
                              DateTime newDate;

                              // The picked date is converted from local time to the server time
                              // zone named in CommonFunctions.stringServerTimeZoneID. It is then
                              // written as day, abbreviated month and two-digit year inside
                              // To_Date('...').
                              tzinfo = TimeZoneInfo.FindSystemTimeZoneById(CommonFunctions.stringServerTimeZoneID);
                              newDate = TimeZoneInfo.ConvertTime((fwElement as GsDateTimePicker).SelectDate.Value, TimeZoneInfo.Local, tzinfo);
                              stringTmpValue = "To_Date('" + newDate.ToString("dd-MMM-yy", dtFormatInfo) + "')";
                          }
                          else
                          {
                              // With no date picked, the value is Upper(''). The emptiness check
                              // further down drops such a row.
                              stringTmpValue = "Upper('')";
                          }
                      }
                      // For LIKE, a value without "%" gets one added before the closing quote,
                      // making it a prefix match: Upper('ab') becomes Upper('ab%'). A value that
                      // already holds "%" is rebuilt unchanged.
                      if (stringTmpOperator == "LIKE")
          {
                          if (stringTmpValue != null && stringTmpValue.Length > 0 && stringTmpValue == "Upper('')")
                          {
                              stringTmpText = " " + stringTmpValue;
                          }
                          else if (stringTmpValue != null && stringTmpValue.Length > 0 && !stringTmpValue.Contains("To_Char"))
                          {
                              if (stringTmpValue.Contains("%"))
                              {
                                  stringTmpText = " " + stringTmpValue.Remove(stringTmpValue.Length - 2, 2) + "')";
                              }
                              else
                              {
                                  stringTmpText = " " + stringTmpValue.Remove(stringTmpValue.Length - 2, 2) + "%')";
                              }
                          }
                          else
                          {
                              stringTmpText = " " + stringTmpValue;
                          }
                      }
                      else if (stringTmpOperator == "is")
                      {
                          // "is" takes the value as typed, padded with spaces.
                          stringTmpText = " " + stringTmpValue + " ";
                      }
                      else
                      {
                          if (stringTmpValue != null && stringTmpValue.Length > 0 && stringTmpValue == "")
                          {
                              stringTmpText = " null ";
                          }
                          else
                          {
                              stringTmpText = " " + stringTmpValue;
                          }
                      }
                      // Works out the bare field name to look up its data type. "Upper(ITE.PRICE)"
                      // yields "PRICE", and "Upper(PRICE)" yields "PRICE".
                      if (stringTmpColumn.Contains("."))
                      {
                          stringColumn_Name = stringTmpColumn.Split('.')[1].ToString().Replace(")", "");
                      }
                      else
                      {
                          stringColumn_Name = stringTmpColumn.Replace("Upper(", "").Replace(")", "");
                      }
                      if (stringTmpValue != null && stringTmpValue.Length > 0 && !stringTmpValue.Contains("To_Char") && objDataSetToSelect.Tables[0].Columns.Contains(stringColumn_Name))
                      {
                          // Numeric fields drop the Upper wrappers from both sides, so the
                          // comparison is numeric. For example, "Upper(PRICE) = Upper('12.5')"
                          // becomes "PRICE = 12.5".
                          if (objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Decimal" || objDataSetToSelect.Tables[0].Columns[stringColumn_Name].DataType.Name == "Double")
                        {
                              stringTmpColumn = stringTmpColumn.Replace("Upper(", "").Replace(")", "");
                              if (stringTmpText.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                              {
                                  stringTmpText = stringTmpText.Replace("Upper('", "").Replace("')", "");
                              }
                          }
                      }
                      // Only rows whose value is non-empty once the Upper('...') wrapper is
                      // removed are added. The connector is appended unless this is the last row
                      // index.
                      if (stringTmpText.Replace("Upper('", "").Replace("')", "").Trim().Length > 0)
                      {
                          stringTmpExpression += " " + stringTmpColumn + " " + stringTmpOperator + stringTmpText;
                          if (intI != intNoOfColumns - 1)
                          {
                              stringTmpExpression += " " + stringTmpOperater;
                          }
                      }
                      stringTmpText = "";
                  }

                  // A skipped final row can leave a dangling connector, so a trailing AND or OR is
                  // cut off here.
                  if (stringTmpExpression.EndsWith("AND"))
                  {
                      stringTmpExpression = stringTmpExpression.Remove(stringTmpExpression.Length - 3);
                  }
                  if (stringTmpExpression.EndsWith("OR"))
                  {
                      stringTmpExpression = stringTmpExpression.Remove(stringTmpExpression.Length - 2);
                  }
                  stringExpressionFilter = stringTmpExpression;
                 
                  if (stringDBTableName != null)
                  {
                      // SOProducts and POSItems also search the item fields. The general box
                      // matches BRAND_ID, MODEL_NO, ID and NAME joined together, anywhere in the
                      // text.
                      if (stringDBTableName == "SOProducts" || stringDBTableName == "POSItems")
                      {
                          stringProductSearch = txtProduct.Text.ToString().Length > 0 ? "AND (Upper(ITE.BRAND_ID||ITE.MODEL_NO||ITE.ID||ITE.NAME) LIKE Upper('%" + txtProduct.Text.Trim().Replace("'", "''") + "%'))" : "";
                          // ID and name boxes are prefix matches unless the user typed a "%". For
                          // example, "AB" gives LIKE Upper('AB%') and "%AB" gives LIKE
                          // Upper('%AB'), while a box holding only "%" adds nothing.
                          stringProductSearch += !(txtProductID.Text.ToString().Contains("%")) ? (txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.ID) LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "%'))" : "") : (txtProductID.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.ID) LIKE Upper('" + txtProductID.Text.Trim().Replace("'", "''") + "'))" : "");
                          stringProductSearch += !(txtProductName.Text.ToString().Contains("%")) ? (txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "%'))" : "") : (txtProductName.Text.ToString().Replace("%", "").Length > 0 ? "AND (Upper(ITE.NAME) LIKE Upper('" + txtProductName.Text.Trim().Replace("'", "''") + "'))" : "");
                      }
                  }

                  // Grid conditions and product clauses end up in a single "AND (...)" group. For
                  // example, " Upper(NAME) LIKE Upper('A%')" plus a product clause gives "AND (
                  // Upper(NAME) LIKE Upper('A%')AND (...))".
                  if (stringExpressionFilter != null && stringExpressionFilter != "" && stringDBTableName != "CurrentLevel" && !stringExpressionFilter.StartsWith("AND ("))
                  {
                      if (stringProductSearch.Trim().Length > 0)
                      {
                          stringExpressionFilter = "AND (" + stringExpressionFilter + stringProductSearch + ")";
                      }
                      else
                      {
                          stringExpressionFilter = "AND (" + stringExpressionFilter + ")";
                      }
                  }
                  else if (stringExpressionFilter != null && stringExpressionFilter != "" && stringProductSearch.Trim().Length > 0)
                  {
                      stringExpressionFilter = stringExpressionFilter + stringProductSearch;
                  }
                  else if (!stringExpressionFilter.StartsWith("AND (") && stringProductSearch.Trim().Length > 0)
                  {
                      stringExpressionFilter = stringExpressionFilter + stringProductSearch;
                  }
              }

              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
                  ex = null;
              }
              finally
              {
                  // The locals are released whether the build succeeds or fails.
                  fwElement = null;
                  stringTmpColumn = null;
                  stringTmpOperator = null;
                  stringTmpValue = null;
                  stringTmpOperater = null;
                  stringTmpColumnName = null;
                  stringTmpExpression = null;
                  stringTmpText = null;
                  dtFormatInfo = null;
              }
          }

          /// <summary>
          /// Sets the pager text and buttons from intTotalRecord, intRecordFrom and intMaxRow. It
          /// must run after those fields reflect the latest fetch.
          /// </summary>
          private void PageSettings()
          {
              try
              {
                  int intTotalPages, intCurrentPage;

                  if (intTotalRecord <= intMaxRow)
                  {
                      intTotalPages = 1;
                  }
                  else
                  {
                      // Total pages is the ceiling of total records divided by intMaxRow. For
                      // example, 45 records at 20 per page give 45 / 20 = 2, plus 1 for the
                      // remainder, so 3 pages.
                      intTotalPages = (int)(intTotalRecord / intMaxRow + (intTotalRecord % intMaxRow == 0 ? 0 : 1));
                  }

                  if (intRecordFrom <= intMaxRow)
                  {
                      intCurrentPage = 1;
                  }
                  else
                  {
                      // The current page is derived from the first record number in the same way.
                      // A start of 41 at 20 per page gives 2 plus 1, so page 3, and a start of 21
                      // gives page 2.
                      intCurrentPage = (int)(intRecordFrom / intMaxRow + (intRecordFrom % intMaxRow == 0 ? 0 : 1));
                  }

                  // Shown as "current/total", for example "2/3".
                  txtPageNo.Text = intCurrentPage.ToString() + "/" + intTotalPages.ToString();
                  // First and Previous begin disabled and are enabled below only when the current
                  // page is past page 1.
                  btnFirst.IsEnabled = false;
                  btnPrevious.IsEnabled = false;

                  // A single page hides the navigation panel. Hidden keeps the panel's layout
                  // space, unlike Collapsed.
                  if (intTotalPages == 1)
                      stkpanelNavigation.Visibility = Visibility.Hidden;
                  else
                  {
                      stkpanelNavigation.Visibility = Visibility.Visible;

                      // On the last page Next and Last are disabled, and on every other page they
                      // are enabled.
                      if (intCurrentPage == intTotalPages)
                      {
                          btnNext.IsEnabled = false;
                          btnLast.IsEnabled = false;
                      }
                      else
                      {
                          btnNext.IsEnabled = true;
                          btnLast.IsEnabled = true;
                      }
                      if (intCurrentPage == 1)
                      {
                          btnFirst.IsEnabled = false;
                          btnFirst.IsEnabled = false;
                      }
                      else
                      {
                          btnFirst.IsEnabled = true;
                          btnPrevious.IsEnabled = true;
                      }
                  }
              }
              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
                  ex = null;
              }
          }

          

          /// <summary>
          /// Returns the live first table of objDatasetSelected, not a copy. If the data set is
          /// null or has no table, the resulting exception is shown and null is returned.
          /// </summary>
          public DataTable SelectedProduct()
          {
              try
              {
                  if (objDatasetSelected.Tables[0] != null)
                  return objDatasetSelected.Tables[0];
                  else
                  return null;
              }
              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
                  ex = null;
              }
              return null;
          }

          /// <summary>
          /// A DataRowChangeEventHandler that, for the "CostTemps" list, fetches the CostTempItems
          /// rows sharing the MUL_SELECT value of the row selected in datagridSelected.
          /// </summary>
          private void Sorting(object sender, System.Data.DataRowChangeEventArgs e)
          {
              try
              {
                  // For "CostTemps", stringColumnTOSearch is pointed at MUL_SELECT.
                  if (stringDBTableName == "CostTemps")
                  {
                      stringColumnTOSearch = "MUL_SELECT";
                  }
                 
                  DataRow drNewRow; int RecordCount = 0;
                  // If datagridSelected has no current DataRowView, this line throws. The catch
                  // below then reports the error.
                  drNewRow = (datagridSelected.SelectedItem as DataRowView).Row;
                  if (objDataSetToSelect != null)
                  {
              
                      drNewRow = (datagridSelected.SelectedItem as DataRowView).Row;
                      if (stringDBTableName == "CostTemps")
                      {
                          // The MUL_SELECT value is quoted with single quotes doubled. The
                          // retrieval asks for records 1 to int.MaxValue, so the whole matching
                          // set is requested in one call.
                          string stringExpressionFilter1 = "AND (QTNCTI.MUL_SELECT ='" + drNewRow["MUL_SELECT"].ToString().Replace("'", "''") + "')";
                          GSValidatation.RetrieveData(stringExpressionFilter1, null, true,
                                                                   "CostTempItems", 1, int.MaxValue, ref RecordCount);
                      }
                  }
              }
              catch (Exception ex)
              {
                  CommonFunctions.ShowException(ex);
              }
          }
    }
}
