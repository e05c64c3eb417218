/*
 * Prepares the shared save dataset for rows that carry location settings, and builds the change
 * set that goes to saving. LocationSettings takes a row, or the grid's selected row when none is
 * passed. When that row's table lacks INV_BY_CURRENCY, it merges the columns of
 * objDataTableWMSSettings into tables t2 and t3 of objDatasetTosave and binds the t3 settings
 * columns to their parent row through the GrandChild relation. It also marks a qualifying row's
 * SETTINGS_FLAGS so that the first branch runs once per row. RemoveSettingsColumns works on a copy
 * of the same dataset: it recalculates weight and volume of inserted or updated t3 rows from
 * per-unit values and quantity, then returns only the changed rows. Both methods read static state
 * of the class (current page, grid, save dataset, settings table, lookup dataset) and report
 * errors through ShowException instead of throwing.
 */
using System;
using System.Windows;
using System.Data;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.ServiceModel;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {

        public static void LocationSettings(string stringCustomerID, DataRow objDataRowCurrent)
        {
            try
            {
                objPageCurrent.Tag.ToString().StartsWith("FOP0202");
                // A caller may pass null to mean the row under the grid cursor. A selection that
                // is not a DataRowView leaves the row null.
                if (objDataRowCurrent == null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                {
                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                }

                // Each Columns.Contains test comes before its indexer, so a missing column makes
                // the condition false instead of throwing. Example: BELOC_ID "L1", SETTINGS_FLAGS
                // "False", DML_INDICATOR "i" and a customer id "C9" pass, because the flag and
                // indicator are upper-cased before comparing. The same row with SETTINGS_FLAGS
                // "true" goes to the else branch.
                if (objDatasetLOV != null && objDataRowCurrent!=null && objDataRowCurrent.Table.Columns.Contains("BELOC_ID") && objDataRowCurrent["BELOC_ID"].ToString().Length > 0 && stringCustomerID != "" && objDataRowCurrent.Table.Columns.Contains("SETTINGS_FLAGS") && objDataRowCurrent["SETTINGS_FLAGS"].ToString().ToUpper() == "FALSE" && objDataRowCurrent.Table.Columns.Contains("DML_INDICATOR")
                    && (objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "I" || objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "DEFAULT"))
                {

                        #region No Column In Table
                        // Absence of INV_BY_CURRENCY from the row's table is taken as the sign
                        // that the settings columns have not been merged yet. Once that column is
                        // present, the whole merge is skipped.
                        if (!objDataRowCurrent.Table.Columns.Contains("INV_BY_CURRENCY"))
                        {
                            // Merge with MissingSchemaAction.Add adds every column of
                            // objDataTableWMSSettings that t2 lacks and merges its rows. With
                            // preserveChanges true, t2 keeps its current values where rows match.
                            if (!objDatasetTosave.Tables["t2"].Columns.Contains("INV_BY_CURRENCY"))
                            {
                                objDatasetTosave.Tables["t2"].Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                            }
                            // t3 is optional in this branch, so its merge and expression bindings
                            // are skipped when the dataset has no such table.
                            if (objDatasetTosave.Tables.Contains("t3"))
                            {
                                objDatasetTosave.Tables["t3"].Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                                // Each expression turns the t3 column into a computed, read-only
                                // value taken from the parent row reached through the relation
                                // named GrandChild, so child rows follow their parent's settings.
                                // That relation must exist in the dataset with t3 as its child;
                                // otherwise setting the expression fails and the catch below
                                // reports it.
                                objDatasetTosave.Tables["t3"].Columns["SHELF_LIFE_FLAG"].Expression = "Parent(GrandChild).SHELF_LIFE_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["LOT_NO_FLAG"].Expression = "Parent(GrandChild).LOT_NO_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["SERIAL_NO_FLAG"].Expression = "Parent(GrandChild).SERIAL_NO_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["BATCH_NO_FLAG"].Expression = "Parent(GrandChild).BATCH_NO_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["MFG_FLAG"].Expression = "Parent(GrandChild).MFG_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["VARIABLE_WEIGHT_FLAG"].Expression = "Parent(GrandChild).VARIABLE_WEIGHT_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["VARIABLE_VOLUME_FLAG"].Expression = "Parent(GrandChild).VARIABLE_VOLUME_FLAG";
                                objDatasetTosave.Tables["t3"].Columns["UOM_METHOD"].Expression = "Parent(GrandChild).UOM_METHOD";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_CURRENCY"].Expression = "Parent(GrandChild).INV_BY_CURRENCY";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_CURRENCY"].Expression = "Parent(GrandChild).INV_BY_CURRENCY";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_SUPPLIER"].Expression = "Parent(GrandChild).INV_BY_SUPPLIER";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_CUSTOMER"].Expression = "Parent(GrandChild).INV_BY_CUSTOMER";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_OWNER"].Expression = "Parent(GrandChild).INV_BY_OWNER";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_SP"].Expression = "Parent(GrandChild).INV_BY_SP";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_QTY_TYPE"].Expression = "Parent(GrandChild).INV_BY_QTY_TYPE";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_COLOR_ID"].Expression = "Parent(GrandChild).INV_BY_COLOR_ID";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_UNIT_PRICE"].Expression = "Parent(GrandChild).INV_BY_UNIT_PRICE";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_LENGTH"].Expression = "Parent(GrandChild).INV_BY_LENGTH";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_WIDTH"].Expression = "Parent(GrandChild).INV_BY_WIDTH";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_HEIGHT"].Expression = "Parent(GrandChild).INV_BY_HEIGHT";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_REVISION"].Expression = "Parent(GrandChild).INV_BY_REVISION";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_UOM"].Expression = "Parent(GrandChild).INV_BY_UOM";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_BL_NO"].Expression = "Parent(GrandChild).INV_BY_BL_NO";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_INVOICE_NO"].Expression = "Parent(GrandChild).INV_BY_INVOICE_NO";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_BONDED_LOT_NO"].Expression = "Parent(GrandChild).INV_BY_BONDED_LOT_NO";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_CONTAINER_NO"].Expression = "Parent(GrandChild).INV_BY_CONTAINER_NO";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_VESSEL_NAME"].Expression = "Parent(GrandChild).INV_BY_VESSEL_NAME";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_1"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_1";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_2"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_2";
                                objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_3"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_3";
                                objDatasetTosave.Tables["t3"].Columns["CYCLE_COUNT_DAYS"].Expression = "Parent(GrandChild).CYCLE_COUNT_DAYS";
                            }
                        }
                        string stringBeLocationID = objDataRowCurrent["BELOC_ID"].ToString();

                        
                        // Writing "true" makes the SETTINGS_FLAGS test above fail for this row on
                        // later calls, so the first branch is not entered for it again.
                        objDataRowCurrent["SETTINGS_FLAGS"] = "true";


                        #endregion

                }
                else
                {

                    #region No Column In Table
                    // This is the same merge as the first branch, for rows that did not qualify
                    // there. Here t3 must exist because it is merged without a check, and every
                    // expression below is guarded by Contains, so a settings column still absent
                    // from t3 stays a plain stored column.
                    if (!objDataRowCurrent.Table.Columns.Contains("INV_BY_CURRENCY"))
                    {
                        if (!objDatasetTosave.Tables["t2"].Columns.Contains("INV_BY_CURRENCY"))
                        {
                            objDatasetTosave.Tables["t2"].Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                        }
                        // t2 is merged only when it lacks INV_BY_CURRENCY, but t3 is merged on
                        // every pass through this block. The block itself is reached only while
                        // the row's table lacks INV_BY_CURRENCY.
                        objDatasetTosave.Tables["t3"].Merge(objDataTableWMSSettings, true, MissingSchemaAction.Add);
                        // The guard on each column keeps one missing column from stopping the
                        // remaining bindings. Each block touches a single column, so their order
                        // does not matter.
                        if (objDatasetTosave.Tables["t3"].Columns.Contains("SHELF_LIFE_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["SHELF_LIFE_FLAG"].Expression = "Parent(GrandChild).SHELF_LIFE_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("LOT_NO_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["LOT_NO_FLAG"].Expression = "Parent(GrandChild).LOT_NO_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("SERIAL_NO_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["SERIAL_NO_FLAG"].Expression = "Parent(GrandChild).SERIAL_NO_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("BATCH_NO_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["BATCH_NO_FLAG"].Expression = "Parent(GrandChild).BATCH_NO_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("MFG_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["MFG_FLAG"].Expression = "Parent(GrandChild).MFG_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("VARIABLE_WEIGHT_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["VARIABLE_WEIGHT_FLAG"].Expression = "Parent(GrandChild).VARIABLE_WEIGHT_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("VARIABLE_VOLUME_FLAG"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["VARIABLE_VOLUME_FLAG"].Expression = "Parent(GrandChild).VARIABLE_VOLUME_FLAG";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("UOM_METHOD"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["UOM_METHOD"].Expression = "Parent(GrandChild).UOM_METHOD";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_CURRENCY"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_CURRENCY"].Expression = "Parent(GrandChild).INV_BY_CURRENCY";
                        }
                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_CURRENCY"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_CURRENCY"].Expression = "Parent(GrandChild).INV_BY_CURRENCY";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_SUPPLIER"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_SUPPLIER"].Expression = "Parent(GrandChild).INV_BY_SUPPLIER";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_CUSTOMER"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_CUSTOMER"].Expression = "Parent(GrandChild).INV_BY_CUSTOMER";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_OWNER"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_OWNER"].Expression = "Parent(GrandChild).INV_BY_OWNER";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_SP"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_SP"].Expression = "Parent(GrandChild).INV_BY_SP";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_QTY_TYPE"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_QTY_TYPE"].Expression = "Parent(GrandChild).INV_BY_QTY_TYPE";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_COLOR_ID"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_COLOR_ID"].Expression = "Parent(GrandChild).INV_BY_COLOR_ID";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_UNIT_PRICE"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_UNIT_PRICE"].Expression = "Parent(GrandChild).INV_BY_UNIT_PRICE";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_LENGTH"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_LENGTH"].Expression = "Parent(GrandChild).INV_BY_LENGTH";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_WIDTH"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_WIDTH"].Expression = "Parent(GrandChild).INV_BY_WIDTH";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_HEIGHT"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_HEIGHT"].Expression = "Parent(GrandChild).INV_BY_HEIGHT";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_REVISION"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_REVISION"].Expression = "Parent(GrandChild).INV_BY_REVISION";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_UOM"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_UOM"].Expression = "Parent(GrandChild).INV_BY_UOM";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_BL_NO"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_BL_NO"].Expression = "Parent(GrandChild).INV_BY_BL_NO";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_INVOICE_NO"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_INVOICE_NO"].Expression = "Parent(GrandChild).INV_BY_INVOICE_NO";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_BONDED_LOT_NO"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_BONDED_LOT_NO"].Expression = "Parent(GrandChild).INV_BY_BONDED_LOT_NO";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_CONTAINER_NO"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_CONTAINER_NO"].Expression = "Parent(GrandChild).INV_BY_CONTAINER_NO";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_VESSEL_NAME"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_VESSEL_NAME"].Expression = "Parent(GrandChild).INV_BY_VESSEL_NAME";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_INV_ATTR_1"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_1"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_1";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_INV_ATTR_2"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_2"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_2";
                        }

                        if (objDatasetTosave.Tables["t3"].Columns.Contains("INV_BY_INV_ATTR_3"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["INV_BY_INV_ATTR_3"].Expression = "Parent(GrandChild).INV_BY_INV_ATTR_3";
                        }

                        // CYCLE_COUNT_DAYS is bound like the flag columns, so its t3 value also
                        // comes from the parent row.
                        if (objDatasetTosave.Tables["t3"].Columns.Contains("CYCLE_COUNT_DAYS"))
                        {
                            objDatasetTosave.Tables["t3"].Columns["CYCLE_COUNT_DAYS"].Expression = "Parent(GrandChild).CYCLE_COUNT_DAYS";
                        }
                    }
                    #endregion
                }


            }

            catch (ArgumentNullException objArgumentNullException)
            {
                // The ArgumentNullException handler must come before the general one, because C#
                // rejects a catch for a base type placed ahead of a derived one. Both handlers
                // report the error and let the method return normally, and any merges or
                // expressions applied before the failure stay in place.
                ShowException(objArgumentNullException);
                objArgumentNullException = null;

            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
            }
        }

        /// <summary>
        /// Builds the dataset to save. It deep-copies objDatasetTosave, recalculates t3 weights and
        /// volume unless the current page's Tag starts with FOP0104, and reduces the copy with
        /// GetChanges. Working on the copy leaves the bound dataset and its screen untouched.
        /// Callers must handle null, which comes back both on any error and when nothing has
        /// changed.
        /// </summary>
        public static DataSet RemoveSettingsColumns()
        {
            DataRow[] droChild = null;
            DataSet datSetCopy;
            try
            {
                // Copy duplicates schema, relations and rows together with their row states, and
                // GetChanges at the end depends on those states.
                datSetCopy = objDatasetTosave.Copy();
                if (!objPageCurrent.Tag.ToString().StartsWith("FOP0104"))
                {
                    // Only rows flagged for insert ("I") or update ("U") are recalculated. If the
                    // table has no DML_INDICATOR column, Select throws and the method returns
                    // null.
                    droChild = datSetCopy.Tables["t3"].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");
                    foreach (DataRow dro1 in droChild)
                    {
                        // All nine weight, volume and flag columns must exist before any
                        // recalculation happens on a row.
                        if (datSetCopy.Tables["t3"].Columns.Contains("VARIABLE_WEIGHT_FLAG") && datSetCopy.Tables["t3"].Columns.Contains("VARIABLE_VOLUME_FLAG") && datSetCopy.Tables["t3"].Columns.Contains("GROSS_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_GROSS_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_NET_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("NET_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("VOLUME") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_VOLUME") && datSetCopy.Tables["t3"].Columns.Contains("TARE_WEIGHT"))
                        {

                            // QTY takes priority, and UOM_QTY is used only when the table has no
                            // QTY column. If neither exists, gross, net and volume keep their
                            // current values.
                            if (datSetCopy.Tables["t3"].Columns.Contains("QTY"))
                            {
                                // A row whose VARIABLE_WEIGHT_FLAG is exactly "N" gets its total
                                // as per-unit weight times quantity. Example:
                                // ORIGINAL_GROSS_WEIGHT 2.5 and QTY 4 give GROSS_WEIGHT 10. A
                                // DBNull in either field makes Convert.ToDecimal throw, so the
                                // whole method returns null. Any other flag value leaves the
                                // entered weight as it is.
                                if (dro1["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("GROSS_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                {
                                    dro1["GROSS_WEIGHT"] = Convert.ToDecimal(dro1["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(dro1["QTY"]);
                                }
                                // Net weight follows the same flag. Example: ORIGINAL_NET_WEIGHT 2
                                // and QTY 4 give NET_WEIGHT 8.
                                if (dro1["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("NET_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                {
                                    dro1["NET_WEIGHT"] = Convert.ToDecimal(dro1["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(dro1["QTY"]);
                                }
                                // Volume depends on VARIABLE_VOLUME_FLAG, separately from the
                                // weight flag. Example: ORIGINAL_VOLUME 0.2 and QTY 4 give VOLUME
                                // 0.8.
                                if (dro1["VARIABLE_VOLUME_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("VOLUME") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_VOLUME"))
                                {
                                    dro1["VOLUME"] = Convert.ToDecimal(dro1["ORIGINAL_VOLUME"]) * Convert.ToDecimal(dro1["QTY"]);
                                }
                            }
                            else if (datSetCopy.Tables["t3"].Columns.Contains("UOM_QTY"))
                            {
                                // This is the same calculation with UOM_QTY as the multiplier.
                                // Example: ORIGINAL_GROSS_WEIGHT 1.5 and UOM_QTY 6 give
                                // GROSS_WEIGHT 9.
                                if (dro1["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("GROSS_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                {
                                    dro1["GROSS_WEIGHT"] = Convert.ToDecimal(dro1["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(dro1["UOM_QTY"]);
                                }
                                if (dro1["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("NET_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                {
                                    dro1["NET_WEIGHT"] = Convert.ToDecimal(dro1["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(dro1["UOM_QTY"]);
                                }
                                if (dro1["VARIABLE_VOLUME_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("VOLUME") && datSetCopy.Tables["t3"].Columns.Contains("ORIGINAL_VOLUME"))
                                {
                                    dro1["VOLUME"] = Convert.ToDecimal(dro1["ORIGINAL_VOLUME"]) * Convert.ToDecimal(dro1["UOM_QTY"]);
                                }
                            }
                            // Tare runs after the gross and net updates, so it uses the
                            // recalculated values. Example: gross 10 and net 8 give TARE_WEIGHT 2.
                            // It is also computed for "N" rows when neither quantity column
                            // exists, from whatever gross and net the row already holds.
                            if (dro1["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && datSetCopy.Tables["t3"].Columns.Contains("GROSS_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("NET_WEIGHT") && datSetCopy.Tables["t3"].Columns.Contains("TARE_WEIGHT"))
                            {
                                dro1["TARE_WEIGHT"] = Convert.ToDecimal(dro1["GROSS_WEIGHT"]) - Convert.ToDecimal(dro1["NET_WEIGHT"]);
                            }
                        }
                    }
                }
                // GetChanges keeps only rows whose RowState is Added, Modified or Deleted, and
                // returns null when the copy holds no such rows.
                return datSetCopy.GetChanges();
            }
            catch (ArgumentNullException objArgumentNullException)
            {
                // Both handlers report through ShowException before returning, and the handler
                // order follows the same base-type rule as in LocationSettings.
                ShowException(objArgumentNullException);
                objArgumentNullException = null;
                // On failure nothing is returned for saving.
                return null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                return null;
            }
            finally
            {
                // This runs on every exit, including the returns inside the catch blocks, and it
                // only clears the local array.
                droChild = null;
            }
        }

        /// <summary>
        /// Returns a constant string literal. It reads no state and has no other effect.
        /// </summary>
        public static string FrameworkVersion()
        {
            return "1.0.0.4";
        }

    }
}
