/*
 * Recomputes the weight columns of the data row being edited after a quantity text box changes,
 * and reports whether the entered quantity had to be rejected. The page code in objPageCurrent.Tag
 * picks which lookup runs: selected rows of datagridLevel1/2/3 supply keys to a clsListOfValues
 * query, and the first result row gives the available quantity and stock weights. Depending on the
 * page, weights are prorated in place, the available quantity and original weights are copied into
 * objDataRowCurrent, or decQtyAvail is handed to WeightAndVolumeCalculation or its R1V14 variant.
 * Tare weight is then rederived as gross minus net. All page, grid, row and text box context comes
 * from class-level state, which must be set before the call.
 */
#region "Including .NET Framework Namespaces"

using System;
using System.Windows;
using System.Windows.Controls;
using System.Data;

#endregion

#region "Including .R1Vx Proxy Assembly class Namespaces"

using Evtaren.G8CLS.Proxy.ListOfValues;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.G8CLS.Proxy.Collaboration;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.WMS;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.UserControls;
using System.Data.SqlClient;
using System.Windows.Documents;
using Evtaren.G8Proxy.Server;
using System.Globalization;




#endregion

namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// GSValidatation: Class to Provide methods for user validation at the client level.
    /// </summary>
    /// <remarks> The following methods are included:
    ///              -GrossWeightNetWeightCalculation
    ///</remarks>

    public partial class GSValidatation : ClientLibrary.CommonFunctions
    {
        #region USER DEFINED  METHODS

        /// <summary>
        /// GrossWeightNetWeightCalcultion()  is a method to calculate gross weight
        /// and net weight for current list view item whose qty changed
        /// </summary>
        /// <param name="objTextBoxSender">Which Text box is changed</param>
        /// 
        public static bool GrossWeightNetWeightCalculation(GsTextBox objTextBoxSender)
        {
            // Column name used both to read the available quantity from lookup results and as the
            // column-name argument of the weight calculation at the end.
            var QtyAvailable = "QTY_AVAILABLE";

            // decQtyAvail stays 0 when no branch below finds a lookup row, and that 0 is what
            // reaches the weight calculation; decQty keeps the lookup's QTY_2 so it can be put
            // back on rejection.
            decimal decQty = 0;
            decimal decQtyAvail = 0;
            decimal decGrossWeight = 0;
            decimal decNetWeight = 0;
            decimal decTareWeight = 0;

            DataSet objDataSet = null;

            int intTotalRows;

            string stringISNID = null;
            string stringLot = null;
            string stringRefNo = null;
            string stringRefNo3 = null;

            // The method's result: set to true only by the rejection branch of the proration step;
            // every other path, including the catch block, returns false.
            bool boolInValidated = false;

            try
            {
                // One list-of-values client serves whichever lookup the page code selects below;
                // each lookup reports success through the class-level stringStatus and its message
                // through stringResult via out parameters.
                clsListOfValues objClsListOfValues = new clsListOfValues(ServiceSettings());
                // Pages whose code starts with FOP01 or FFR0102 skip this whole block; of those,
                // only FOP0103 gets a lookup, in the else branch further down.
                if (!objPageCurrent.Tag.ToString().StartsWith("FOP01") && !objPageCurrent.Tag.ToString().StartsWith("FFR0102"))
                {
                        // These pages check the entered quantity against stock returned by a
                        // lookup and prorate that stock's weights to the entered quantity.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601")
                           || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603") || objPageCurrent.Tag.ToString().StartsWith("FOP0203")
                           || objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0311") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                        {
                            if (boolFind)
                                boolInValidated = false;

                            // The lookup key depends on which grid is being edited; if
                            // objDataGridCurrent matches none of the cases below, stringISNID and
                            // stringLot stay null and the inventory lookup is called with nulls.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FWM0601") || objPageCurrent.Tag.ToString().StartsWith("FWM0602") || objPageCurrent.Tag.ToString().StartsWith("FWM0603")
                                                            || objPageCurrent.Tag.ToString().StartsWith("FWM0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0303")
                                                            || objPageCurrent.Tag.ToString().StartsWith("FWM0311") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                            {
                                // On FWM0303 and FWM0312 the selected third-level row carries
                                // ISN_ID and LOT_NO directly.
                                if ((objPageCurrent.Tag.ToString().StartsWith("FWM0303") || objPageCurrent.Tag.ToString().StartsWith("FWM0312"))
                                    && objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel3") as DataGrid).Name)
                                {
                                    stringISNID = ((objPageCurrent.FindName("datagridLevel3") as DataGrid).SelectedItem as DataRowView).Row["ISN_ID"].ToString();
                                    stringLot = ((objPageCurrent.FindName("datagridLevel3") as DataGrid).SelectedItem as DataRowView).Row["LOT_NO"].ToString();
                                }
                                else if (objPageCurrent.Tag.ToString().StartsWith("FWM0311") && objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel2") as DataGrid).Name)
                                {
                                    stringISNID = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["ISN_ID"].ToString();
                                    stringLot = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["LOT_NO"].ToString();
                                }
                                else
                                    if (objDataGridCurrent.Name == (objPageCurrent.FindName("datagridLevel2") as DataGrid).Name)
                                    {
                                        // For the remaining pages editing the second-level grid,
                                        // that row's REFERENCE_8 is passed in the ISN id position,
                                        // with its LOT_NO.
                                        stringISNID = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_8"].ToString();
                                        stringLot = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["LOT_NO"].ToString();
                                    }

                                // Inventory lookup by ISN id and lot with an empty extra filter;
                                // its first row supplies QTY_IN_LOCATION and the weights read
                                // below.
                                objDataSet = objClsListOfValues.RetrieveInventoryQtyDetailsLOVR1V1(stringISNID, stringLot, "", null, 1, 2,
                                              out intTotalRows, out stringStatus, out stringResult);
                            }
                            else if (objPageCurrent.Tag.ToString().StartsWith("FOP0203") &&
                                       (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                            {

                                // FOP0203 keys the picking lookup on BEDC_ID, REFERENCE_3 and
                                // EXT_SYS_REF_NO of the selected header row and narrows it to the
                                // edited row's lot.
                                stringISNID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                                stringRefNo = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_3"].ToString();
                                stringRefNo3 = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["EXT_SYS_REF_NO"].ToString();

                                // Single quotes in the lot number are doubled so the value stays
                                // inside the SQL string literal of the extra AND clause, compared
                                // upper-cased.
                                objDataSet = objClsListOfValues.RetrievePickingWarehouseRefItemsLOVR1V1(stringISNID, stringRefNo, stringRefNo3, "AND (pili.lot_no = Upper('" + objDataRowCurrent["LOT_NO"].ToString().Replace("'", "''") + "'))", null, 1, 2,
                                              out intTotalRows, out stringStatus, out stringResult);

                            }

                            // Only the first result row is used. A failed lookup shows
                            // stringResult and leaves the weights untouched; a successful lookup
                            // with no rows does nothing here.
                            if (stringStatus == "SUCCESS" && objDataSet != null && objDataSet.Tables[0].Rows.Count > 0)
                            {
                                // FOP0203 checks against the allocated quantity, the other pages
                                // against the quantity in location.
                                if (objPageCurrent.Tag.ToString().StartsWith("FOP0203"))
                                {
                                    decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["QTY_ALLOCATED"].ToString());
                                }
                                else
                                {
                                    decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["QTY_IN_LOCATION"].ToString());
                                }
                                // The lookup weights are treated as totals for decQtyAvail units;
                                // they are divided by it below to get per-unit weights.
                                decGrossWeight = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                                decNetWeight = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                                decTareWeight = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                decQty = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["QTY_2"].ToString());
                                // Without both weight columns the edited row is not changed here,
                                // but decQtyAvail still feeds the weight calculation further down.
                                if (objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT"))
                                {
                                    // Accepts an entry from 0 up to and including decQtyAvail.
                                    // Blank text falls to the rejection branch; non-numeric text
                                    // makes Convert.ToDecimal throw, which the catch block reports
                                    // before returning false.
                                    if (objTextBoxSender.Text.Trim().Length > 0 && Convert.ToDecimal(objTextBoxSender.Text) >= 0 && Convert.ToDecimal(objTextBoxSender.Text) <= decQtyAvail)
                                    {
                                        // FWM0311 writes into the TO_ weight columns instead of
                                        // the row's own weight columns.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                                        {
                                            // Each weight is prorated: with GROSS_WEIGHT 120 for
                                            // 10 available units and 4 entered, the row gets 120 /
                                            // 10 * 4 = 48. A decQtyAvail of 0 divides by zero and
                                            // ends in the catch block.
                                            objDataRowCurrent["TO_GROSS_WEIGHT"] = ((decGrossWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                            objDataRowCurrent["TO_NET_WEIGHT"] = ((decNetWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                            objDataRowCurrent["TO_TARE_WEIGHT"] = ((decTareWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                        }
                                        else
                                        {
                                            // Same proration into the row's own columns;
                                            // TARE_WEIGHT is recomputed again at the end from
                                            // gross minus net.
                                            objDataRowCurrent["GROSS_WEIGHT"] = ((decGrossWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                            objDataRowCurrent["NET_WEIGHT"] = ((decNetWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                            objDataRowCurrent["TARE_WEIGHT"] = ((decTareWeight / decQtyAvail) * Convert.ToDecimal(objTextBoxSender.Text));
                                        
                                        }
                                        boolInValidated = false;
                                    }
                                    else
                                    {
                                        // Rejection restores the full lookup weights and the
                                        // available quantity, so the row reflects the whole stock
                                        // line rather than the refused entry.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FWM0311"))
                                        {
                                            objDataRowCurrent["TO_GROSS_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                                            objDataRowCurrent["TO_NET_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                                            objDataRowCurrent["TO_TARE_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                            objDataRowCurrent["TO_TARE_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                            objDataRowCurrent["TO_QTY_1"] = decQtyAvail;
                                        }
                                        else
                                        {
                                            // Besides the weights, QTY is reset to the available
                                            // quantity and QTY_2 to the lookup's QTY_2.
                                            objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["GROSS_WEIGHT"].ToString());
                                            objDataRowCurrent["NET_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["NET_WEIGHT"].ToString());
                                            objDataRowCurrent["TARE_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                            objDataRowCurrent["TARE_WEIGHT"] = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["TARE_WEIGHT"].ToString());
                                            objDataRowCurrent["QTY"] = decQtyAvail;
                                            objDataRowCurrent["QTY_2"] = decQty;
                                        
                                        }
                                        // The caller sees true from the flag, and the sender's
                                        // text is selected so the next keystroke replaces the
                                        // refused value.
                                        ShowSystemMessage("SYS_MSG_CLS_00205", "Could not enter qty more than the available Qty");
                                        boolInValidated = true;
                                        objTextBoxSender.SelectAll();
                                    }
                                }
                            }
                            else
                                if (stringStatus != "SUCCESS")
                                    ShowErrorMessage(stringResult);
                        }
                        // Rows with an available-quantity column refresh decQtyAvail, and on some
                        // pages the original weights, before the weight calculation below. This
                        // runs for every page that passed the FOP01/FFR0102 test, whether or not
                        // the proration block above ran.
                        if (objDataRowCurrent.Table.Columns.Contains(QtyAvailable))
                        {
                            // On FOP0202 the source depends on which grid and which column the
                            // class-level objTextBoxCurrent edits, not on the sender's Tag.
                            if (objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                            {
                                // Editing UOM_QTY or QTY_CANCELLED on the second-level grid
                                // queries the work order items of the header's IN_WO_ID, filtered
                                // to the edited row's BEI_ID; with no header row selected
                                // stringISNID stays null.
                                if ((objTextBoxCurrent.Tag.ToString() == "UOM_QTY" || objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED") && objDataGridCurrent.Name == "datagridLevel2")
                                {
                                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                                        {
                                            stringISNID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["IN_WO_ID"].ToString();
                                        }

                                        objDataSet = objClsListOfValues.RetrieveOutWorkorderItemsLOVR1V1(stringISNID, "AND (Upper(WOOI.BEI_ID) = Upper('" + objDataRowCurrent["BEI_ID"].ToString().Replace("'", "''") + "'))", null, 1, 2,
                                                    out intTotalRows, out stringStatus, out stringResult);
                                        // On a hit the available quantity and the three ORIGINAL_
                                        // values are copied from the first result row into the
                                        // edited row; a failed lookup shows stringResult and
                                        // leaves decQtyAvail at 0.
                                        if (stringStatus == "SUCCESS" && objDataSet.Tables[0].Rows.Count > 0)
                                        {
                                            decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0][QtyAvailable].ToString());
                                            objDataRowCurrent["QTY_AVAILABLE"] = objDataSet.Tables[0].Rows[0]["QTY_AVAILABLE"];
                                            objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_GROSS_WEIGHT"];
                                            objDataRowCurrent["ORIGINAL_NET_WEIGHT"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_NET_WEIGHT"];
                                            objDataRowCurrent["ORIGINAL_VOLUME"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_VOLUME"];
                                        }
                                        else
                                            if (stringStatus != "SUCCESS")
                                                ShowErrorMessage(stringResult);
                                }
                                else
                                    if ((objTextBoxCurrent.Tag.ToString() == "QTY_PICKED" || objTextBoxCurrent.Tag.ToString() == "QTY_CANCELLED") && objDataGridCurrent.Name == "datagridLevel3")
                                    {
                                        // Editing QTY_PICKED or QTY_CANCELLED on the third-level
                                        // grid needs no lookup: the selected second-level row's
                                        // QTY_REQUIRED becomes the limit, and each ORIGINAL_ value
                                        // is copied only when the edited row has that column.
                                        if ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView)
                                        {
                                            DataRow newDataRow = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row;
                                            decQtyAvail = Convert.ToDecimal(newDataRow["QTY_REQUIRED"]);
                                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                                            {
                                                objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"] = newDataRow["ORIGINAL_GROSS_WEIGHT"];
                                            }
                                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                                            {
                                                objDataRowCurrent["ORIGINAL_NET_WEIGHT"] = newDataRow["ORIGINAL_NET_WEIGHT"];
                                            }
                                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                                            {
                                                objDataRowCurrent["ORIGINAL_VOLUME"] = newDataRow["ORIGINAL_VOLUME"];
                                            }
                                            newDataRow = null;
                                        }
                                    }
                            }

                            else if (objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333") || objPageCurrent.Tag.ToString().StartsWith("FWM0302")
                                 || objPageCurrent.Tag.ToString().StartsWith("FWM0304") || objPageCurrent.Tag.ToString().StartsWith("FWM0334"))
                            {
                                // These warehouse pages refresh the limit only while the
                                // second-level grid is being edited; a null objDataGridCurrent
                                // skips the lookup.
                                if (objDataGridCurrent != null && objDataGridCurrent.Name == "datagridLevel2")
                                {
                                    stringISNID = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["BELOC_ID"].ToString();
                                    stringLot = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["ISN_ID"].ToString();


                                    // Filters the warehouse locations to the row's BELOC_ID and
                                    // ISN_ID, both quote-doubled and compared upper-cased.
                                    objDataSet = objClsListOfValues.RetrieveInvLocationsWarehouseLOVR1V1("AND (BELOC_ID = Upper('" + stringISNID.Replace("'", "''") + "') AND ISN.ID =Upper('" + stringLot.Replace("'", "''") + "'))", null, 1, 2,
                                                    out intTotalRows, out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS" && objDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0][QtyAvailable].ToString());
                                    }
                                    else
                                        if (stringStatus != "SUCCESS")
                                            ShowErrorMessage(stringResult);
                                }
                            }
                            else
                                if (objPageCurrent.Tag.ToString().StartsWith("FWM0305") && (objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem is DataRowView && (objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                                {
                                    // FWM0305 runs only when rows are selected in both the first-
                                    // and second-level grids; the header row supplies BECUS_ID and
                                    // BEDC_ID and the second-level row the remaining keys.
                                    DataRow drLevel1 = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row;
                                    DataRow drLevel2 = ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row;

                                    // CV_RATE goes through Convert.ToInt16, so a fractional or
                                    // out-of-range value throws into the catch block. The location
                                    // filter takes its value from the current text box's trimmed
                                    // text.
                                    objDataSet = objClsListOfValues.RetrieveStockReleaseLocLOVR1V1(drLevel1["BECUS_ID"].ToString(),
                                                  drLevel2["BEI_ID"].ToString(), drLevel1["BEDC_ID"].ToString(), drLevel2["BASE_UOM_ID"].ToString(),
                                                  drLevel2["TRANS_UOM_ID"].ToString(), drLevel2["WEIGHT_UOM_ID"].ToString(), drLevel2["VOLUME_UOM_ID"].ToString(),
                                                              Convert.ToInt16(drLevel2["CV_RATE"].ToString()), drLevel2["BEIQT_ID"].ToString(),
                                                              drLevel2["LOT_NO"].ToString(), drLevel2["BATCH_NO"].ToString(), drLevel2["SERIAL_NO"].ToString(),
                                                              drLevel2["WH_REF_NO"].ToString(), "AND (Upper(BELOC_ID) = Upper('" + ((TextBox)objTextBoxCurrent).Text.Trim().Replace("'", "''") + "'))", null, 1, 2,
                                                              out intTotalRows, out stringStatus, out stringResult);
                                    if (stringStatus == "SUCCESS" && objDataSet.Tables[0].Rows.Count > 0)
                                    {
                                        decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0]["QTY_AVAILABLE"].ToString());
                                    }
                                    else
                                        if (stringStatus != "SUCCESS")
                                            ShowErrorMessage(stringResult);
                                    drLevel2 = null;
                                    drLevel1 = null;
                                }


                        }
                }

                else
                    if (objPageCurrent.Tag.ToString().StartsWith("FOP0103") && objDataGridCurrent.Name == "datagridLevel3" && objTextBoxSender.Tag.ToString() != "QTY")
                    {
                        // FOP0103 handles third-level grid edits of any column except QTY; BEDC_ID
                        // and REFERENCE_NO are taken only when a first-level row is selected,
                        // otherwise nulls are passed.
                        if ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem is DataRowView)
                        {
                            stringISNID = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["BEDC_ID"].ToString();
                            stringLot = ((objPageCurrent.FindName("datagridLevel1") as DataGrid).SelectedItem as DataRowView).Row["REFERENCE_NO"].ToString();
                        }
                        // BEI_ID is read from the selected second-level row; with nothing selected
                        // the cast yields null and the access throws into the catch block.
                        objDataSet = objClsListOfValues.RetrieveWarehouseRefItemLOVR1V1(stringISNID, stringLot, "AND (Upper(BEI_ID) = Upper('" + ((objPageCurrent.FindName("datagridLevel2") as DataGrid).SelectedItem as DataRowView).Row["BEI_ID"].ToString().Replace("'", "''") + "'))", null, 1, 2,
                                     out intTotalRows, out stringStatus, out stringResult);
                        if (stringStatus == "SUCCESS" && objDataSet.Tables[0].Rows.Count > 0)
                        {
                            // As on FOP0202, the available quantity and the original weights and
                            // volume are copied into the edited row.
                            decQtyAvail = Convert.ToDecimal(objDataSet.Tables[0].Rows[0][QtyAvailable].ToString());
                            objDataRowCurrent["QTY_AVAILABLE"] = objDataSet.Tables[0].Rows[0]["QTY_AVAILABLE"];
                            objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_GROSS_WEIGHT"];
                            objDataRowCurrent["ORIGINAL_NET_WEIGHT"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_NET_WEIGHT"];
                            objDataRowCurrent["ORIGINAL_VOLUME"] = objDataSet.Tables[0].Rows[0]["ORIGINAL_VOLUME"];
                        }
                        else
                            if (stringStatus != "SUCCESS")
                                ShowErrorMessage(stringResult);
                    }

                // FOP0219 and FOP0217 are excluded from both the weight calculation and the tare
                // recomputation.
                if (!objPageCurrent.Tag.ToString().StartsWith("FOP0219") && !objPageCurrent.Tag.ToString().StartsWith("FOP0217"))
                {
                    // Listed pages recalculate whenever the row has non-empty GROSS_WEIGHT and
                    // NET_WEIGHT and its table is not named t5; other pages fall to the next
                    // branch, which only acts while both weights are still zero.
                    if ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0238")
                            || objPageCurrent.Tag.ToString().StartsWith("FOP0203") || objPageCurrent.Tag.ToString().StartsWith("FOP0205")
                            || objPageCurrent.Tag.ToString().StartsWith("FPU0109") || objPageCurrent.Tag.ToString().StartsWith("FPU0105")
                            || objPageCurrent.Tag.ToString().StartsWith("FPU0114") || objPageCurrent.Tag.ToString().StartsWith("FWM0301") || objPageCurrent.Tag.ToString().StartsWith("FWM0333")
                            || objPageCurrent.Tag.ToString().StartsWith("FWM0334") || objPageCurrent.Tag.ToString().StartsWith("FWM0302") || objPageCurrent.Tag.ToString().StartsWith("FWM0303")
                            || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0103") || objPageCurrent.Tag.ToString().StartsWith("FOP0116")
                            || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0202"))
                        && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") && objDataRowCurrent.Table.TableName != "t5"
                        && objDataRowCurrent["GROSS_WEIGHT"].ToString() != "" && objDataRowCurrent["NET_WEIGHT"].ToString() != "")
                    {
                            ListViewQtyValueConverter objListViewQtyValueConverter = new ListViewQtyValueConverter();
                            // The sender's text is converted back through
                            // ListViewQtyValueConverter with the current culture; a null result or
                            // blank text skips the calculation.
                            object newValue = objListViewQtyValueConverter.ConvertBack(objTextBoxSender.Text.Trim(), null, null, CultureInfo.CurrentCulture);
                            if (newValue != null && objTextBoxSender.Text.Trim().Length > 0)
                            {
                                // The R1V14 variant is chosen when stringApplicationName contains
                                // this literal; both receive the sender's Tag as the edited
                                // column, the value as a double, the QtyAvailable column name and
                                // decQtyAvail found above.
                                if (stringApplicationName.Contains("G8CLSR1V14"))
                                {
                                    WeightAndVolumeCalculationR1V14(objTextBoxSender.Tag.ToString(), Convert.ToDouble(newValue), QtyAvailable, decQtyAvail);
                                }
                                else
                                {
                                    WeightAndVolumeCalculation(objTextBoxSender.Tag.ToString(), Convert.ToDouble(newValue), QtyAvailable, decQtyAvail);
                                }
                            }
                    }
                    else if (!objPageCurrent.Tag.ToString().StartsWith("FOP0101") && !objPageCurrent.Tag.ToString().StartsWith("FOP0126")
                           && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") && objDataRowCurrent.Table.TableName != "t4"
                           && objDataRowCurrent["GROSS_WEIGHT"].ToString() != "" && objDataRowCurrent["NET_WEIGHT"].ToString() != ""
                           && Convert.ToDecimal(objDataRowCurrent["GROSS_WEIGHT"]) == 0 && Convert.ToDecimal(objDataRowCurrent["NET_WEIGHT"]) == 0)
                    {
                        // Fallback for pages outside the list other than FOP0101 and FOP0126: the
                        // row's table must not be named t4 and both weights must equal 0, so rows
                        // whose weights are already set are not recalculated here.
                        ListViewQtyValueConverter objListViewQtyValueConverter = new ListViewQtyValueConverter();
                        object newValue = objListViewQtyValueConverter.ConvertBack(objTextBoxSender.Text.Trim(), null, null, CultureInfo.CurrentCulture);
                        if (newValue != null && objTextBoxSender.Text.Trim().Length > 0)
                        {
                            if (stringApplicationName.Contains("G8CLSR1V14"))
                            {
                                WeightAndVolumeCalculationR1V14(objTextBoxSender.Tag.ToString(), Convert.ToDouble(newValue), QtyAvailable, decQtyAvail);
                            }
                            else
                            {
                                WeightAndVolumeCalculation(objTextBoxSender.Tag.ToString(), Convert.ToDouble(newValue), QtyAvailable, decQtyAvail);
                            }
                        }
                    }
                }

                // Runs last so tare follows whatever gross and net were just written, overriding
                // any prorated or restored TARE_WEIGHT; gross 48 and net 40 give tare 8. On
                // FWM0311 it uses the row's own columns, not the TO_ ones.
                if (!objPageCurrent.Tag.ToString().StartsWith("FOP0219") && !objPageCurrent.Tag.ToString().StartsWith("FOP0217")
                       && objDataRowCurrent.Table.Columns.Contains("TARE_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT")
                       && objDataRowCurrent["GROSS_WEIGHT"].ToString() != "" && objDataRowCurrent["NET_WEIGHT"].ToString() != "")
                {
                    objDataRowCurrent["TARE_WEIGHT"] = (Convert.ToDecimal(objDataRowCurrent["GROSS_WEIGHT"]) - Convert.ToDecimal(objDataRowCurrent["NET_WEIGHT"]));
                }
                // True only from the rejection branch; the weight calculation and tare step above
                // still run after a rejection.
                return boolInValidated;
            }
            catch (Exception ex)
            {
                // Any exception is reported through ShowException, and returning false gives the
                // caller the same result as an accepted entry.
                ShowException(ex);
                ex = null;
                return false;
            }
        }


        #endregion
    }

}
