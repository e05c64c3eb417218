/*
 * Updates and checks fields of the grid row being edited, working through static members shared
 * across the CommonFunctions partial class: objDataRowCurrent, objPageCurrent, objDataGridCurrent
 * and objTextBoxCurrent, plus the stringStatus and stringResult outputs.
 * WeightAndVolumeCalculation scales the row's gross weight, net weight and volume by the quantity
 * typed in a text box, then derives tare weight from them. WeightAndQtyDescription copies typed
 * quantity and weight text, joined with a unit type, into description or reference columns. Which
 * columns are written depends on prefixes of the current page's Tag and on the current grid's
 * Name, so the shared members must point at the right page, grid and row before any call.
 * ScheduleSessionTimeValidation and CheckOrderNo return true once they have shown a message or
 * caught an exception, and false when input passes; each method passes the exceptions it catches
 * to ShowException.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Evtaren.UserControls;
using Evtaren.G8CLS.Proxy.Billing;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using Evtaren.G8Proxy.Server;
using Evtaren.GSGCSSInterface.Proxy;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Evtaren.G8CLS.Proxy.Validation;

using System.Data.SqlClient;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Windows.Controls.Primitives;
using System.ComponentModel;




namespace Evtaren.G8CLS.ClientLibrary
{    
    public partial class CommonFunctions
    {
        #region Public Methods
       

        #region Weight and Volume Calculation
        /// <summary>
        /// Enter Weight and Volume Calculate based with avail-qty.
        /// </summary>
        public static void WeightAndVolumeCalculation(GsTextBox objTextBoxSender, string stringAvailColumnaName, decimal decimalAvailable)
        {
            double decAvail = 0, decAvail1 = 0;

            try
            {
                // The conversion lets the fallback divisor be combined with the double values read
                // from the row.
                decAvail = (double)decimalAvailable;

                if (objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                {
                    // A zero original leaves GROSS_WEIGHT as it is.
                    if (Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) != 0)
                    {
                        // Pages whose Tag starts with FOP01 or FFR0102 follow the grid-level rules
                        // below. All other pages use the variable-weight flag and the available
                        // quantity instead.
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FFR0102"))
                        {
                            // Level-2 grids, and level-3 grids on FOP0101, FOP0126, FOP0108 or
                            // FFR0102 pages, multiply the original by the typed quantity. For
                            // example, an original of 2.5 with quantity 4 gives 10.
                            if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0108") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                            {
                                objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                            }
                            else if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // Other level-3 grids derive a per-unit weight from the
                                // second-level values when the SECOND_LVL_ columns exist and hold
                                // data. If they do not, these grids use original times quantity.
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_GROSS_WEIGHT"))
                                {
                                    if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                    {
                                        if (objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != null && objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"] != DBNull.Value)
                                        {
                                            // SECOND_LVL_QTY is read here without a DBNull test,
                                            // so a null in that cell throws and ends the method in
                                            // the catch.
                                            decAvail1 = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]);

                                            if (decAvail1 > 0)
                                            {
                                                // The per-unit weight is second-level weight divided
                                                // by second-level quantity. For example, 60 over 12
                                                // is 5, and a typed quantity of 3 gives 15. The
                                                // positive test above keeps the divisor away from
                                                // zero.
                                                objDataRowCurrent["GROSS_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["SECOND_LVL_GROSS_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                                decAvail1 = 0;
                                            }
                                        }
                                        else
                                        {
                                            objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                        }
                                    }
                                    else
                                    {
                                        objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                    }
                                }
                                else
                                {
                                    // When the SECOND_LVL_ columns are missing, the value is
                                    // original times typed quantity, as on a level-2 grid.
                                    objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                }
                            }
                        }
                        else if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {
                            // When VARIABLE_WEIGHT_FLAG is N, the weight is fixed per unit: the
                            // original times the typed quantity. That flag column is read without
                            // a Contains check, so a table without it throws and ends the method
                            // in the catch.
                            objDataRowCurrent["GROSS_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName))
                        {
                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_GROSS_WEIGHT"))
                            {
                                if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                                {
                                    // For variable weight, the original is spread over the row's
                                    // available quantity from the column named by
                                    // stringAvailColumnaName. For example, an original of 100 over
                                    // an available quantity of 20, with 5 typed, gives 25.
                                    decAvail1 = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);

                                    if (decAvail1 > 0)
                                    {
                                        objDataRowCurrent["GROSS_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                    }
                                    else if (decAvail > 0)
                                    {
                                        // When the row's available quantity is zero or negative,
                                        // the decimalAvailable argument is the divisor instead. If
                                        // that is not positive either, GROSS_WEIGHT keeps its
                                        // current value.
                                        objDataRowCurrent["GROSS_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                    }
                                }
                                else if (decAvail > 0)
                                {
                                    // A null available-quantity cell goes straight to the
                                    // decimalAvailable fallback, with the same positive test.
                                    objDataRowCurrent["GROSS_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_GROSS_WEIGHT"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                }
                            }
                        }
                    }
                }

                // Net weight follows the same branch structure as gross weight. It reads
                // ORIGINAL_NET_WEIGHT, SECOND_LVL_NET_WEIGHT and the same VARIABLE_WEIGHT_FLAG.
                if (objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                {
                    if (Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) != 0)
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FFR0102"))
                        {
                            if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0108") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                            {
                                objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                            }
                            else if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                // Both SECOND_LVL_NET_WEIGHT and SECOND_LVL_QTY are tested in one
                                // condition here. A second-level quantity of zero or less falls
                                // back to original times typed quantity.
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_NET_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                {
                                    if (objDataRowCurrent["SECOND_LVL_NET_WEIGHT"] != null && objDataRowCurrent["SECOND_LVL_NET_WEIGHT"] != DBNull.Value)
                                    {
                                        decAvail1 = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]);

                                        if (decAvail1 > 0)
                                        {
                                            // For example, a second-level net weight of 48 over a
                                            // quantity of 12 is 4 per unit, so 3 typed gives 12.
                                            objDataRowCurrent["NET_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["SECOND_LVL_NET_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                        }
                                        else
                                        {
                                            objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                        }
                                    }
                                    else
                                    {
                                        objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                    }
                                }
                                else
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                }
                            }
                        }
                        else if (objDataRowCurrent["VARIABLE_WEIGHT_FLAG"].ToString() == "N")
                        {
                            objDataRowCurrent["NET_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName))
                        {
                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_NET_WEIGHT"))
                            {
                                if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                                {
                                    decAvail1 = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);

                                    if (decAvail1 > 0)
                                    {
                                        objDataRowCurrent["NET_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                        decAvail1 = 0;
                                    }
                                    else if (decAvail > 0)
                                    {
                                        objDataRowCurrent["NET_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                    }
                                }
                                else if (decAvail > 0)
                                {
                                    objDataRowCurrent["NET_WEIGHT"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_NET_WEIGHT"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                }
                            }
                        }
                    }
                }

                // Volume uses the same rules with ORIGINAL_VOLUME and SECOND_LVL_VOLUME. Its
                // fixed-or-variable test reads VARIABLE_VOLUME_FLAG rather than the weight flag.
                if (objDataRowCurrent.Table.Columns.Contains("VOLUME") && objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                {
                    if (Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) != 0)
                    {
                        if (objPageCurrent.Tag.ToString().StartsWith("FOP01") || objPageCurrent.Tag.ToString().StartsWith("FFR0102"))
                        {
                            if (objDataGridCurrent.Name == "datagridLevel2" || ((objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0108") || objPageCurrent.Tag.ToString().StartsWith("FFR0102")) && objDataGridCurrent.Name == "datagridLevel3"))
                            {
                                objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                            }
                            else if (objDataGridCurrent.Name == "datagridLevel3")
                            {
                                if (objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_VOLUME") && objDataRowCurrent.Table.Columns.Contains("SECOND_LVL_QTY"))
                                {
                                    // decAvail1 may still hold a value left by the net-weight
                                    // block, so it is cleared before the optional read below.
                                    decAvail1 = 0;
                                    if (objDataRowCurrent["SECOND_LVL_QTY"] != null && objDataRowCurrent["SECOND_LVL_QTY"] != DBNull.Value)
                                    {
                                        decAvail1 = Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"]);
                                    }
                                    // decAvail1 stays at zero when the second-level quantity is
                                    // null, because it is assigned only inside the check above.
                                    if (decAvail1 > 0)
                                    {
                                        // Dividing SECOND_LVL_VOLUME by SECOND_LVL_QTY gives the
                                        // volume per unit. For example, 1.2 over 4 is 0.3, and 10
                                        // typed gives 3.
                                        objDataRowCurrent["VOLUME"] = (Convert.ToDouble(objDataRowCurrent["SECOND_LVL_VOLUME"]) / Convert.ToDouble(objDataRowCurrent["SECOND_LVL_QTY"])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                        decAvail1 = 0;
                                    }
                                    else
                                    {
                                        // A second-level quantity that is not positive falls back
                                        // to original volume times typed quantity.
                                        objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                    }


                                }
                                else
                                {
                                    objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                }

                            }
                        }
                        else if (objDataRowCurrent["VARIABLE_VOLUME_FLAG"].ToString() == "N")
                        {
                            // Fixed volume per unit is the original times the typed quantity.
                            objDataRowCurrent["VOLUME"] = Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                        }
                        else if (objDataRowCurrent.Table.Columns.Contains(stringAvailColumnaName))
                        {
                            if (objDataRowCurrent.Table.Columns.Contains("ORIGINAL_VOLUME"))
                            {
                                if (objDataRowCurrent[stringAvailColumnaName] != null && objDataRowCurrent[stringAvailColumnaName] != DBNull.Value)
                                {
                                    decAvail1 = Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName]);

                                    if (decAvail1 > 0)
                                    {
                                        // Variable volume is shared across the row's available
                                        // quantity. For example, 50 over 10, with 2 typed, gives
                                        // 10.
                                        objDataRowCurrent["VOLUME"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / Convert.ToDouble(objDataRowCurrent[stringAvailColumnaName])) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);

                                        decAvail1 = 0;
                                    }
                                    else if (decAvail > 0)
                                    {
                                        objDataRowCurrent["VOLUME"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);


                                    }

                                }
                                else if (decAvail > 0)
                                {
                                    objDataRowCurrent["VOLUME"] = (Convert.ToDouble(objDataRowCurrent["ORIGINAL_VOLUME"]) / decAvail) * Convert.ToDouble(((TextBox)objTextBoxSender).Text);
                                }
                            }
                        }
                    }
                }

                // Tare is derived last so it uses the gross and net weights just written above;
                // computed earlier, it would use the previous values. It runs whether or not those
                // blocks changed anything.
                if (objDataRowCurrent.Table.Columns.Contains("TARE_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("GROSS_WEIGHT") && objDataRowCurrent.Table.Columns.Contains("NET_WEIGHT"))
                {
                    // For example, a gross weight of 25 and a net weight of 20 give a tare weight
                    // of 5. A DBNull in either weight cell throws and leaves the tare unchanged.
                    objDataRowCurrent["TARE_WEIGHT"] = Convert.ToDouble(objDataRowCurrent["GROSS_WEIGHT"]) - Convert.ToDouble(objDataRowCurrent["NET_WEIGHT"]);
                }
            }
            catch (Exception ex)
            {
                // Any failure above is shown and swallowed, and columns already written before the
                // failure keep their new values.
                ShowException(ex);
            }
        }
        #endregion

        #region Weight and Quantity Description
        /// <summary>
        /// Copies the typed text, trimmed and followed by a space and a unit type, into a column of
        /// the grid's selected row. The sender's Tag chooses the source: QTY or TOTAL_QTY text is
        /// joined with QTYDESC_TYPE, and GROSS_WEIGHT text with WEIGHTDESC_TYPE, so " 12 " with BOX
        /// becomes "12 BOX". The page Tag prefix chooses the target column, and empty text writes
        /// nothing.
        /// </summary>
        public static void WeightAndQtyDescription(GsTextBox objTextBoxSender)
        {
            try
            {

                // The sender Tag is compared exactly. A box whose Tag is null throws here, and the
                // whole method ends in the catch.
                if (((FrameworkElement)objTextBoxSender).Tag.ToString() == "QTY" || ((FrameworkElement)objTextBoxSender).Tag.ToString() == "TOTAL_QTY")
                {
                    if (objDataGridCurrent != null)
                    {
                        if (objDataGridCurrent.SelectedItem != null)
                        {
                            // Only DataRowView items expose a Row, so any other kind of selected
                            // item skips the update.
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY") || ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("TOTAL_QTY"))
                                {
                                    // QTYDESC_TYPE must be a column because its value is appended
                                    // to every string written below.
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTYDESC_TYPE"))
                                    {
                                        if (((TextBox)objTextBoxSender).Text != "")
                                        {
                                            // Page groups are tried in order, and the first match
                                            // wins. The first group writes REFERENCE_3 but
                                            // requires a QTY_DESC column; the second and third
                                            // groups both write QTY_DESC. A page in any group
                                            // whose table lacks QTY_DESC falls through to the
                                            // REFERENCE_1 branch.
                                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_3"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTYDESC_TYPE"].ToString();

                                            }
                                            else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0122")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY_DESC"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTYDESC_TYPE"].ToString();

                                            }
                                            else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("QTY_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTY_DESC"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTYDESC_TYPE"].ToString();

                                            }
                                            else if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_1"))
                                            {
                                                // FOP0113 pages are excluded here, so they get no
                                                // quantity text in REFERENCE_1.
                                                if (!objPageCurrent.Tag.ToString().StartsWith("FOP0113"))
                                                {
                                                    ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_1"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["QTYDESC_TYPE"].ToString();
                                                }

                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Gross weight text follows the same pattern with WEIGHTDESC_TYPE. The first page
                // group writes REFERENCE_4 when GR_WEIGHT_DESC exists, the next two groups write
                // WEIGHT_DESC, and other pages write REFERENCE_2 when that column exists. This
                // block and the one after it both run for a GROSS_WEIGHT box.
                if (((FrameworkElement)objTextBoxSender).Tag.ToString() == "GROSS_WEIGHT")
                {
                    if (objDataGridCurrent != null)
                    {
                        if (objDataGridCurrent.SelectedItem != null)
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("GROSS_WEIGHT"))
                                {
                                    // WEIGHTDESC_TYPE must exist because its value is appended to
                                    // the weight text.
                                    if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WEIGHTDESC_TYPE"))
                                    {
                                        if (((TextBox)objTextBoxSender).Text != "")
                                        {
                                            if ((objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0129") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0120") || objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0201") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0121")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("GR_WEIGHT_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_4"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHTDESC_TYPE"].ToString();

                                            }
                                            else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0114") || objPageCurrent.Tag.ToString().StartsWith("FOP0128") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0122")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WEIGHT_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHT_DESC"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHTDESC_TYPE"].ToString();

                                            }
                                            else if ((objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0123")) && ((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("WEIGHT_DESC"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHT_DESC"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHTDESC_TYPE"].ToString();

                                            }
                                            else if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_2"))
                                            {
                                                ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_2"] = ((TextBox)objTextBoxSender).Text.Trim().ToString() + " " + ((DataRowView)objDataGridCurrent.SelectedItem).Row["WEIGHTDESC_TYPE"].ToString();

                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // For a GROSS_WEIGHT box, the trimmed text alone, with no unit type, is also
                // copied to REFERENCE_NO_2. This happens only on a level-1 grid for the listed
                // pages, or on a level-7 grid for FOP0129 pages.
                if (((FrameworkElement)objTextBoxSender).Tag.ToString() == "GROSS_WEIGHT" && objDataGridCurrent != null)
                {
                    if (objDataGridCurrent.Name.ToString() == "datagridLevel1")
                    {
                        if (objDataGridCurrent.SelectedItem != null)
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                {
                                    if (((TextBox)objTextBoxSender).Text != "")
                                    {
                                        // FOP0101 and FOP0201 pages qualify only with the longer
                                        // FOP0101R1V12 or FOP0201R1V12 prefix. The other entries
                                        // match any Tag that starts with their code.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0111") || objPageCurrent.Tag.ToString().StartsWith("FOP0221") || objPageCurrent.Tag.ToString().StartsWith("FOP0232") || objPageCurrent.Tag.ToString().StartsWith("FOP0125") || objPageCurrent.Tag.ToString().StartsWith("FOP0130") || objPageCurrent.Tag.ToString().StartsWith("FOP0115") || objPageCurrent.Tag.ToString().StartsWith("FOP0131") || objPageCurrent.Tag.ToString().StartsWith("FOP0223") || objPageCurrent.Tag.ToString().StartsWith("FOP0233") || objPageCurrent.Tag.ToString().StartsWith("FOP0127") || objPageCurrent.Tag.ToString().StartsWith("FOP0132") || objPageCurrent.Tag.ToString().StartsWith("FOP0101R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0201R1V12") || objPageCurrent.Tag.ToString().StartsWith("FOP0126") || objPageCurrent.Tag.ToString().StartsWith("FOP0222") || objPageCurrent.Tag.ToString().StartsWith("FOP0128"))
                                        {
                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_2"] = ((TextBox)objTextBoxSender).Text.Trim().ToString();

                                        }

                                    }
                                }
                            }
                        }

                    }

                    else if (objDataGridCurrent.Name.ToString() == "datagridLevel7")
                    {
                        if (objDataGridCurrent.SelectedItem != null)
                        {
                            if (objDataGridCurrent.SelectedItem is DataRowView)
                            {
                                if (((DataRowView)objDataGridCurrent.SelectedItem).Row.Table.Columns.Contains("REFERENCE_NO_2"))
                                {
                                    if (((TextBox)objTextBoxSender).Text != "")
                                    {
                                        // Only FOP0129 pages copy the weight text on a level-7
                                        // grid.
                                        if (objPageCurrent.Tag.ToString().StartsWith("FOP0129"))
                                        {

                                            ((DataRowView)objDataGridCurrent.SelectedItem).Row["REFERENCE_NO_2"] = ((TextBox)objTextBoxSender).Text.Trim().ToString();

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
                // Failures are shown to the user, and the method returns normally, so the caller
                // cannot tell whether a column was written.
                ShowException(ex);
            }
        }
        #endregion 

        #region ScheduleSessionTimeValidation
        /// <summary>
        /// ScheduleSessionTimeValidation
        /// </summary>
        public static bool ScheduleSessionTimeValidation(GsTextBox objGsTextBox)
        {



            // Checks that a schedule time typed as HHMM has four digits, an hour from 0 to 23 and
            // minutes from 0 to 59. It returns false for valid or blank input, and true after
            // showing a message and selecting the box text. Checks run in a fixed order (numeric,
            // hour, minutes, length), so the first failure decides the message: "0930" passes,
            // "2460" fails on the hour, and "930" also fails on the hour because its first two
            // characters read as 93.
            Regex r; Match m;
            string stringSessionTime = "";
            string Hour = "";
            string minites = "";
            int decimalHour = 0;
            int decimalMinutes = 0;
            try
            {

                // The untrimmed text is tested here. Text of only spaces gets past this test,
                // trims to empty, matches neither branch below and returns false as valid.
                if (((TextBox)objGsTextBox).Text != "")
                {
                    stringSessionTime = ((TextBox)objGsTextBox).Text.Trim();
                    // Inputs of 1 to 4 characters are parsed and checked. Inputs of 5 or more go
                    // to the else branch and are rejected as too long.
                    if (stringSessionTime != null && stringSessionTime != "" && stringSessionTime.Length < 5)
                    {
                        // This pattern matches only when every character is a digit, so "1a2b"
                        // fails this test and is reported as non-numeric.
                        r = new Regex(@"^[0-9]+$");
                        m = r.Match(stringSessionTime);

                        // The hour is the first two characters whenever there are at least two,
                        // even for three-character input.
                        if (stringSessionTime.Length >= 2)
                        {
                            Hour = stringSessionTime.Substring(0, 2);
                            // TryParse leaves decimalHour at 0 when the two characters are not an
                            // integer. Non-numeric hour text is rejected by the numeric check
                            // below before any range check.
                            int.TryParse(Hour, out decimalHour);
                        }

                        // Minutes are read only from four-character input. Shorter input keeps
                        // decimalMinutes at 0, which passes the range test and leaves rejection to
                        // the length check.
                        if (stringSessionTime.Length >= 4 && stringSessionTime.Length > 2)
                        {
                            minites = stringSessionTime.Substring(2, 2);

                            int.TryParse(minites, out decimalMinutes);
                        }

                        // The message names the field by its GsFieldName, with any colon removed.
                        if (m.Success == false)
                        {
                            ShowSystemMessage("SYS_MSG_00077", objGsTextBox.GsFieldName.Replace(":", ""), objGsTextBox.GsFieldName.Replace(":", "") + " should be numeric.", true);
                            objGsTextBox.SelectAll();
                            return true;
                        }
                        // For example, "24" and "2400" both fail here because the hour reads as
                        // 24.
                        if (decimalHour < 0 || decimalHour > 23)
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00519", "Schedule Hour should be 0 to 23 hours.");
                            objGsTextBox.SelectAll();
                            return true;
                        }

                        // For example, "0975" passes the hour check and fails here because the
                        // minutes read as 75.
                        if (decimalMinutes < 0 || decimalMinutes > 59)
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00520", "Schedule Hour  Minutes should be 0 to 59 minutes.");
                            objGsTextBox.SelectAll();
                            return true;
                        }

                        // Input of one to three digits that passes both range checks is rejected
                        // here. For example, "12" reads as hour 12 and minutes 0, passes both
                        // ranges, then fails this test. The message id is the same one used for
                        // input that is too long.
                        if (stringSessionTime != null && stringSessionTime != "" && stringSessionTime.Length < 4)
                        {
                            ShowSystemMessage("SYS_MSG_CLS_00518", "Schedule Time should not exceed 4 digits.");
                            objGsTextBox.SelectAll();
                            return true;
                        }
                    }

                    else if (stringSessionTime != null && stringSessionTime != "")
                    {
                        // Five or more characters are rejected without any numeric or range check.
                        ShowSystemMessage("SYS_MSG_CLS_00518", "Schedule Time should not exceed 4 digits.");
                        objGsTextBox.SelectAll();
                        return true;
                    }
                }
                // Reached for valid four-digit times and for blank or whitespace-only text.
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                // An exception counts as invalid, so the caller treats the field as failing.
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Checks the typed order number through the validation service and returns true after
        /// showing a message when the service does not report SUCCESS. Only FOP0101, FOP0126 and
        /// FOP0201 pages call the service; other pages return false without a call. The service
        /// writes its results into the shared stringStatus and stringResult members, which stay set
        /// after this method returns.
        /// </summary>
        public static bool CheckOrderNo(GsTextBox objGsTextBox)
        {

            clsValidation objclsValidation;
            try
            {
                // A new clsValidation is built on each call from ServiceSettings(), and the
                // finally block clears the reference on every return path.
                objclsValidation = new clsValidation(ServiceSettings());
               if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
               {
                // FOP0101 and FOP0126 pages, including longer tags that begin with those codes,
                // check the trimmed text through ValidateJobOrderNosR1V1.
                objclsValidation.ValidateJobOrderNosR1V1(((TextBox)objGsTextBox).Text.Trim(),out stringStatus,out stringResult);
               
                // Any non-null status other than SUCCESS is treated as an order number that
                // already exists. A null status counts as a pass.
                if (stringStatus != null && stringStatus != "SUCCESS")
                {
                    ShowSystemMessage("SYS_MSG_CLS_00528", "This Order No is already exits.");
                    // The selection goes to objTextBoxCurrent, the shared current box, rather than
                    // the objGsTextBox argument. The two must be the same box for the user to see
                    // the selection.
                    objTextBoxCurrent.SelectAll();
                    return true;
                }
               }
               else if (objPageCurrent.Tag.ToString().StartsWith("FOP0201"))
               {
                   // FOP0201 pages use ValidateOutJobOrderNosR1V1, with the same status rule and
                   // message.
                   objclsValidation.ValidateOutJobOrderNosR1V1(((TextBox)objGsTextBox).Text.Trim(),out stringStatus,out stringResult);

                   if (stringStatus != null && stringStatus != "SUCCESS")
                   {
                       ShowSystemMessage("SYS_MSG_CLS_00528", "This Order No is already exits.");
                       objTextBoxCurrent.SelectAll();
                       return true;
                   }
               }
                // Reached when the service reports SUCCESS or a null status, and on every page
                // outside the three checked prefixes.
                return false;
            }
            catch (Exception ex)
            {
                ShowException(ex);
                ex = null;
                // A service call that throws is reported and counted as invalid, so the order
                // number is treated as rejected.
                return true;
            }
            finally
            {
                objclsValidation = null;
            }
        }
        #endregion
    }

       
}
