/*
 * Prepares the shared save dataset objDatasetTosave for display and for saving.
 * LoadSettingsColumns walks the rows of tables "t2" and "t3", fills each row's product or location
 * settings and then recalculates weight, volume and tare from per-unit values and quantity.
 * ADNProductSettings is one of those per-row settings steps. It merges the columns of
 * objDataTableADNSettings into the row's table and copies product flags from a profile row, taken
 * from a cached list-of-values table or fetched through clsListOfValues. RemoveSettingsColumns
 * works on a copy of the dataset: it repeats the recalculation for inserted and updated rows,
 * strips the helper and settings columns, and returns only the changed rows. All three methods
 * read static state shared across the partial class, such as the current page, the list-of-values
 * dataset and the settings tables.
 */
#region USING DIRECTIVES

using System;
using Evtaren.G8CLS.Proxy.ListOfValues;

using System.Data;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;

#endregion

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        #region REMOVE SETTINGS COLUMNS      

        /// <summary>
        /// Returns the changed rows of a recalculated, column-stripped copy of objDatasetTosave.
        /// Returns null if any exception is raised, after it is shown. DataSet.GetChanges also
        /// yields null when the copy has no added, modified or deleted rows, so callers get null in
        /// both cases.
        /// </summary>
        public static DataSet RemoveSettingsColumns(string stringCustomerID, bool boolADNSettings)
        {
            DataSet objDataSetChanges;
            DataRow[] objDataRowProducts = null;
            try
            {

                // All recalculation and column removal below applies only to this copy, so
                // objDatasetTosave keeps its settings columns.
                objDataSetChanges = objDatasetTosave.Copy();

                // Walks table indexes downward and stops before index 0, so the first table is
                // never touched. With five tables and boolADNSettings false it checks indexes 4,
                // 3, 2, 1; with boolADNSettings true it checks only indexes 2 and 1.
                for (int intI = (boolADNSettings == true ? 2 : objDataSetChanges.Tables.Count - 1); intI >= 1; intI--)
                {

                    // Table "t3" is processed in both modes, but "t2" only when boolADNSettings is
                    // false.
                    if ((objDataSetChanges.Tables[intI].TableName == "t2" && boolADNSettings == false) || objDataSetChanges.Tables[intI].TableName == "t3")
                    {
                        // Only rows whose DML_INDICATOR is 'I' or 'U' are recalculated. Other rows
                        // keep their stored weight and volume values.
                        objDataRowProducts = objDataSetChanges.Tables[intI].Select("DML_INDICATOR ='I' OR DML_INDICATOR ='U'");

                        foreach (DataRow objDataRowProduct in objDataRowProducts)
                        {
                            // All nine weight and volume columns must be present, or the table's
                            // rows are left as they are.
                            if (objDataSetChanges.Tables[intI].Columns.Contains("VARIABLE_WEIGHT_FLAG") && objDataSetChanges.Tables[intI].Columns.Contains("VARIABLE_VOLUME_FLAG")
                            && objDataSetChanges.Tables[intI].Columns.Contains("GROSS_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_GROSS_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_NET_WEIGHT")
                            && objDataSetChanges.Tables[intI].Columns.Contains("NET_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("VOLUME") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_VOLUME")
                            && objDataSetChanges.Tables[intI].Columns.Contains("TARE_WEIGHT"))
                            {
                                // QTY is used when present, and UOM_QTY only when QTY is absent.
                                // If neither column exists, the step skips straight to the tare
                                // calculation using the stored weights.
                                if (objDataSetChanges.Tables[intI].Columns.Contains("QTY"))
                                {
                                    // A VARIABLE_WEIGHT_FLAG of "N" means gross weight is the
                                    // per-unit value times quantity. For example, an
                                    // ORIGINAL_GROSS_WEIGHT of 2.5 with QTY 4 gives a GROSS_WEIGHT
                                    // of 10. A DBNull in either operand makes Convert.ToDecimal
                                    // throw, which ends the whole call in the catch below with a
                                    // null result.
                                    if (objDataRowProduct["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("GROSS_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                        objDataRowProduct["GROSS_WEIGHT"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(objDataRowProduct["QTY"]);

                                    if (objDataRowProduct["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("NET_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                        objDataRowProduct["NET_WEIGHT"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(objDataRowProduct["QTY"]);

                                    // Volume is governed by its own VARIABLE_VOLUME_FLAG, so a row
                                    // can have a fixed volume while its weight is variable, or the
                                    // reverse.
                                    if (objDataRowProduct["VARIABLE_VOLUME_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("VOLUME") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_VOLUME"))
                                        objDataRowProduct["VOLUME"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_VOLUME"]) * Convert.ToDecimal(objDataRowProduct["QTY"]);
                                }
                                else if (objDataSetChanges.Tables[intI].Columns.Contains("UOM_QTY"))
                                {
                                    // Same per-unit multiplication as the QTY branch, but using
                                    // UOM_QTY as the quantity.
                                    if (objDataRowProduct["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("GROSS_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                        objDataRowProduct["GROSS_WEIGHT"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(objDataRowProduct["UOM_QTY"]);

                                    if (objDataRowProduct["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("NET_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                        objDataRowProduct["NET_WEIGHT"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(objDataRowProduct["UOM_QTY"]);

                                    if (objDataRowProduct["VARIABLE_VOLUME_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("VOLUME") && objDataSetChanges.Tables[intI].Columns.Contains("ORIGINAL_VOLUME"))
                                        objDataRowProduct["VOLUME"] = Convert.ToDecimal(objDataRowProduct["ORIGINAL_VOLUME"]) * Convert.ToDecimal(objDataRowProduct["UOM_QTY"]);
                                }

                                // Tare is derived from the values just written. For example, a
                                // gross weight of 10 and a net weight of 8 give a tare of 2.
                                if (objDataRowProduct["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataSetChanges.Tables[intI].Columns.Contains("GROSS_WEIGHT")
                                && objDataSetChanges.Tables[intI].Columns.Contains("NET_WEIGHT") && objDataSetChanges.Tables[intI].Columns.Contains("TARE_WEIGHT"))
                                    objDataRowProduct["TARE_WEIGHT"] = Convert.ToDecimal(objDataRowProduct["GROSS_WEIGHT"]) - Convert.ToDecimal(objDataRowProduct["NET_WEIGHT"]);
                            }
                        }

                        // For each name in objArrayListColumnName, removes the three helper-column
                        // variants with the suffixes _FLAGS, _UISETTINGS and _FLAG. The Contains
                        // checks are needed because DataColumnCollection.Remove throws
                        // ArgumentException for a column that does not exist.
                        foreach (String ColumnName in objArrayListColumnName)
                        {
                            if (objDataSetChanges.Tables[intI].Columns.Contains(ColumnName + "_FLAGS"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove(ColumnName + "_FLAGS");
                            }
                            if (objDataSetChanges.Tables[intI].Columns.Contains(ColumnName + "_UISETTINGS"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove(ColumnName + "_UISETTINGS");
                            }
                            if (objDataSetChanges.Tables[intI].Columns.Contains(ColumnName + "_FLAG"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove(ColumnName + "_FLAG");
                            }
                        }
                        // In ADN mode the ISN_ID helper columns are dropped as well, since ISN_ID
                        // is handled separately from the names list.
                        if (boolADNSettings == true)
                        {
                            if (objDataSetChanges.Tables[intI].Columns.Contains("ISN_ID_FLAGS"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove("ISN_ID_FLAGS");
                            }
                            if (objDataSetChanges.Tables[intI].Columns.Contains("ISN_ID_UISETTINGS"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove("ISN_ID_UISETTINGS");
                            }
                            if (objDataSetChanges.Tables[intI].Columns.Contains("ISN_ID_FLAG"))
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove("ISN_ID_FLAG");
                            }
                        }
                        // Drops every column that the active settings table defines, keeping only
                        // SELECTION_UIFLAG and TRANS_STATUS. Because this runs after the weight
                        // step, any settings columns that step reads are still present while it
                        // runs.
                        foreach (DataColumn objDataColumn in (boolADNSettings == true ? objDataTableADNSettings.Columns : objDataTableWMSSettings.Columns))
                        {
                            if (objDataSetChanges.Tables[intI].Columns.Contains(objDataColumn.ColumnName) && objDataColumn.ColumnName != "SELECTION_UIFLAG" && objDataColumn.ColumnName != "TRANS_STATUS")
                            {
                                objDataSetChanges.Tables[intI].Columns.Remove(objDataColumn.ColumnName);
                            }
                        }

                    }

                }
                // Returns only the added, modified or deleted rows of the stripped copy.
                return objDataSetChanges.GetChanges();

            }

            catch (ArgumentNullException objException)
            {
                // ArgumentNullException gets the same handling as any other exception: it is shown
                // and null is returned.
                ShowException(objException);
                objException = null;
                return null;

            }

            catch (Exception objException)
            {
                // On any failure nothing is returned for saving.
                ShowException(objException);
                objException = null;
                return null;

            }

        }

        #endregion

        #region LOAD SETTINGS COLUMNS      

        /// <summary>
        /// Applies settings to every row of the target tables directly in objDatasetTosave, unlike
        /// the removal method, which works on a copy. It then recalculates weight, volume and tare
        /// on each row, whatever its DML_INDICATOR.
        /// </summary>
        public static void LoadSettingsColumns(String stringCustomerID, String stringSupplierID, Boolean boolADNSettings)
        {

            try
            {


                foreach (DataTable objDataTable in objDatasetTosave.Tables)
                {

                    // Table selection matches RemoveSettingsColumns: "t3" is processed always, and
                    // "t2" only outside ADN mode.
                    if ((objDataTable.TableName == "t2" && boolADNSettings == false) || objDataTable.TableName == "t3")
                    {
                        foreach (DataRow objDataRow in objDataTable.Rows)
                        {
                            // In ADN mode every row of "t3" is passed to ADNProductSettings
                            // instead of the product or location settings steps.
                            if (boolADNSettings == false)
                            {
                                // On pages whose Tag starts with FOP0101, FOP0126 or FOP0108, "t3"
                                // rows get product settings and "t2" rows get no settings call. On
                                // all other pages, "t3" rows get location settings and "t2" rows
                                // get product settings.
                                if ((!objPageCurrent.Tag.ToString().StartsWith("FOP0101")) && (!objPageCurrent.Tag.ToString().StartsWith("FOP0126") && !objPageCurrent.Tag.ToString().StartsWith("FOP0108")))
                                {
                                    if (objDataTable.TableName == "t3")
                                        LocationSettings(stringCustomerID, objDataRow);
                                    else
                                        ProductSettings(stringCustomerID, stringSupplierID, objDataRow);
                                }
                                else
                                {
                                    // On those pages "t2" rows still reach the weight
                                    // recalculation below; they only skip the settings lookup.
                                    if (objDataTable.TableName == "t3")
                                        ProductSettings(stringCustomerID, stringSupplierID, objDataRow);
                                }
                            }
                            else
                                ADNProductSettings(stringCustomerID, stringSupplierID, objDataRow);


                            // This is the same recalculation as in RemoveSettingsColumns. It runs
                            // after the settings call, so the ORIGINAL_* values that
                            // ADNProductSettings has just filled in are used for this same row.
                            if (objDataTable.Columns.Contains("VARIABLE_WEIGHT_FLAG") && objDataTable.Columns.Contains("VARIABLE_VOLUME_FLAG")
                            && objDataTable.Columns.Contains("GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_NET_WEIGHT")
                            && objDataTable.Columns.Contains("NET_WEIGHT") && objDataTable.Columns.Contains("VOLUME") && objDataTable.Columns.Contains("ORIGINAL_VOLUME")
                            && objDataTable.Columns.Contains("TARE_WEIGHT"))
                            {
                                // Again QTY takes precedence over UOM_QTY. For example, an
                                // ORIGINAL_NET_WEIGHT of 1.5 with a UOM_QTY of 6 and no QTY column
                                // gives a NET_WEIGHT of 9.
                                if (objDataTable.Columns.Contains("QTY"))
                                {
                                    if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                        objDataRow["GROSS_WEIGHT"] = Convert.ToDecimal(objDataRow["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(objDataRow["QTY"]);

                                    if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("NET_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                        objDataRow["NET_WEIGHT"] = Convert.ToDecimal(objDataRow["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(objDataRow["QTY"]);

                                    if (objDataRow["VARIABLE_VOLUME_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("VOLUME") && objDataTable.Columns.Contains("ORIGINAL_VOLUME"))
                                        objDataRow["VOLUME"] = Convert.ToDecimal(objDataRow["ORIGINAL_VOLUME"]) * Convert.ToDecimal(objDataRow["QTY"]);
                                }
                                else if (objDataTable.Columns.Contains("UOM_QTY"))
                                {
                                    if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("GROSS_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                        objDataRow["GROSS_WEIGHT"] = Convert.ToDecimal(objDataRow["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDecimal(objDataRow["UOM_QTY"]);

                                    if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("NET_WEIGHT") && objDataTable.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                        objDataRow["NET_WEIGHT"] = Convert.ToDecimal(objDataRow["ORIGINAL_NET_WEIGHT"]) * Convert.ToDecimal(objDataRow["UOM_QTY"]);

                                    if (objDataRow["VARIABLE_VOLUME_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("VOLUME") && objDataTable.Columns.Contains("ORIGINAL_VOLUME"))
                                        objDataRow["VOLUME"] = Convert.ToDecimal(objDataRow["ORIGINAL_VOLUME"]) * Convert.ToDecimal(objDataRow["UOM_QTY"]);
                                }

                                // Tare is recomputed as gross minus net from the values written
                                // just above, when the weight is not variable.
                                if (objDataRow["VARIABLE_WEIGHT_FLAG"].ToString() == "N" && objDataTable.Columns.Contains("GROSS_WEIGHT")
                                && objDataTable.Columns.Contains("NET_WEIGHT") && objDataTable.Columns.Contains("TARE_WEIGHT"))
                                    objDataRow["TARE_WEIGHT"] = Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]) - Convert.ToDecimal(objDataRow["NET_WEIGHT"]);
                            }

                        }

                    }

                }


            }

            catch (Exception objException)
            {
                // Rows processed before the failure keep their updated settings and weights,
                // because the work is not done on a copy.
                ShowException(objException);
                objException = null;
            }
        }
        #endregion

        #region ADN Product Settings

        /// <summary>
        /// Fills one row's product flags from a matching product profile. It acts only on new rows
        /// ("I" or "DEFAULT") whose SETTINGS_FLAGS is still false and that have a BEI_ID and a
        /// non-empty customer. Other rows only receive the merged settings columns when those are
        /// missing.
        /// </summary>
        public static void ADNProductSettings(String stringCustomerID, String SupplierID, DataRow objDataRowCurrent)
        {

            String stringProductID;
            String stringEntity = null;
            DataSet objDataset;
            DataRow[] objDataRowPWLTransaction = null;
            int intCount;

            try
            {

                // When no row is passed, the DataGrid's selected row is used instead. If nothing
                // usable is selected the row stays null and the main branch below is skipped.
                if (objDataRowCurrent == null && objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView)
                    objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;

                // Builds the extra filter used only by the SumOfGrpProducts lookup, based on the
                // ITEM value in the first "WMS Settings" row. For example, "CUS" with customer C1
                // gives "' AND BECUS_ID ='C1'", which closes the quote opened after BEI_ID. Any
                // other code leaves stringEntity null.
                if (objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "CUS")
                    stringEntity = "' AND BECUS_ID ='" + stringCustomerID + "'";
                else if (objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "SUP")
                    stringEntity = "' AND BESUP_ID ='" + SupplierID + "'";
                else if (objDatasetSAP.Tables["WMS Settings"].Rows[0]["ITEM"].ToString().ToUpper() == "BE")
                    stringEntity = "";

                // SETTINGS_FLAGS is compared in upper case, so both "false" and "False" qualify.
                // Also, at least one of the three page profile tables must exist in objDatasetLOV.
                if (objDatasetLOV != null && objDataRowCurrent != null && (objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") || objDatasetLOV.Tables.Contains("FOP0214ProductProfiles") || objDatasetLOV.Tables.Contains("FOP0216ProductProfiles")) && objDataRowCurrent.Table.Columns.Contains("BEI_ID") && objDataRowCurrent["BEI_ID"].ToString().Length > 0 && stringCustomerID != "" && objDataRowCurrent["SETTINGS_FLAGS"].ToString().ToUpper() == "FALSE" && (objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "I" || objDataRowCurrent["DML_INDICATOR"].ToString().ToUpper() == "DEFAULT"))
                {
                    // Merge with MissingSchemaAction.Add adds the settings table's missing columns
                    // and also any rows it holds. ENFORCE_BY_CURRENCY is the column tested to
                    // decide whether to merge, so the merge runs at most once per table as long as
                    // the settings table supplies that column.
                    if (!objDataRowCurrent.Table.Columns.Contains("ENFORCE_BY_CURRENCY"))
                    {
                        objDataRowCurrent.Table.Merge(objDataTableADNSettings, true, MissingSchemaAction.Add);
                    }
                    stringProductID = objDataRowCurrent["BEI_ID"].ToString();
                    // The row is marked before the lookup, so it is not looked up again even if no
                    // profile is found or the lookup fails.
                    objDataRowCurrent["SETTINGS_FLAGS"] = "true";


                    // The first picking rule set to "Y" decides the source, tested in the order
                    // PICK_BY_ORDERS, PICK_BY_ITEMS, then PICK_BY_GRP_ORDERS. A null
                    // objDataRowRules takes the first branch.
                    if (objDataRowRules == null || objDataRowRules["PICK_BY_ORDERS"].ToString() == "Y")
                    {
                        // A cached profile table for the current page (FOP0201, FOP0214 or
                        // FOP0216) is preferred when it has rows. It is filtered locally by
                        // product ID and customer.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") && objDatasetLOV.Tables["FOP0201ProductProfiles"].Rows.Count > 0)
                            objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0201ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0214") && objDatasetLOV.Tables.Contains("FOP0214ProductProfiles") && objDatasetLOV.Tables["FOP0214ProductProfiles"].Rows.Count > 0)
                            objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0214ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                        else if (objPageCurrent.Tag.ToString().StartsWith("FOP0216") && objDatasetLOV.Tables.Contains("FOP0216ProductProfiles") && objDatasetLOV.Tables["FOP0216ProductProfiles"].Rows.Count > 0)
                            objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0216ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                        else
                        {

                            // With no cached table, the product is fetched through the service.
                            // The server-side filter compares in upper case and doubles any single
                            // quotes in the ID. The call also overwrites the shared stringStatus
                            // and stringResult fields.
                            objListOfValues = new clsListOfValues(ServiceSettings());
                            objDataset = objListOfValues.ReterivePIProductsR1V1(stringCustomerID, "", " AND (Upper(ISN.BEI_ID) = Upper('" + stringProductID.Replace("'", "''") + "'))", "", 1, 2, out intCount, out stringStatus, out stringResult);
                            // The service result is filtered again locally on ID and customer, the
                            // same way the cached tables are.
                            objDataRowPWLTransaction = objDataset.Tables[0].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                        }
                    }
                    else if (objDataRowRules == null || objDataRowRules["PICK_BY_ITEMS"].ToString() == "Y")
                    {
                        // For item picking, the cached "UserProducts" table is used when it has
                        // rows; otherwise the application products list is queried below.
                        if (objDatasetLOV.Tables.Contains("UserProducts") && objDatasetLOV.Tables["UserProducts"].Rows.Count > 0)
                            objDataRowPWLTransaction = objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                        else
                        {

                            objListOfValues = new clsListOfValues(ServiceSettings());
                            objDataset = objListOfValues.ApplicationProductsLOVR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID.Replace("'", "''") + "'))", "", 1, 2, out intCount, out stringStatus, out stringResult);
                            objDataRowPWLTransaction = objDataset.Tables[0].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                        }

                    }
                    else if (objDataRowRules == null || objDataRowRules["PICK_BY_GRP_ORDERS"].ToString() == "Y")
                    {
                        // Group-order profiles are matched on BEI_ID plus the entity clause built
                        // above. When that clause is null or empty, only the closing quote is
                        // appended, so the filter becomes "BEI_ID ='P9'".
                        if (objDatasetLOV.Tables.Contains("SumOfGrpProducts") && objDatasetLOV.Tables["SumOfGrpProducts"].Rows.Count > 0)
                            objDataRowPWLTransaction = objDatasetLOV.Tables["SumOfGrpProducts"].Select("BEI_ID ='" + stringProductID + (String.IsNullOrEmpty(stringEntity) ? "'" : stringEntity));
                        else
                        {

                            objListOfValues = new clsListOfValues(ServiceSettings());
                            // The service call needs BEDC_ID from the selected row of the current
                            // page's "datagridLevel1" grid. If that grid or its selection is
                            // absent, the general catch handles the failure, and the row stays
                            // marked with no flags copied.
                            objDataset = objListOfValues.ReteriveSumOfGrpProductsR1V1(stringCustomerID, null, ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString(), null, "WO", "OUT", " AND (Upper(ISN.BEI_ID) = Upper('" + stringProductID.Replace("'", "''") + "'))", 1, 2, out intCount, out stringStatus, out stringResult);
                            // The local filter on fetched group rows uses the customer rather than
                            // the entity clause.
                            objDataRowPWLTransaction = objDataset.Tables[0].Select("BEI_ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                        }

                    }
                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") && objDatasetLOV.Tables.Contains("FOP0201ProductProfiles") && objDatasetLOV.Tables["FOP0201ProductProfiles"].Rows.Count > 0)
                        objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0201ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0214") && objDatasetLOV.Tables.Contains("FOP0214ProductProfiles") && objDatasetLOV.Tables["FOP0214ProductProfiles"].Rows.Count > 0)
                        objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0214ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                    else if (objPageCurrent.Tag.ToString().StartsWith("FOP0216") && objDatasetLOV.Tables.Contains("FOP0216ProductProfiles") && objDatasetLOV.Tables["FOP0216ProductProfiles"].Rows.Count > 0)
                        objDataRowPWLTransaction = objDatasetLOV.Tables["FOP0216ProductProfiles"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                    else
                    {

                        // This fallback filters on plain ID on the server, whereas the
                        // PICK_BY_ORDERS fetch filters on ISN.BEI_ID.
                        objListOfValues = new clsListOfValues(ServiceSettings());
                        objDataset = objListOfValues.ReterivePIProductsR1V1(stringCustomerID, "", " AND (Upper(ID) = Upper('" + stringProductID.Replace("'", "''") + "'))", "", 1, 2, out intCount, out stringStatus, out stringResult);
                        objDataRowPWLTransaction = objDataset.Tables[0].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");

                    }
                    // Only the first matching profile row is used. With no match, the row's flags
                    // keep their previous values.
                    if (objDataRowPWLTransaction != null && objDataRowPWLTransaction.Length > 0)
                    {
                        // The eight flag columns are copied unconditionally, so both tables must
                        // have them; if one is missing, DataRow throws and the general catch
                        // handles it.
                        objDataRowCurrent["LOT_NO_FLAG"] = objDataRowPWLTransaction[0]["LOT_NO_FLAG"].ToString();
                        objDataRowCurrent["SERIAL_NO_FLAG"] = objDataRowPWLTransaction[0]["SERIAL_NO_FLAG"].ToString();
                        objDataRowCurrent["BATCH_NO_FLAG"] = objDataRowPWLTransaction[0]["BATCH_NO_FLAG"].ToString();
                        objDataRowCurrent["VARIABLE_WEIGHT_FLAG"] = objDataRowPWLTransaction[0]["VARIABLE_WEIGHT_FLAG"].ToString();
                        objDataRowCurrent["VARIABLE_VOLUME_FLAG"] = objDataRowPWLTransaction[0]["VARIABLE_VOLUME_FLAG"].ToString();
                        objDataRowCurrent["UOM_METHOD"] = objDataRowPWLTransaction[0]["UOM_METHOD"].ToString();
                        objDataRowCurrent["MFG_FLAG"] = objDataRowPWLTransaction[0]["MFG_FLAG"].ToString();
                        objDataRowCurrent["SHELF_LIFE_FLAG"] = objDataRowPWLTransaction[0]["SHELF_LIFE_FLAG"].ToString();
                        // Optional columns are copied only when both tables have them.
                        if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_QTY_AVAILABLE") && objDataRowPWLTransaction[0].Table.Columns.Contains("QTY_AVAILABLE"))
                            objDataRowCurrent["ORIGINAL_QTY_AVAILABLE"] = objDataRowPWLTransaction[0]["QTY_AVAILABLE"].ToString();

                        // The profile's weights and volume become the ORIGINAL_* per-unit basis
                        // that the recalculation in LoadSettingsColumns multiplies by quantity.
                        if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT") && objDataRowPWLTransaction[0].Table.Columns.Contains("GROSS_WEIGHT"))
                            objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"] = objDataRowPWLTransaction[0]["GROSS_WEIGHT"].ToString();

                        if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT") && objDataRowPWLTransaction[0].Table.Columns.Contains("NET_WEIGHT"))
                            objDataRowCurrent["ORIGINAL_NET_WEIGHT"] = objDataRowPWLTransaction[0]["NET_WEIGHT"].ToString();

                        if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME") && objDataRowPWLTransaction[0].Table.Columns.Contains("VOLUME"))
                            objDataRowCurrent["ORIGINAL_VOLUME"] = objDataRowPWLTransaction[0]["VOLUME"].ToString();

                    }

                }

                else if (!objDataRowCurrent.Table.Columns.Contains("INV_BY_CURRENCY"))
                {
                    objDataRowCurrent.Table.Merge(objDataTableADNSettings, true, MissingSchemaAction.Add);
                }

            }

            catch (ArgumentNullException objException)
            {
                // Failures are shown rather than rethrown, so a caller looping over rows continues
                // with the next row.
                ShowException(objException);
                objException = null;
            }

            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;

            }
            finally
            {
                // Releases the reference to the matched profile rows on every exit path.
                objDataRowPWLTransaction = null;

            }
        }

        #endregion
    }
}
