/*
 * Weight, quantity and price rules for the data-entry grids of the current page, plus serial
 * numbering, control locking, save confirmation and list-of-values retrieval. All of it works on
 * shared state inherited from CommonFunctions: the current page and its Tag, the current grid and
 * its selected row, the current text box, and the stringStatus/stringResult pair that every
 * service call fills. Weight methods split stock weights in proportion to a quantity or derive
 * tare as gross minus net, writing results straight into the selected DataRow. Check methods
 * return true when an entry is rejected, after showing a system message. Exceptions are shown to
 * the user, and the method then returns a default instead of rethrowing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Evtaren.G8CLS.ClientLibrary;
using Evtaren.UserControls;
using System.Reflection;

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// Place under application specific validation related functionalities
    /// </summary>
    public partial class GSValidatation : CommonFunctions
    {
        /// <summary>
        /// Set by TempConfirmSaveChange: false after a confirmed save, and true when the user
        /// answers No or Cancel or there is nothing to save.
        /// </summary>
        public static bool boolUpdateRebateAmnt = false;
        #region Calculations

        /// <summary>
        /// This function will calculate GWN weight for fast moving or slow moving
        /// </summary>
        /// <param name="objDataRow">current selected data row in respective datagrid</param>
        /// <param name="stringColumnName">text which entered into respective gs textbox</param>
        public static void GWNWCalculationFastMoving(System.Data.DataRow objDataRow, string stringColumnName)
        {
            // Falls back to the lookup's QTY_2 value, which is copied to the row when the entered
            // QTY is out of range.
            decimal quantity = 0;
            decimal qty;
            decimal gWeight;
            decimal nWeight;
            decimal tWeight;
            DataSet objds = null;
            int resultCount;
            string objArg = null;
            string objArg1 = null;
            string objCol2value = null;

            try
            {
                // A new list-of-values proxy is built on each call from the current
                // ServiceSettings().
                Proxy.ListOfValues.clsListOfValues objProxylov = new Proxy.ListOfValues.clsListOfValues(ServiceSettings());
                // Pages whose Tag starts with FOP01 or FFR0102 are skipped entirely, and only the
                // tags listed on the next test get a calculation.
                if (!objPageCurrent.Tag.ToString().StartsWith("FOP01") && !objPageCurrent.Tag.ToString().StartsWith("FFR0102"))
                {
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603") || objPageCurrent.Tag.ToString().StartsWith("FOP0203") || objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0311") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                    {
                        // Every page admitted by the outer test except FOP0203 takes the stock
                        // lookup here; FOP0203 is handled below.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603") || objPageCurrent.Tag.ToString().StartsWith("FWM0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0311") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                        {
                            // The lookup key depends on the page and the grid being edited: ISN_ID
                            // for FWM0303/FWM0312 on the level 3 grid and for FWM0311 on the level
                            // 2 grid, and REFERENCE_8 for the other pages on the level 2 grid. On
                            // any other grid, objArg and objCol2value stay null but the lookup
                            // still runs.
                            if ((objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                                && objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel3") as DataGrid).Name)
                            {
                                objArg = objDataRow["ISN_ID"].ToString();
                                objCol2value = objDataRow["LOT_NO"].ToString();
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                            {
                                if (objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel2") as DataGrid).Name)
                                {
                                    objArg = objDataRow["ISN_ID"].ToString();
                                    objCol2value = objDataRow["LOT_NO"].ToString();
                                }
                            }
                            else
                            {
                                if (objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel2") as DataGrid).Name)
                                {
                                    objArg = objDataRow["REFERENCE_8"].ToString();
                                    objCol2value = objDataRow["LOT_NO"].ToString();
                                }
                            }

                            // Asks for the stock held for this key and lot, records 1 to 2.
                            // stringStatus and stringResult are the shared fields tested below.
                            objds = objProxylov.RetrieveInventoryQtyDetailsLOVR1V1(objArg, objCol2value, "", null, 1, 2, out resultCount, out stringStatus, out stringResult);
                        }
                        else if (
                                   objPageCurrent.Tag.ToString().StartsWith("FOP0203")
                                && (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView
                                )
                        {
                            // For FOP0203 the key comes from the row selected in the level 1 grid
                            // rather than from the edited row, and the lot is passed as an extra
                            // condition.
                            objArg = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView).Row["BEDC_ID"].ToString();
                            objCol2value = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView).Row["PIL_ID"].ToString();
                            objArg1 = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as System.Data.DataRowView).Row["EXT_SYS_REF_NO"].ToString();
                            // Single quotes in LOT_NO are doubled so that the lot stays inside the
                            // quoted literal of the condition text.
                            objds = objProxylov.RetrievePickingWarehouseRefItemsLOVR1V1(objArg, objCol2value, objArg1, "AND (pili.lot_no = Upper('" + objDataRow["LOT_NO"].ToString().Replace("'", "''") + "'))", null, 1, 2, out resultCount, out stringStatus, out stringResult);
                        }

                        // Only the first returned row is used. A successful lookup that returns no
                        // rows leaves the edited row unchanged.
                        if (stringStatus == "SUCCESS" && objds != null && objds.Tables[0].Rows.Count > 0)
                        {
                            // The reference quantity is the allocated quantity on FOP0203 and the
                            // quantity in location on every other page.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                            {
                                qty = Convert.ToDecimal(objds.Tables[0].Rows[0]["QTY_ALLOCATED"].ToString());

                            }
                            else
                            {
                                qty = Convert.ToDecimal(objds.Tables[0].Rows[0]["QTY_IN_LOCATION"].ToString());

                            }
                            gWeight = Convert.ToDecimal(objds.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                            nWeight = Convert.ToDecimal(objds.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                            tWeight = Convert.ToDecimal(objds.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                            quantity = Convert.ToDecimal(objds.Tables[0].Rows[0]["QTY_2"].ToString());

                            // The row must have GROSS_WEIGHT and NET_WEIGHT columns even on
                            // FWM0311, which writes to the TO_ columns instead.
                            if (objDataRow.Table.Columns.Contains("GROSS_WEIGHT") && objDataRow.Table.Columns.Contains("NET_WEIGHT"))
                            {
                                // An entered QTY from 0 up to the reference quantity scales each
                                // weight by weight per unit. For example, a lookup with 20 units,
                                // gross 100, net 80 and tare 20, and an entered QTY of 5, gives
                                // gross 25, net 20 and tare 5.
                                if (System.Convert.ToDecimal(objDataRow["QTY"].ToString()) >= 0 && System.Convert.ToDecimal(objDataRow["QTY"].ToString()) <= qty)
                                {
                                    // FWM0311 keeps the computed weights in the TO_ columns and
                                    // leaves GROSS_WEIGHT, NET_WEIGHT and TARE_WEIGHT as they are.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                                    {
                                        objDataRow["TO_GROSS_WEIGHT"] = (gWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());
                                        objDataRow["TO_NET_WEIGHT"] = (nWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());
                                        objDataRow["TO_TARE_WEIGHT"] = (tWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());
                                    }
                                    else
                                    {
                                        objDataRow["GROSS_WEIGHT"] = (gWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());
                                        objDataRow["NET_WEIGHT"] = (nWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());
                                        objDataRow["TARE_WEIGHT"] = (tWeight / qty) * Convert.ToDecimal(objDataRow["QTY"].ToString());

                                    }
                                }
                                else
                                {

                                    // When QTY is negative or above the reference quantity, the
                                    // row gets the full looked-up weights and its quantity is
                                    // reset to the reference quantity before the message is shown.
                                    if (objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                                    {
                                        objDataRow["TO_GROSS_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                                        objDataRow["TO_NET_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                                        objDataRow["TO_TARE_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                        objDataRow["TO_TARE_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                        objDataRow["TO_QTY_1"] = qty;
                                    }
                                    else
                                    {
                                        objDataRow["GROSS_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                                        objDataRow["NET_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                                        objDataRow["TARE_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                        objDataRow["TARE_WEIGHT"] = Convert.ToDecimal(objds.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                        objDataRow["QTY"] = qty;
                                        // QTY_2 is reset together with QTY, from the lookup row's
                                        // QTY_2.
                                        objDataRow["QTY_2"] = quantity;
                                    }

                                    CommonFunctions.ShowSystemMessage("SYS_MSG_CLS_00205", "Could not enter qty more than the available Qty");
                                }
                            }
                        }
                        else
                        {
                            // A failed call reports the service's own message from stringResult.
                            if (stringStatus != "SUCCESS")
                            {
                                ShowErrorMessage(stringResult);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// This function will check that the tare or net weight entered does not exceed
        /// Gross weigth
        /// </summary>
        /// <param name="objGsTextBox">text box holding the entered weight</param>
        /// <returns>true when the entered weight is not accepted</returns>
        public static bool CheckWeight(GsTextBox objGsTextBox)
        {
            // Returns true when the entered tare or net weight is above the row's gross weight,
            // after showing a message and selecting the text so the user can retype it. Equal
            // values are accepted.
            decimal decimalValue;
            System.Data.DataRow objDataRow = null;
            try
            {
                // Nothing is checked while boolFind is set.
                if (ValidatationLibrary.GSValidatation.boolFind != true)
                {
                    {
                        if (ClientLibrary.CommonFunctions.objDataGridCurrent != null)
                        {

                            if (ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem != null && ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem is System.Data.DataRowView)
                            {
                                objDataRow = (ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row;
                                // The check runs only on rows that carry all three weight columns.
                                // Other rows, or no DataRowView selection, are accepted.
                                if (objDataRow.Table.Columns.Contains("TARE_WEIGHT") && objDataRow.Table.Columns.Contains("GROSS_WEIGHT") && objDataRow.Table.Columns.Contains("NET_WEIGHT"))
                                {

                                    // The text box Tag names the column being edited. A Tag other
                                    // than TARE_WEIGHT or NET_WEIGHT is accepted without a check.
                                    if (objGsTextBox.Tag.ToString() == "TARE_WEIGHT")
                                    {
                                        // An empty gross weight or non-numeric text skips the
                                        // check. For example, a tare of 12 against a gross of 10
                                        // is rejected, and a tare of 10 is accepted.
                                        if (objDataRow["GROSS_WEIGHT"].ToString() != "" && decimal.TryParse(objGsTextBox.Text.Trim(), out decimalValue) && decimalValue > Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]))
                                        {
                                            ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00063", objGsTextBox.GsFieldName.ToString().Replace(":", ""), "Gross weight", "should be lesser than");
                                            CommonFunctions.objTextBoxCurrent.SelectAll();
                                            return true;
                                        }
                                    }
                                    else if (objGsTextBox.Tag.ToString() == "NET_WEIGHT")
                                    {
                                        if (objDataRow["GROSS_WEIGHT"].ToString() != "" && decimal.TryParse(objGsTextBox.Text.Trim(), out decimalValue) && decimalValue > Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]))
                                        {
                                            ClientLibrary.CommonFunctions.ShowSystemMessage("SYS_MSG_00063", objGsTextBox.GsFieldName.ToString().Replace(":", ""), "Gross weight", "should be lesser than");
                                            CommonFunctions.objTextBoxCurrent.SelectAll();
                                            return true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                return false;
            }

            catch (Exception e)
            {
                ShowException(e);
                e = null;
                // An exception counts as a rejection, so the entry is not accepted.
                return true;
            }
            finally
            {
                objDataRow = null;
            }
        }

        /// <summary>
        /// Recomputes tare from values already stored in objDataRow rather than from a text box.
        /// stringColumnName says which one changed: GROSS_WEIGHT means gross was edited, and any
        /// other name is treated as a net edit. For example, gross "20" with net 18 stores gross 20
        /// and tare 2. When the order gross ≥ net does not hold, nothing is written and no message
        /// is shown.
        /// </summary>
        public static void CalculateTareWeightFastMoving(DataRow objDataRow, string stringColumnName)
        {
            decimal result = 0;
            try
            {
                // A null row, or a row lacking any of the three weight columns, is left unchanged.
                if (objDataRow != null && objDataRow.Table.Columns.Contains("TARE_WEIGHT") && objDataRow.Table.Columns.Contains("GROSS_WEIGHT") && objDataRow.Table.Columns.Contains("NET_WEIGHT"))
                {

                    if (stringColumnName.ToString() == "GROSS_WEIGHT")
                    {
                        if (objDataRow["NET_WEIGHT"].ToString() != "" && decimal.TryParse(objDataRow["GROSS_WEIGHT"].ToString(), out result) && result >= Convert.ToDecimal(objDataRow["NET_WEIGHT"]))
                        {
                            // Writes back the parsed decimal, so the column holds the number
                            // rather than the text it was parsed from.
                            objDataRow["GROSS_WEIGHT"] = result;
                            objDataRow["TARE_WEIGHT"] = result - Convert.ToDecimal(objDataRow["NET_WEIGHT"]);
                        }
                    }
                    else
                    {
                        if (objDataRow["GROSS_WEIGHT"].ToString() != "" && decimal.TryParse(objDataRow["NET_WEIGHT"].ToString(), out result) && result <= Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]))
                        {
                            objDataRow["NET_WEIGHT"] = result;
                            objDataRow["TARE_WEIGHT"] = Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]) - result;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }

        /// <summary>
        /// This function will calculate tare weight where more than data entry is at grid level based on GWN
        /// Gross weight
        /// Net Weight
        /// </summary>
        /// <param name="objGsTextBox">text box holding the entered weight</param>
        public static void CalculateTareWeightForMegreLot(GsTextBox objGsTextBox)
        {
            // Works on the TO_ weight columns of the selected row, using the value typed in the
            // text box. A Tag of TO_GROSS_WEIGHT means gross was edited, and any other Tag is
            // treated as net.
            DataRow objDataRow = null;
            try
            {
                if (CommonFunctions.objDataGridCurrent != null)
                {

                    if (CommonFunctions.objDataGridCurrent.SelectedItem != null && CommonFunctions.objDataGridCurrent.SelectedItem is System.Data.DataRowView)
                    {
                        objDataRow = (CommonFunctions.objDataGridCurrent.SelectedItem as System.Data.DataRowView).Row;
                        if (objDataRow.Table.Columns.Contains("TO_TARE_WEIGHT") && objDataRow.Table.Columns.Contains("TO_GROSS_WEIGHT") && objDataRow.Table.Columns.Contains("TO_NET_WEIGHT"))
                        {
                            Decimal value;
                            if (objGsTextBox.Tag.ToString() == "TO_GROSS_WEIGHT")
                            {
                                // A gross below the stored net, or unparseable text, writes
                                // nothing. For example, gross 50 with net 45 gives tare 5.
                                if (objDataRow["TO_NET_WEIGHT"].ToString() != "" && decimal.TryParse(objGsTextBox.Text.Trim(), out value) && value >= Convert.ToDecimal(objDataRow["TO_NET_WEIGHT"]))
                                {
                                    objDataRow["TO_GROSS_WEIGHT"] = value;
                                    objDataRow["TO_TARE_WEIGHT"] = value - Convert.ToDecimal(objDataRow["TO_NET_WEIGHT"]);
                                }
                            }
                            else
                            {
                                // A net above the stored gross writes nothing. For example, net 30
                                // with gross 32 gives tare 2.
                                if (objDataRow["TO_GROSS_WEIGHT"].ToString() != "" && decimal.TryParse(objGsTextBox.Text.Trim(), out value) && value <= Convert.ToDecimal(objDataRow["TO_GROSS_WEIGHT"]))
                                {
                                    objDataRow["TO_NET_WEIGHT"] = value;
                                    objDataRow["TO_TARE_WEIGHT"] = Convert.ToDecimal(objDataRow["TO_GROSS_WEIGHT"]) - value;
                                }
                            }
                        }

                    }
                }
            }

            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
            finally
            {
                objDataRow = null;
            }
        }

        #endregion

        #region Serial Number Generation

        /// <summary>
        /// This function will generate the serial number in gs data grids
        /// </summary>
        /// <param name="objDataTable">table holding the rows</param>
        /// <param name="stringField">serial number column</param>
        /// <param name="objListview">grid showing the rows</param>
        /// <param name="stringParentName">parent key column</param>
        /// <param name="stringParentValue">parent key value</param>
        /// <returns>the next serial number</returns>
        public static string SerialNoGenerator(DataTable objDataTable, string stringField, DataGrid objListview, string stringParentName, string stringParentValue)
        {
            // Serials count in steps of 10 within one parent key. The first row gets "10", and
            // later rows get the highest existing serial's integer part plus 10.
            string stringSerialNo;
            DataRow objDataRow = null;
            try
            {
                if (objListview != null)
                {
                    // A grid that only shows its new-row placeholder counts as empty, so the first
                    // real row still gets "10".
                    if (objListview.Items.Count == 0 || (objListview.Items.Count == 1 && objListview.Items[0] == System.Windows.Data.CollectionView.NewItemPlaceholder))
                    {
                        return "10";
                    }
                    else
                    {
                        if (CommonFunctions.objDatasetTosave == null)
                        {
                            // Takes the rows of the same parent and orders them by the numeric
                            // value of the string serial, so "100" sorts after "90". Last() throws
                            // when no row has this parent value, and the catch then returns null.
                            objDataRow = (DataRow)(objDataTable.AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<string>(stringField))).Last());
                        }
                        else
                        {
                            // When a save dataset exists, the serial is read as a decimal from its
                            // table of the same name instead of from objDataTable.
                            objDataRow = (DataRow)(CommonFunctions.objDatasetTosave.Tables[objDataTable.TableName].AsEnumerable().Where(selectrow => selectrow.Field<string>(stringParentName) == stringParentValue).OrderBy(FieldToGenerate => Convert.ToDouble(FieldToGenerate.Field<decimal>(stringField))).Last());
                        }
                    }
                }
                else
                {
                    if (objDataTable.Rows.Count == 0)
                    {
                        return "10";
                    }
                    else
                    {
                        // Without a grid, a non-empty table gets the shared intRowID counter. The
                        // postfix ++ returns the current value and then advances the counter for
                        // the next call.
                        return CommonFunctions.intRowID++.ToString();
                    }
                }
                if (objDataRow[stringField].ToString().Length > 0)
                {
                    // Only the part before the decimal point is kept, so "30.5" becomes 30 and
                    // gives "40".
                    stringSerialNo = (Convert.ToDouble(objDataRow[stringField].ToString().Split('.')[0]) + 10).ToString();
                    return stringSerialNo;
                }
                else
                {
                    // An empty serial in the last row returns intRowID without advancing it.
                    return CommonFunctions.intRowID.ToString();
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                return null;
            }
            finally
            {
                stringSerialNo = null;
                objDataRow = null;
            }
        }

        #endregion

        #region Lock and Unlock Controls

        /// <summary>
        /// This function will lock the controls in first level tabcontrol 
        /// </summary>
        /// <param name="intItemCount">item count</param>
        public static void LockFirstLevelControls(int intItemCount)
        {
            Object objTabcontrol;
            TabItem objTabItem;
            GsTextBox objGSTextbox;
            GsDateTimePicker objGsDatepicker;
            // Text boxes and date pickers get GsProductedField set to this false value, while
            // SetProductedField(true) is called once per text box.
            bool boolValue = false;
            try
            {
                // Nothing is locked while boolFind is set or when no page is current.
                if (CommonFunctions.objPageCurrent != null && ValidatationLibrary.GSValidatation.boolFind != true)
                {
                    // Every pass of this loop repeats the same walk over the tab control named
                    // tabLevel1.
                    for (int intValues = 1; intValues <= intItemCount; intValues++)
                    {
                        objTabcontrol = CommonFunctions.objPageCurrent.FindName("tabLevel1");
                        if (objTabcontrol is TabControl)
                        {
                            foreach (var item in (objTabcontrol as TabControl).Items)
                            {
                                objTabItem = (TabItem)item;
                                if (objTabItem.Content is Grid)
                                {
                                    // Only direct children of each tab's Grid are visited.
                                    // Controls nested inside other panels are not touched, and
                                    // tabs whose content is not a Grid are skipped.
                                    foreach (FrameworkElement objItem in (objTabItem.Content as Grid).Children)
                                    {
                                        if (objItem is GsTextBox)
                                        {
                                            objGSTextbox = objItem as GsTextBox;
                                            objGSTextbox.GsProductedField = boolValue;
                                            CommonFunctions.SetProductedField(true);
                                        }
                                        else if (objItem is GsDateTimePicker)
                                        {
                                            objGsDatepicker = objItem as GsDateTimePicker;
                                            objGsDatepicker.GsProductedField = boolValue;
                                        }
                                        else if (objItem is GsCheckBox)
                                        {
                                            (objItem as GsCheckBox).IsEnabled = false;
                                        }
                                        else if (objItem is GsRadioButton)
                                        {
                                            (objItem as GsRadioButton).IsEnabled = false;
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
            }

            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }


        /// <summary>
        /// This function will unlock the controls in first level tabcontrol 
        /// </summary>
        /// <param name="intItemCount">item count</param>
        public static void UnLockFirstLevelControls(int intItemCount)
        {
            Object objTabCtrl;
            TabItem objTabItem;
            GsTextBox objGetextbox;
            GsDateTimePicker objGsdatepicker;
            // Unlocking applies the same false GsProductedField as locking. The difference lies in
            // SetProductedField(false) and in re-enabling check boxes and radio buttons.
            bool boolValue = false;

            try
            {
                if ((CommonFunctions.objPageCurrent != null) && ValidatationLibrary.GSValidatation.boolFind != true)
                {

                    for (int intValues = 1; intValues <= intItemCount; intValues++)
                    {
                        objTabCtrl = CommonFunctions.objPageCurrent.FindName("tabLevel1");

                        if (objTabCtrl is TabControl)
                        {
                            foreach (var item in (objTabCtrl as TabControl).Items)
                            {
                                objTabItem = (TabItem)item;
                                if (objTabItem.Content is Grid)
                                {
                                    foreach (FrameworkElement objItem in (objTabItem.Content as Grid).Children)
                                    {
                                        if (objItem is GsTextBox)
                                        {
                                            objGetextbox = objItem as GsTextBox;
                                            objGetextbox.GsProductedField = boolValue;
                                            // Unlike locking, date pickers also call
                                            // SetProductedField, here with false.
                                            CommonFunctions.SetProductedField(false);
                                        }
                                        else if (objItem is GsDateTimePicker)
                                        {
                                            objGsdatepicker = objItem as GsDateTimePicker;
                                            objGsdatepicker.GsProductedField = boolValue;
                                            CommonFunctions.SetProductedField(false);
                                        }
                                        else if (objItem is GsCheckBox)
                                        {
                                            (objItem as GsCheckBox).IsEnabled = true;
                                        }
                                        else if (objItem is GsRadioButton)
                                        {
                                            (objItem as GsRadioButton).IsEnabled = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
            }
        }


        #endregion

        /// <summary>
        /// Asks whether to save pending changes. It returns false when the user cancels, when
        /// EmptyVerification fails, or when an exception occurs, and true otherwise. With nothing
        /// to save it returns true at once.
        /// </summary>
        public static bool TempConfirmSaveChange()
        {

            try
            {
                if (CommonFunctions.CheckForUpdates())
                {
                    // Yes saves, No discards, and Cancel keeps the user here.
                    System.Windows.MessageBoxResult msgresult = CommonFunctions.ShowConfirmMessage("SYS_MSG_00020");
                    if (msgresult == MessageBoxResult.Yes)
                    {
                        // A save is attempted only after EmptyVerification passes. Otherwise the
                        // method returns false and the flag is left unchanged.
                        if (CommonFunctions.EmptyVerification())
                        {
                            Type type = CommonFunctions.objPageCurrent.GetType();
                            // Looks for a non-public instance method named Save declared on the
                            // page's own type, since DeclaredOnly ignores one inherited from a
                            // base class. If no such method exists, nothing is saved but the
                            // method still returns true.
                            MethodInfo method = type.GetMethod("Save", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                            if (method != null)
                            {
                                method.Invoke(CommonFunctions.objPageCurrent, null);
                                
                            }
                            boolUpdateRebateAmnt = false;
                            return true;
                        }
                        else { return false; }

                    }
                    else if (msgresult == MessageBoxResult.No)
                    {
                        boolUpdateRebateAmnt = true;
                        return true;
                    }
                    else if (msgresult == MessageBoxResult.Cancel)
                    {
                        boolUpdateRebateAmnt = true;
                        return false;
                    }
                    // Any other answer from the dialog returns true and leaves
                    // boolUpdateRebateAmnt unchanged.
                    return true;
                }
                else
                {
                    boolUpdateRebateAmnt = true;
                    return true;
                }
            }
            catch (Exception e)
            {
                ShowException(e);
                e = null;
                // An exception returns false, so the caller stays on the page.
                return false;
            }
        }
        /// <summary>
        /// Rows of a list of values (the objDatasetLOV table named stringTableName, else the current
        /// text box's GsFieldSource): a screen-specific retrieval of RetriveDataVersion when it has
        /// one, otherwise LOVSearch on the table's columns. Without boolLOV the current text is the ID.
        /// </summary>
        public static DataTable RetrieveData(string stringSearchCondition, string stringOrderBy, bool boolLOV, string stringTableName, int intRecordFrom, int intRecordTo, ref int intTotalRecord)
        {
            try
            {
                // A null stringTableName falls back to the current text box's GsFieldSource. A
                // name missing from objDatasetLOV gives a null table and ends in the catch.
                DataTable objDataTableToFind = objDatasetLOV.Tables[stringTableName ?? objTextBoxCurrent.GsFieldSource];
                // The shared result and flag are cleared first, so a result left by an earlier
                // search is not returned. The flag is read after RetriveDataVersion to learn
                // whether that call handled the search.
                objDataSetTemp = null;
                boolReteriveDataVersion = false;
                RetriveDataVersion(stringSearchCondition, stringOrderBy, boolLOV, objDataTableToFind, ref objDataSetTemp, intRecordFrom, intRecordTo, ref intTotalRecord, ref stringStatus, ref stringResult);
                if (!boolReteriveDataVersion)
                {
                    // The columns of the list table become the select list, and a table without
                    // columns selects "*".
                    string stringColumns = string.Join(", ", objDataTableToFind.Columns.Cast<DataColumn>().Select(objColumn => objColumn.ColumnName));
                    // Outside list-of-values mode, the trimmed text of the current text box must
                    // equal ID. Its quotes are doubled and the condition is placed before any
                    // caller condition.
                    if (!boolLOV) stringSearchCondition = "AND (ID = Upper('" + objTextBoxCurrent.Text.Trim().Replace("'", "''") + "'))" + stringSearchCondition;
                    objDataSetTemp = new Proxy.ListOfValues.clsListOfValues(ServiceSettings()).LOVSearch(stringColumns.Length > 0 ? stringColumns : "*", objDataTableToFind.Namespace,
                        stringSearchCondition, intRecordFrom, intRecordTo, out intTotalRecord, out stringStatus, out stringResult);
                }
                // Returns the first table of the result, or null when nothing was retrieved.
                return objDataSetTemp != null && objDataSetTemp.Tables.Count > 0 ? objDataSetTemp.Tables[0] : null;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                return null;
            }
        }

        /// <summary>
        /// Splits gross into net plus tare for the selected row, using the typed value. A
        /// GROSS_WEIGHT Tag means gross was edited, and any other Tag means net. For example, gross
        /// 12.5 typed with net 10 stores tare 2.5, and net 9 typed with gross 12 stores tare 3.
        /// </summary>
        public static void CalculateTareWeight(GsTextBox objGsTextBox)
        {
            try
            {
                decimal value;
                // Nothing happens without a current grid, a DataRowView selection or numeric text.
                if (objDataGridCurrent == null || !(objDataGridCurrent.SelectedItem is DataRowView) || !decimal.TryParse(objGsTextBox.Text.Trim(), out value)) return;
                DataRow objDataRow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                if (!objDataRow.Table.Columns.Contains("TARE_WEIGHT") || !objDataRow.Table.Columns.Contains("GROSS_WEIGHT") || !objDataRow.Table.Columns.Contains("NET_WEIGHT")) return;
                if (objGsTextBox.Tag.ToString() == "GROSS_WEIGHT")
                {
                    // A gross below the stored net, or an empty net, writes nothing and shows no
                    // message.
                    if (objDataRow["NET_WEIGHT"].ToString() != "" && value >= Convert.ToDecimal(objDataRow["NET_WEIGHT"]))
                    {
                        objDataRow["GROSS_WEIGHT"] = value;
                        objDataRow["TARE_WEIGHT"] = value - Convert.ToDecimal(objDataRow["NET_WEIGHT"]);
                    }
                }
                else if (objDataRow["GROSS_WEIGHT"].ToString() != "" && value <= Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]))
                {
                    objDataRow["NET_WEIGHT"] = value;
                    objDataRow["TARE_WEIGHT"] = Convert.ToDecimal(objDataRow["GROSS_WEIGHT"]) - value;
                }
            }
            catch (Exception e) { ShowException(e); }
        }

        /// <summary>True (rejected) when the typed value is more than the row's column stringLimitColumn.</summary>
        static bool CheckQtyLimit(GsTextBox objGsTextBox, string stringLimitColumn, string stringMessageID, string stringMessage)
        {
            // The check compares as double, so both the typed text and the limit column must parse
            // as numbers.
            try
            {
                double doubleValue, doubleLimit;
                // While boolFind is set, or without a DataRowView selection, the entry is
                // accepted.
                if (boolFind || objDataGridCurrent == null || !(objDataGridCurrent.SelectedItem is DataRowView)) return false;
                DataRow objDataRow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                // A missing limit column or a non-numeric value also accepts the entry, as does a
                // value equal to the limit. For example, 15 against a limit of 12 shows the
                // message and returns true.
                if (!objDataRow.Table.Columns.Contains(stringLimitColumn) || !double.TryParse(objGsTextBox.Text.Trim(), out doubleValue) || !double.TryParse(objDataRow[stringLimitColumn].ToString(), out doubleLimit) || doubleValue <= doubleLimit) return false;
                ShowSystemMessage(stringMessageID, stringMessage);
                return true;
            }
            catch (Exception ex) { ShowException(ex); return true; }
        }

        /// <summary>
        /// The limit is the row's QTY_AVAILABLE column.
        /// </summary>
        public static bool CheckQtyAvailable(GsTextBox objGsTextBox) { return CheckQtyLimit(objGsTextBox, "QTY_AVAILABLE", "SYS_MSG_00064", "Quantity should be less than available quantity."); }

        /// <summary>
        /// The limit is the row's QTY_BALANCE column.
        /// </summary>
        public static bool CheckRecivedQty(GsTextBox objGsTextBox) { return CheckQtyLimit(objGsTextBox, "QTY_BALANCE", "SYS_MSG_CLS_00205", "Could not enter qty more than the available Qty"); }

        /// <summary>True (rejected) when the row's minimum price is above its maximum price.</summary>
        public static bool CheckMinMaxPrice(GsTextBox objGsTextBox)
        {
            // The edited side is taken from the text box and the other side from the row, so the
            // pair is checked before the typed value reaches the row.
            try
            {
                double doubleMin, doubleMax;
                if (boolFind || objDataGridCurrent == null || !(objDataGridCurrent.SelectedItem is DataRowView)) return false;
                DataRow objDataRow = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                // When the row has no MIN_PRICE or MAX_PRICE column, that side is empty, fails to
                // parse, and the entry is accepted.
                string stringMin = objGsTextBox.Tag.ToString() == "MIN_PRICE" ? objGsTextBox.Text : objDataRow.Table.Columns.Contains("MIN_PRICE") ? objDataRow["MIN_PRICE"].ToString() : "";
                string stringMax = objGsTextBox.Tag.ToString() == "MAX_PRICE" ? objGsTextBox.Text : objDataRow.Table.Columns.Contains("MAX_PRICE") ? objDataRow["MAX_PRICE"].ToString() : "";
                // Equal prices are accepted. For example, a minimum of 50 typed against a stored
                // maximum of 40 is rejected.
                if (!double.TryParse(stringMin, out doubleMin) || !double.TryParse(stringMax, out doubleMax) || doubleMin <= doubleMax) return false;
                ShowSystemMessage("SYS_MSG_CLS_00770", "Minimum Price should not be greater than Maximum Price.");
                return true;
            }
            catch (Exception ex) { ShowException(ex); return true; }
        }

        /// <summary>The day before objDateTime that is not a Saturday or a Sunday.</summary>
        public static DateTime GetPreviousWorkingDay(DateTime objDateTime)
        {
            // Always steps back at least one day, then skips weekends. Monday and Sunday both give
            // the preceding Friday, and Tuesday gives Monday. Holidays are not considered.
            do objDateTime = objDateTime.AddDays(-1); while (objDateTime.DayOfWeek == DayOfWeek.Saturday || objDateTime.DayOfWeek == DayOfWeek.Sunday);
            return objDateTime;
        }

        /// <summary>Fields where the WMS N/A value is not accepted: none in this version.</summary>
        public static bool DontAllowNAValues(string stringColumnName) { return false; }

        // Screen-specific rules of this version (as CheckSellingPrice): none, the entry is accepted
        // and no field is renamed or locked.
        public static bool CheckUnitPrice(GsTextBox objGsTextBox) { return false; }
        /// <summary>
        /// Always returns false, so every entry passes this check.
        /// </summary>
        public static bool CheckMax(GsTextBox objGsTextBox) { return false; }
        public static void CheckUnitPriceAndLockFields(GsTextBox objGsTextBox) { }
        public static void CheckUnitPriceAndLockFieldsR1V14(GsTextBox objGsTextBox) { }
        public static void CheckUnitPriceAndLockFieldsLSPQtn(GsTextBox objGsTextBox) { }
        public static void CheckUnitPrice_AMTAndLockFields(GsTextBox objGsTextBox) { }
        public static void CheckUnitPrice_AMTAndLockFieldsR1V14(GsTextBox objGsTextBox) { }
        public static void CheckUnitPrice_AMTAndLockFieldsLSPQtn(GsTextBox objGsTextBox) { }
        /// <summary>
        /// Has an empty body, so the table and row passed in stay unchanged.
        /// </summary>
        public static void ChangeRowColumnNameVer(DataTable objDataTable, DataRow objDataRow, int intSelectedIndex, string stringColumnName) { }
        public static void ChangeRowColumnNameReverseVer(DataTable objDataTable, DataRow objDataRow, int intSelectedIndex, string stringColumnName) { }
    }
}
