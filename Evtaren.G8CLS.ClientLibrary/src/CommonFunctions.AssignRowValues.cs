/*
 * Copies values from a chosen lookup row into the row selected in the current data grid, or clears
 * them, and sets column defaults for new rows in the saved dataset's t3 table. The grid methods
 * share static state: objDataGridCurrent supplies the target row, boolFind turns the clear and
 * copy methods off, and boolInsert, boolEdit and the row's DML_INDICATOR decide how much is
 * written. objPageCurrent's Tag and objTextBoxCurrent switch on page- and field-specific
 * exceptions. Lookup key columns and NAME/DESCRIPTION are sent to the caller-named stringIDColumn
 * and stringName, and other columns are matched by name, with empty DateTime and Decimal values
 * becoming DBNull or zero. Every method catches its exceptions and passes them to ShowException
 * instead of throwing.
 */
using System;
using System.Data;

using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using Evtaren.UserControls;


namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region "Variables"

        /// <summary>
        /// Window whose Tag holds the current page code. The copy methods test its start, for
        /// example "FCL0603" or "FOP0125", to turn per-page exceptions on. Tag is read through
        /// ToString, so it must be set wherever one of those tests is reached, or the resulting
        /// exception is caught and shown.
        /// </summary>
        public static Window objPageCurrent;
        /// <summary>
        /// When true, AssignEmptyValues, both AssignRowValues overloads and
        /// AssignCostPriceRowValues return without touching any row. The AssignExtra and
        /// LocationDefaultValue methods do not read it.
        /// </summary>
        public static bool boolFind;

        #endregion
        /// <summary>
        /// Clears the grid's selected row in the places a lookup would fill it, driven by the
        /// column names of objDataTable. If the row's table has DML_INDICATOR and the insert/edit
        /// test passes, key columns clear stringIDColumn and NAME/DESCRIPTION clear stringName.
        /// Other same-named columns get "" for text-like types or DBNull for DateTime and Decimal.
        /// If the table has no DML_INDICATOR, only stringIDColumn and stringName are cleared.
        /// </summary>
        public static void AssignEmptyValues(DataTable objDataTable, DataRow objDataRow, string stringIDColumn, string stringName)
        {
            DataRow drRow;
            try
            {
                if (!boolFind)
                {
                    // Requires the selection to be a DataRowView, so a null selection or the
                    // grid's new-row placeholder is skipped and the casts of SelectedItem below
                    // are valid for this item.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;

                        // Tables that track DML_INDICATOR get the full clear behind the
                        // insert/edit test. Tables without it take the reduced clear in the else
                        // branch.
                        if (drRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((drRow["DML_INDICATOR"].ToString() == "I" || drRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert || boolEdit)
                            {
                                // Renames the lookup's Description column to upper case so the
                                // exact-case tests against "DESCRIPTION" below treat it like other
                                // description columns. The rename is made on the caller's
                                // DataTable and stays after the method returns.
                                if (objDataTable.Columns.Contains("Description"))
                                {
                                    objDataTable.Columns["Description"].ColumnName = "DESCRIPTION";
                                }

                                foreach (DataColumn objDataColumn in objDataTable.Columns)
                                {
                                    // All six key names map to the one target stringIDColumn, so
                                    // with several of them present the same target is cleared once
                                    // per match. When stringIDColumn is null the column falls
                                    // through and is handled by its own name in the generic step.
                                    if (objDataColumn.ColumnName == "ID" || objDataColumn.ColumnName == "WO_ID" || objDataColumn.ColumnName == "API_ID" || objDataColumn.ColumnName == "ORDER_NO" || objDataColumn.ColumnName == "BELOC_ID" || objDataColumn.ColumnName == "ORD_ID")
                                    {
                                        if (stringIDColumn != null)
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = "";
                                            // Each redirected clear raises the update flag and
                                            // moves straight to the next lookup column.
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }

                                    // ToUpper makes this match name or description in any case.
                                    // The target is stringName, not the column's own name. A null
                                    // or empty stringName lets the column fall through.
                                    if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                                    {
                                        if (stringName != null && stringName.Length > 0)
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = "";
                                            GsControlUpdated.boolUpdate = true;
                                            continue;
                                        }
                                    }

                                    // Generic step: only columns that exist in the target row's
                                    // table are touched. TRANS_STATUS, NAME and DESCRIPTION keep
                                    // their values; these names are compared with exact case.
                                    if (objDataColumn.ColumnName != "TRANS_STATUS" && objDataColumn.ColumnName != "NAME" && objDataColumn.ColumnName != "DESCRIPTION" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objDataColumn.ColumnName))
                                    {
                                        // The type test uses the target row's column, not the
                                        // lookup's. Text-like columns get an empty string, while
                                        // DateTime and Decimal columns get DBNull instead of "".
                                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objDataColumn.ColumnName].DataType.ToString() != "System.DateTime" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objDataColumn.ColumnName].DataType.ToString() != "System.Decimal")
                                        {
                                            // On pages whose code starts with FCL0603 the BEZON_ID
                                            // column keeps its value. On every other page it is
                                            // cleared.
                                            if (!objPageCurrent.Tag.ToString().StartsWith("FCL0603") || objDataColumn.ColumnName != "BEZON_ID")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = "";
                                            }
                                        }
                                        else
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = System.DBNull.Value;
                                        }
                                    }
                                    // Reached for every lookup column not ended by a continue,
                                    // including ones skipped above, so the flag is set even when
                                    // nothing was written.
                                    GsControlUpdated.boolUpdate = true;
                                }
                            }
                        }
                        else
                        {
                            // Reduced clear for tables without DML_INDICATOR. It has no
                            // insert/edit test, touches only stringIDColumn and stringName, and
                            // does not set the update flag.
                            foreach (DataColumn objDataColumn in objDataTable.Columns)
                            {                                
                                if (objDataColumn.ColumnName == "ID" || objDataColumn.ColumnName == "WO_ID" || objDataColumn.ColumnName == "API_ID" || objDataColumn.ColumnName == "ORDER_NO" || objDataColumn.ColumnName == "BELOC_ID" || objDataColumn.ColumnName == "ORD_ID")
                                {
                                    if (stringIDColumn != null)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = "";
                                        continue;
                                    }
                                }

                                if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                                {
                                    // Only null is tested here, not an empty string.
                                    if (stringName != null)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = "";
                                    }
                                } 
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure, such as an unknown column name, is shown to the user and ends the
                // method. Writes made before it stay in the row.
                ShowException(ex);
            }
            finally
            {
                drRow = null;
            }
        }

        /// <summary>
        /// Fills the grid's selected row from the lookup row objDataRow, whose columns are listed
        /// by objDataTable. For rows whose table has DML_INDICATOR, in insert/edit mode, key and
        /// name columns go to stringIDColumn and stringName, or to the text box's GsDescription
        /// column. Other same-named columns are copied with per-page and per-field exceptions, and
        /// each step calls SetDataGridDMLIndicator. Certain pages then hand the row to
        /// LoadToOtherTableVer or AssignRowValueVer. Tables without DML_INDICATOR get a plain copy
        /// with no marking.
        /// </summary>
        public static void AssignRowValues(DataTable objDataTable, DataRow objDataRow, string stringIDColumn, string stringName)
        {
            DataRow drRow;
            try
            {
                if (!boolFind)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;

                        if (drRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            // Same precedence as in AssignEmptyValues: boolEdit alone lets any row
                            // through. The page hooks after this block run even when this test
                            // fails, as long as the table has DML_INDICATOR.
                            if ((drRow["DML_INDICATOR"].ToString() == "I" || drRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert || boolEdit)
                            {
                                // Same rename as in AssignEmptyValues; it changes the caller's
                                // table.
                                if (objDataTable.Columns.Contains("Description"))
                                {
                                    objDataTable.Columns["Description"].ColumnName = "DESCRIPTION";
                                }

                                foreach (DataColumn objDataColumn in objDataTable.Columns)
                                {
                                    // The key redirect applies only to lookup tables with a
                                    // non-empty TableName. For those, objTextBoxCurrent must be
                                    // set, because its GsFieldSource is read next.
                                    if (objDataTable.TableName != "" && objDataTable.TableName != null)
                                    {
                                        if (objTextBoxCurrent.GsFieldSource != null)
                                        {
                                            // The redirect is skipped when the text box's field
                                            // source is GRNProducts or the lookup table is one of
                                            // the listed tables. In those cases an ID-like column
                                            // falls through and is copied under its own name if
                                            // the target row has such a column.
                                            if (objTextBoxCurrent.GsFieldSource.ToString() != "GRNProducts" && objDataTable.TableName != "ADNProducts" && objDataTable.TableName != "InvPallets" && objDataTable.TableName != "InJobContainers" && objDataTable.TableName != "LoadingTruckJobs" && objDataTable.TableName != "PutawayGRNProducts" && objDataTable.TableName != "MasterAirwayDetails" && objDataTable.TableName != "PackingListPickingNos" && objDataTable.TableName != "SalesOrderPackingProducts" && objDataTable.TableName != "NonInventoryPdts" && objDataTable.TableName != "ScanPackingItemDetails" && objDataTable.TableName != "PackedCartonNos" && objDataTable.TableName != "PickingInvNos")
                                            {
                                                // This key list adds QTN_ID and QTN_NO to the six
                                                // used elsewhere. A match writes the key as a string
                                                // into stringIDColumn, marks the row and moves to
                                                // the next lookup column.
                                                if (objDataColumn.ColumnName == "ID" || objDataColumn.ColumnName == "WO_ID" || objDataColumn.ColumnName == "API_ID" || objDataColumn.ColumnName == "ORDER_NO" || objDataColumn.ColumnName == "QTN_ID" || objDataColumn.ColumnName == "QTN_NO" || objDataColumn.ColumnName == "BELOC_ID" || objDataColumn.ColumnName == "ORD_ID")
                                                {
                                                    if (stringIDColumn != null)
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                        GsControlUpdated.boolUpdate = true;
                                                        continue;
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // An ID column not taken by the redirect is copied into the
                                    // target when stringIDColumn is QUOTATION_TYPE. The else
                                    // branch is then skipped, so that column is only followed by
                                    // the marking at the end of the loop body.
                                    if (objDataColumn.ColumnName.ToUpper() == "ID" && stringIDColumn != null && stringIDColumn.Length != 0 && stringIDColumn == "QUOTATION_TYPE")
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[objDataColumn.ColumnName].ToString();
                                    }
                                    else
                                    {
                                        if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                                        {
                                            // Name and description values go to stringName when it
                                            // is non-empty. Otherwise the next block tries the
                                            // column named by the text box's GsDescription.
                                            if (stringName != null && stringName.Length > 0)
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                                SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                GsControlUpdated.boolUpdate = true;
                                                continue;
                                            }
                                        }

                                        if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                                        {
                                            if (objTextBoxCurrent != null)
                                            {
                                                // Fallback target for the description. It is used
                                                // only when stringName was null or empty and
                                                // GsDescription names a column.
                                                if (objTextBoxCurrent.GsDescription != null && objTextBoxCurrent.GsDescription.Length > 0)
                                                {
                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[objTextBoxCurrent.GsDescription] = objDataRow[objDataColumn].ToString();
                                                    SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                    GsControlUpdated.boolUpdate = true;
                                                    continue;
                                                }
                                            }
                                        }

                                        // Generic copy: the target row's table must have the
                                        // column and it must not be ReadOnly there. TRANS_STATUS,
                                        // NAME, DESCRIPTION and PROCESS_STATUS are never copied
                                        // this way. Unlike AssignEmptyValues, the type test below
                                        // uses the lookup column's type.
                                        if (objDataColumn.ColumnName != "TRANS_STATUS" && objDataColumn.ColumnName != "NAME" && objDataColumn.ColumnName != "DESCRIPTION" && objDataColumn.ColumnName != "PROCESS_STATUS" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objDataColumn.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objDataColumn.ColumnName].ReadOnly)
                                        {
                                            // DateTime and Decimal columns take the lookup value
                                            // as a string when it is non-empty. When it is empty,
                                            // a Decimal target becomes 0 and a DateTime target
                                            // becomes DBNull.
                                            if (objDataColumn.DataType.ToString() != "System.DateTime" && objDataColumn.DataType.ToString() != "System.Decimal")
                                            {
                                                // Skips for text-like columns: REFERENCE_2 from a
                                                // lookup column whose Namespace is MasterDrivers,
                                                // REFERENCE_8 on FOP0125 and FOP0130 pages, and
                                                // SHORT_NAME on those pages when the current text
                                                // box's Tag is BERS_ID.
                                                if ((!(objDataColumn.Namespace == "MasterDrivers" && objDataColumn.ColumnName == "REFERENCE_2")) && (!(objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130")) || objDataColumn.ColumnName != "REFERENCE_8") && (!(objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130")) || objDataColumn.ColumnName != "SHORT_NAME" || ((FrameworkElement)objTextBoxCurrent).Tag.ToString() != "BERS_ID"))
                                                {
                                                    // When the text box has Tag TERMINAL_ID and field
                                                    // source TERMINALS, BESP_ID is overwritten only if
                                                    // the target's current value is empty or "NA".
                                                    // Example: a target holding "B01" keeps it, while
                                                    // one holding "NA" takes the lookup value. The text
                                                    // box's Tag is read first, so this test needs a
                                                    // current text box with a Tag for every text-like
                                                    // column.
                                                    if (((FrameworkElement)objTextBoxCurrent).Tag.ToString() != "TERMINAL_ID" || objTextBoxCurrent.GsFieldSource.ToString() != "TERMINALS" || objDataColumn.ColumnName != "BESP_ID" || !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objDataColumn.ColumnName) || ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName].ToString() == "NA" || ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName].ToString().Length <= 0)
                                                    {
                                                        // BEZON_ID keeps its value on FCL0603 pages.
                                                        // Elsewhere the value is written as a string, and
                                                        // the DataRow converts it to the target column's
                                                        // type; a value that cannot convert throws and ends
                                                        // the method through the catch.
                                                        if (!objPageCurrent.Tag.ToString().StartsWith("FCL0603") || objDataColumn.ColumnName != "BEZON_ID")
                                                        {
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        }
                                                    }
                                                }
                                            }
                                            else if (objDataRow[objDataColumn].ToString() != "")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = objDataRow[objDataColumn].ToString();
                                            }
                                            else if (objDataColumn.DataType.ToString() == "System.Decimal")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = 0;
                                            }
                                            else
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = System.DBNull.Value;
                                            }
                                        }                                        
                                    }
                                    // Runs for each lookup column that did not continue earlier,
                                    // including skipped ones, so the row is marked and the flag
                                    // set once per such column.
                                    SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                    GsControlUpdated.boolUpdate = true;
                                }
                            }


                            // Post-copy hook: on the level-1 grid of FOP0225 or FOP0240 pages, a
                            // GrnPallet lookup also passes the row to LoadToOtherTableVer with
                            // "t3".
                            if (drRow != null && objDataGridCurrent.Name.ToString() == "datagridLevel1")
                            {
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0225") || objPageCurrent.Tag.ToString().StartsWith("FOP0240"))
                                {
                                    if (objDataTable.TableName.ToString() == "GrnPallet")
                                    {
                                        LoadToOtherTableVer(drRow, "t3");
                                    }
                                }
                            }

                            // At most one branch of this chain runs. A level-2 grid on FSL0248
                            // with an InvProducts lookup goes to AssignRowValueVer. The level-1
                            // grid on FOP0228 or FOP0103 with GrnPallet, or on FWM0331, FWM0335 or
                            // FWM0337 with InvPallets, goes to LoadToOtherTableVer with "t2". The
                            // chain runs apart from the t3 hook above.
                            if (drRow != null && objDataGridCurrent.Name.ToString() == "datagridLevel2" && objPageCurrent.Tag.ToString().StartsWith("FSL0248") && objDataTable.TableName.ToString() == "InvProducts")
                            {
                                AssignRowValueVer(drRow);
                            }
                            else if (drRow != null && objDataGridCurrent.Name.ToString() == "datagridLevel1" && objPageCurrent.Tag.ToString().StartsWith("FOP0228") && objDataTable.TableName.ToString() == "GrnPallet")
                            {
                                LoadToOtherTableVer( drRow, "t2");
                            }
                            else if (drRow != null && objDataGridCurrent.Name.ToString() == "datagridLevel1" && objPageCurrent.Tag.ToString().StartsWith("FOP0103") && objDataTable.TableName.ToString() == "GrnPallet")
                            {
                                LoadToOtherTableVer(drRow, "t2");
                            } 
                            else if (drRow != null && objDataGridCurrent.Name.ToString() == "datagridLevel1" && (objPageCurrent.Tag.ToString().StartsWith("FWM0331") || objPageCurrent.Tag.ToString().StartsWith("FWM0335") || objPageCurrent.Tag.ToString().StartsWith("FWM0337")) && objDataTable.TableName.ToString() == "InvPallets")
                            {
                                LoadToOtherTableVer(drRow, "t2");
                            }

                        }
                        else
                        {
                            // Plain copy for tables without DML_INDICATOR. It has no insert/edit
                            // test, no per-page skips, no row marking and no update flag. The keys
                            // are the six from AssignEmptyValues, without QTN_ID and QTN_NO.
                            foreach (DataColumn objDataColumn in objDataTable.Columns)
                            {
                                if (objDataColumn.ColumnName == "ID" || objDataColumn.ColumnName == "WO_ID" || objDataColumn.ColumnName == "API_ID" || objDataColumn.ColumnName == "ORDER_NO" || objDataColumn.ColumnName == "BELOC_ID" || objDataColumn.ColumnName == "ORD_ID")
                                {
                                    if (stringIDColumn != null)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[objDataColumn.ColumnName].ToString();
                                        continue;
                                    }
                                }

                                // Name and description go to stringName whenever it is not null;
                                // no GsDescription fallback is tried here.
                                if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                                {
                                    if (stringName != null)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                        continue;
                                    }
                                }

                                // Same eligibility as the generic copy above: the target column
                                // must exist and be writable, and must not be TRANS_STATUS, NAME,
                                // DESCRIPTION or PROCESS_STATUS.
                                if (objDataColumn.ColumnName != "TRANS_STATUS" && objDataColumn.ColumnName != "NAME" && objDataColumn.ColumnName != "DESCRIPTION" && objDataColumn.ColumnName != "PROCESS_STATUS" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(objDataColumn.ColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[objDataColumn.ColumnName].ReadOnly)
                                {
                                    // An empty Decimal value becomes 0 only on pages whose code
                                    // starts with FFR0205. Elsewhere empty Decimal and DateTime
                                    // values both become DBNull.
                                    if (objDataColumn.DataType.ToString() != "System.DateTime" && objDataColumn.DataType.ToString() != "System.Decimal")
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                    }
                                    else if (objDataRow[objDataColumn].ToString() != "")
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = objDataRow[objDataColumn].ToString();
                                    }
                                    else if (objDataColumn.DataType.ToString() == "System.Decimal" && objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = 0;
                                    }
                                    else
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[objDataColumn.ColumnName] = System.DBNull.Value;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the failure. Writes, marks and hooks already done stay in place.
                ShowException(ex);
            }
            finally
            {
                drRow = null;
            }
        }

        /// <summary>
        /// Copies a lookup row into a grid row that holds two copies of each field, prefixed COST_
        /// and PRICE_. Each lookup column is visited once per prefix and written to the prefixed
        /// target if that column exists and is writable. For example, a lookup column RATE writes
        /// both COST_RATE and PRICE_RATE. The ID goes to stringIDColumn on both passes, and
        /// prefixed short-name and description columns are written only on the side named by
        /// stringIDColumn. The gate and the no-DML_INDICATOR fallback follow AssignRowValues.
        /// </summary>
        public static void AssignCostPriceRowValues(DataTable objDataTable, DataRow objDataRow, string stringIDColumn, string stringName)
        {
            DataRow drRow;
            try
            {
                if (!boolFind)
                {
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        drRow = ((DataRowView)objDataGridCurrent.SelectedItem).Row;

                        if (drRow.Table.Columns.Contains("DML_INDICATOR"))
                        {
                            if ((drRow["DML_INDICATOR"].ToString() == "I" || drRow["DML_INDICATOR"].ToString() == "DEFAULT") && boolInsert || boolEdit)
                            {
                                if (objDataTable.Columns.Contains("Description"))
                                {
                                    objDataTable.Columns["Description"].ColumnName = "DESCRIPTION";
                                }

                                foreach (DataColumn objDataColumn in objDataTable.Columns)
                                {
                                    // Pass 0 builds the COST_ name and pass 1 the PRICE_ name. A
                                    // continue inside this loop only moves to the next pass, not
                                    // to the next lookup column.
                                    for (int intCounter = 0; intCounter <= 1; intCounter++)
                                    {
                                        string stringColumnName;

                                        if (intCounter == 0)
                                        {
                                            stringColumnName = "COST_" + objDataColumn.ColumnName;
                                        }
                                        else
                                        {
                                            stringColumnName = "PRICE_" + objDataColumn.ColumnName;
                                        }

                                        // Only the lookup column ID matches here. Its value goes
                                        // to stringIDColumn on both passes, so the PRICE_ pass
                                        // writes the same value a second time.
                                        if (stringColumnName == "COST_ID" || stringColumnName == "PRICE_ID")
                                        {
                                            if (stringIDColumn != null)
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[objDataColumn.ColumnName].ToString();
                                                SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                GsControlUpdated.boolUpdate = true;
                                                continue;
                                            }
                                        }

                                        // With COST_BESER_ID as the target key, the lookup's NAME
                                        // or DESCRIPTION goes to stringName on the COST_ pass
                                        // only.
                                        if (stringIDColumn == "COST_BESER_ID")
                                        {
                                            if (stringColumnName.ToUpper() == "COST_NAME" || stringColumnName.ToUpper() == "COST_DESCRIPTION")
                                            {
                                                if (stringName != null && stringName.Length > 0)
                                                {
                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                                    SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                    GsControlUpdated.boolUpdate = true;
                                                    continue;
                                                }
                                            }
                                        }

                                        // With PRICE_BESER_ID as the target key, the same redirect
                                        // happens on the PRICE_ pass only.
                                        if (stringIDColumn == "PRICE_BESER_ID")
                                        {
                                            if (stringColumnName.ToUpper() == "PRICE_NAME" || stringColumnName.ToUpper() == "PRICE_DESCRIPTION")
                                            {
                                                if (stringName != null && stringName.Length > 0)
                                                {
                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                                    SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                    GsControlUpdated.boolUpdate = true;
                                                    continue;
                                                }
                                            }
                                        }

                                        if (stringIDColumn != "PRICE_BESER_ID" && stringIDColumn != "COST_BESER_ID")
                                        {
                                            if (stringColumnName.ToUpper() == "COST_NAME" || stringColumnName.ToUpper() == "COST_DESCRIPTION" && stringColumnName.ToUpper() == "PRICE_NAME" || stringColumnName.ToUpper() == "PRICE_DESCRIPTION")
                                            {
                                                if (stringName != null && stringName.Length > 0)
                                                {
                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                                    SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                                    GsControlUpdated.boolUpdate = true;
                                                    continue;
                                                }
                                            }
                                        }

                                        // Generic copy into the prefixed target. Because the
                                        // prefixed column must exist and be writable, a lookup
                                        // column with no PRICE_ counterpart in the grid row is
                                        // written only on the COST_ pass, and the reverse.
                                        if (stringColumnName != "TRANS_STATUS" && stringColumnName != "NAME" && stringColumnName != "DESCRIPTION" && stringColumnName != "PROCESS_STATUS" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[stringColumnName].ReadOnly)
                                        {
                                            // The type test uses the lookup column. DateTime and
                                            // Decimal follow the AssignRowValues rules: a
                                            // non-empty string is copied, an empty Decimal becomes
                                            // 0 and an empty DateTime becomes DBNull.
                                            if (objDataColumn.DataType.ToString() != "System.DateTime" && objDataColumn.DataType.ToString() != "System.Decimal")
                                            {
                                                if (!objPageCurrent.Tag.ToString().StartsWith("FCL0603") || stringColumnName != "BEZON_ID")
                                                {
                                                    // Ordinary prefixed columns are copied directly. The
                                                    // six prefixed name, description and short-name
                                                    // columns go to the else branch.
                                                    if (stringColumnName.ToUpper() != "COST_NAME" && stringColumnName.ToUpper() != "COST_DESCRIPTION" && stringColumnName.ToUpper() != "COST_SHORT_NAME" && stringColumnName.ToUpper() != "PRICE_SHORT_NAME" && stringColumnName.ToUpper() != "PRICE_NAME" && stringColumnName.ToUpper() != "PRICE_DESCRIPTION")
                                                    {
                                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                    }
                                                    else
                                                    {
                                                        // Of those six, only the short name and description
                                                        // on the side named by stringIDColumn are copied.
                                                        // COST_BESER_ID takes COST_SHORT_NAME and
                                                        // COST_DESCRIPTION, and PRICE_BESER_ID takes
                                                        // PRICE_SHORT_NAME and PRICE_DESCRIPTION. COST_NAME
                                                        // and PRICE_NAME are not written by this branch.
                                                        if (stringIDColumn == "COST_BESER_ID" && stringColumnName.ToUpper() == "COST_SHORT_NAME")
                                                        {
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        }
                                                        else if (stringIDColumn == "COST_BESER_ID" && stringColumnName.ToUpper() == "COST_DESCRIPTION")
                                                        {
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        }
                                                        else if (stringIDColumn == "PRICE_BESER_ID" && stringColumnName.ToUpper() == "PRICE_DESCRIPTION")
                                                        {
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        }
                                                        else if (stringIDColumn == "PRICE_BESER_ID" && stringColumnName.ToUpper() == "PRICE_SHORT_NAME")
                                                        {
                                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                                        }
                                                    }
                                                }
                                            }
                                            else if (objDataRow[objDataColumn].ToString() != "")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn].ToString();
                                            }
                                            else if (objDataColumn.DataType.ToString() == "System.Decimal")
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = 0;
                                            }
                                            else
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = System.DBNull.Value;
                                            }
                                        }
                                        // Runs once per pass that did not continue, so one lookup
                                        // column can mark the row and set the flag twice.
                                        SetDataGridDMLIndicator(((DataRowView)objDataGridCurrent.SelectedItem).Row);
                                        GsControlUpdated.boolUpdate = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Fallback for tables without DML_INDICATOR: the same two passes, with
                            // no gate, marking or per-side name rules.
                            foreach (DataColumn objDataColumn in objDataTable.Columns)
                            {
                                for (int intCounter = 0; intCounter <= 1; intCounter++)
                                {
                                    string stringColumnName;

                                    if (intCounter == 0)
                                    {
                                        stringColumnName = "COST_" + objDataColumn.ColumnName;
                                    }
                                    else
                                    {
                                        stringColumnName = "PRICE_" + objDataColumn.ColumnName;
                                    }

                                    if (stringColumnName == "COST_ID" || stringColumnName == "PRICE_ID")
                                    {
                                        if (stringIDColumn != null)
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringIDColumn] = objDataRow[objDataColumn.ColumnName].ToString();
                                            continue;
                                        }
                                    }

                                    // Any of the four prefixed name or description forms sends the
                                    // value to stringName whenever it is not null, so both passes
                                    // write it.
                                    if (stringColumnName.ToUpper() == "COST_NAME" || stringColumnName.ToUpper() == "COST_DESCRIPTION" || stringColumnName.ToUpper() == "PRICE_NAME" || stringColumnName.ToUpper() == "PRICE_DESCRIPTION")
                                    {
                                        if (stringName != null)
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringName] = objDataRow[objDataColumn].ToString();
                                            continue;
                                        }
                                    }

                                    if (stringColumnName != "TRANS_STATUS" && stringColumnName != "NAME" && stringColumnName != "DESCRIPTION" && stringColumnName != "PROCESS_STATUS" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringColumnName) && !((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[stringColumnName].ReadOnly)
                                    {
                                        // An empty Decimal value becomes 0 only on FFR0205 pages.
                                        // Otherwise empty Decimal and DateTime values become
                                        // DBNull.
                                        if (objDataColumn.DataType.ToString() != "System.DateTime" && objDataColumn.DataType.ToString() != "System.Decimal")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn.ColumnName].ToString();
                                        }
                                        else if (objDataRow[objDataColumn].ToString() != "")
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = objDataRow[objDataColumn].ToString();
                                        }
                                        else if (objDataColumn.DataType.ToString() == "System.Decimal" && objPageCurrent.Tag.ToString().StartsWith("FFR0205"))
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = 0;
                                        }
                                        else
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringColumnName] = System.DBNull.Value;
                                        }
                                    }
                                }

                            }

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Shows the failure. Values already written by earlier passes remain.
                ShowException(ex);
            }
            finally
            {
                drRow = null;
            }
        }

        /// <summary>
        /// Copies a source row into an explicit destination row instead of the grid selection,
        /// using objDataTable's columns as the list to copy. DataTable_RowChanged is detached from
        /// the destination table while writing and attached again afterwards. ID and WO_ID go to
        /// stringIDColumn and NAME or DESCRIPTION to stringName. Other columns are copied when the
        /// destination has a column of that name.
        /// </summary>
        public static void AssignRowValues(DataTable objDataTable, DataRow objDataRowSource, DataRow objDataRowDistination, string stringIDColumn, string stringName)
        {
            try
            {
                if (!boolFind)
                {
                    //based on the current table row the column values will be assigned
                    objDataRowDistination.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);

                    foreach (DataColumn objDataColumn in objDataTable.Columns)
                    {
                        // Only ID and WO_ID count as keys here. Other ID-like names such as
                        // ORDER_NO are copied under their own name.
                        if (objDataColumn.ColumnName == "ID" || objDataColumn.ColumnName == "WO_ID")
                        {
                            if (stringIDColumn != null)
                            {
                                // The key is always copied as a string, whatever the source
                                // column's type.
                                objDataRowDistination[stringIDColumn] = objDataRowSource[objDataColumn].ToString();
                                continue;
                            }
                        }

                        if (objDataColumn.ColumnName.ToUpper() == "NAME" || objDataColumn.ColumnName.ToUpper() == "DESCRIPTION")
                        {
                            if (stringName != null)
                            {
                                // stringName is used whenever it is not null.
                                objDataRowDistination[stringName] = objDataRowSource[objDataColumn].ToString();
                                continue;
                            }
                        }

                        // The destination's column list decides what is copied. NAME and
                        // DESCRIPTION are excluded by exact-case compare, so other casings that
                        // were not redirected above go through here.
                        if (objDataRowDistination.Table.Columns.Contains(objDataColumn.ColumnName) && objDataColumn.ColumnName != "NAME" && objDataColumn.ColumnName != "DESCRIPTION")
                        {
                            // Only DateTime is handled specially here. Other types, including
                            // Decimal, always get the source value as a string, and an empty
                            // DateTime becomes DBNull.
                            if (objDataColumn.DataType.ToString() != "System.DateTime")
                            {
                                objDataRowDistination[objDataColumn.ColumnName] = objDataRowSource[objDataColumn].ToString();
                            }
                            else if (objDataRowSource[objDataColumn].ToString() != "")
                            {
                                objDataRowDistination[objDataColumn.ColumnName] = objDataRowSource[objDataColumn].ToString();
                            }
                            else
                            {
                                objDataRowDistination[objDataColumn.ColumnName] = System.DBNull.Value;
                            }
                        }

                    }

                    // After a copy into t3, the GrandChild relation leads to the parent and Child0
                    // from there to the grandparent. Either one that is still Added with
                    // DML_INDICATOR "I" has "I" written again through SetField. The relation names
                    // must exist in the dataset and the parents must be present; otherwise the
                    // exception goes to the catch below.
                    if (objDataRowDistination.Table.TableName == "t3")
                    {
                        if (objDataRowDistination.GetParentRow("GrandChild").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("GrandChild")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("GrandChild").SetField("DML_INDICATOR", "I");
                        }
                        // The grandparent is reached through the parent, so both relation steps
                        // must succeed for this test.
                        if (objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("GrandChild").GetParentRow("Child0").SetField("DML_INDICATOR", "I");
                        }
                    }
                    else if (objDataRowDistination.Table.TableName == "t2")
                    {
                        // For t2 only the Child0 parent is checked, in the same way.
                        if (objDataRowDistination.GetParentRow("Child0").RowState == DataRowState.Added && objDataRowDistination.GetParentRow("Child0")["DML_INDICATOR"].ToString() == "I")
                        {
                            objDataRowDistination.GetParentRow("Child0").SetField("DML_INDICATOR", "I");
                        }
                    }

                    //set column updated
                    GsControlUpdated.boolUpdate = true;

                    // Reattached only when every step above succeeded. After a failure the catch
                    // block restores it.
                    objDataRowDistination.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
            }
            catch (Exception ex)
            {
                // The handler is removed and then added back. -= does nothing if it is not
                // attached, so the handler ends up attached again whether the failure came before
                // or after the detach at the start. The boolFind test mirrors the try block, which
                // detaches nothing when boolFind is set.
                if (!boolFind && objDataRowDistination != null && objDataRowDistination.Table != null)
                {
                    objDataRowDistination.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);
                    objDataRowDistination.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                }
                ShowException(ex);
            }
        }

        /// <summary>
        /// Copies chosen columns from the lookup row into the grid's selected row through two
        /// parallel arrays: stringTableVal[i] names the lookup column and stringRowVal[i] the
        /// target column. Example: {"CODE"} with {"ITEM_CODE"} copies the lookup's CODE into the
        /// row's ITEM_CODE. stringRowVal must be at least as long as stringTableVal. Neither the
        /// row marking nor the update flag is touched.
        /// </summary>
        public static void AssignExtraRowValues(DataTable objDataTable, DataRow objDataRow, string[] stringTableVal, string[] stringRowVal)
        {
            try
            {
                //Assign a set of specific string values to the row 
                for (int intCounter = 0; intCounter < stringTableVal.Length; intCounter++)
                {
                    // NewItemPlaceholder is the blank new-row entry of a WPF DataGrid, not a
                    // DataRowView, so excluding it and null keeps the cast valid. A pair is
                    // skipped when either of its columns is missing; the checks are repeated for
                    // every pair.
                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem != null && objDataGridCurrent.SelectedItem != System.Windows.Data.CollectionView.NewItemPlaceholder && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringRowVal[intCounter]) && objDataTable.Columns.Contains(stringTableVal[intCounter]))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringRowVal[intCounter]] = objDataRow[stringTableVal[intCounter]].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        /// <summary>
        /// Writes literal values into the grid's selected row: stringTableVal[i] is the value
        /// itself and stringRowVal[i] the target column name. Names absent from the row's table are
        /// skipped, and each value is assigned as given, whatever the column type. A selection that
        /// is not a DataRowView ends in one of the caught exceptions. The update flag is not set.
        /// </summary>
        public static void AssignExtraValues(string[] stringTableVal, string[] stringRowVal)
        {
            try
            {
                //Assign a set of specific string values to the row 
                for (int intCounter = 0; intCounter < stringTableVal.Length; intCounter++)
                {
                    // Only the target name is checked; the first failing assignment stops the
                    // loop, and earlier pairs keep their values.
                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains(stringRowVal[intCounter]))
                    {
                        ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringRowVal[intCounter]] = stringTableVal[intCounter];
                    }
                }
            }
            catch (ArgumentException ex)
            {
                // Each catch clause shows the exception the same way. The final Exception clause
                // takes anything not listed.
                ShowException(ex);
            }
            catch (DuplicateNameException ex)
            {
                ShowException(ex);
            }
            catch (RowNotInTableException ex)
            {
                ShowException(ex);
            }
            catch (DeletedRowInaccessibleException ex)
            {
                ShowException(ex);
            }
            catch (InvalidCastException ex)
            {
                ShowException(ex);
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }



        /// <summary>
        /// Type-aware form of AssignExtraValues with a guard on the selection. Text-like targets
        /// get the value as given. DateTime and Decimal targets get a non-empty string or DBNull
        /// when it is empty; for example, {"", "5"} into a DateTime and a Decimal column gives
        /// DBNull and 5. The update flag is set once after all pairs.
        /// </summary>
        public static void AssignExtraValues1(string[] stringTableVal, string[] stringRowVal)
        {
            try
            {
                //Assign a set of specific string values to the row 
                if (objDataGridCurrent.SelectedItem is DataRowView)
                {
                    for (int intCounter = 0; intCounter < stringTableVal.Length; intCounter++)
                    {
                        // The target column is looked up before its type is read, so every name in
                        // stringRowVal must exist; a missing one stops the loop, and earlier pairs
                        // keep their values.
                        if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[stringRowVal[intCounter]].DataType.ToString() != "System.DateTime" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns[stringRowVal[intCounter]].DataType.ToString() != "System.Decimal")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringRowVal[intCounter]] = stringTableVal[intCounter];
                        }
                        else if (stringTableVal[intCounter] != "")
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringRowVal[intCounter]] = stringTableVal[intCounter];
                        }
                        else
                        {
                            ((DataRowView)objDataGridCurrent.SelectedItem).Row[stringRowVal[intCounter]] = System.DBNull.Value;
                        }
                    }

                    //set column updated
                    GsControlUpdated.boolUpdate = true;
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        public static void AssignColumnWarehouse()
        {
            DataRow[] drRows;
            try
            {
                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {
                    if (objDataTable.Columns.Contains("BEDC_ID_1") && objDataTable.Columns.Contains("BEDC_ID"))
                    {
                        // The Select filter needs a DML_INDICATOR column in each table that has
                        // both BEDC columns. If it is missing, the exception is caught and the
                        // remaining tables are not processed.
                        drRows = objDataTable.Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                        foreach (DataRow drChangedRow in drRows)
                        {
                            // Compared as strings, so DBNull and "" count as equal and such rows
                            // are left unchanged.
                            if (drChangedRow["BEDC_ID_1"].ToString() != drChangedRow["BEDC_ID"].ToString())
                            {
                                drChangedRow["BEDC_ID_1"] = drChangedRow["BEDC_ID"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
            finally
            {
                drRows = null;
            }
        }


        /// <summary>
        /// Sets column defaults in objDatasetTosave's t3 table from the given grid's selected row.
        /// Each listed column with a non-empty value becomes that t3 column's DefaultValue, so rows
        /// created in t3 afterwards start with it. An empty value leaves the earlier default in
        /// place. Each name must exist in both the selected row's table and t3, and the first
        /// failure stops the rest.
        /// </summary>
        public static void LocationDefaultValue(DataGrid objListView, string[] stringColumnNames)
        {
            try
            {
                if (objDatasetTosave != null && objListView.SelectedItem is DataRowView && stringColumnNames != null)
                {
                    foreach (string stringColumnName in stringColumnNames)
                    {
                        if (((DataRowView)objListView.SelectedItem).Row[stringColumnName].ToString().Length > 0)
                        {
                            // The default is stored as a string, and the DataColumn converts it to
                            // the column's type.
                            objDatasetTosave.Tables["t3"].Columns[stringColumnName].DefaultValue = ((DataRowView)objListView.SelectedItem).Row[stringColumnName].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }


        /// <summary>
        /// Same idea driven by t2's schema. Each t2 column that also exists in t3, is not DateTime
        /// or Decimal, and is not DML_INDICATOR or TRANS_STATUS becomes a t3 default when the
        /// selected row's value is non-empty. The selected row's table must contain every such
        /// column, and both t2 and t3 must exist in objDatasetTosave.
        /// </summary>
        public static void LocationDefaultValue(DataGrid objListView)
        {
            try
            {
                if (objDatasetTosave != null && objListView.SelectedItem is DataRowView && objDatasetTosave.Tables["t2"].Columns != null)
                {
                    foreach (DataColumn objDataColumn in objDatasetTosave.Tables["t2"].Columns)
                    {
                        // The type test uses t2's column, not t3's. DateTime and Decimal columns
                        // never receive a default here.
                        if (objDatasetTosave.Tables["t3"].Columns.Contains(objDataColumn.ColumnName) && objDataColumn.DataType.ToString() != "System.DateTime" && objDataColumn.DataType.ToString() != "System.Decimal")
                        {
                            if (objDataColumn.ColumnName != "DML_INDICATOR" && objDataColumn.ColumnName != "TRANS_STATUS")
                            {
                                // Empty values are skipped, so a blank field in the selected row
                                // keeps whatever default t3 already had.
                                if (((DataRowView)objListView.SelectedItem).Row[objDataColumn.ColumnName].ToString().Length > 0)
                                {
                                    objDatasetTosave.Tables["t3"].Columns[objDataColumn.ColumnName].DefaultValue = ((DataRowView)objListView.SelectedItem).Row[objDataColumn.ColumnName].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The first failure is shown and the remaining columns get no new default.
                ShowException(ex);
            }
        }
    }
}
