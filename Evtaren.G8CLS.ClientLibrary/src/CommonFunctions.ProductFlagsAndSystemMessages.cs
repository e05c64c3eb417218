using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Data;
using System.Windows;
using System.Collections.Generic;
using System.Configuration;
using Evtaren.G8Proxy.Server;
using Evtaren.G8CLS.Proxy.ListOfValues;
using System.Text.RegularExpressions;
using GSUserControls = Evtaren.UserControls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// Reports whether the field tied to stringColumnName stays open for a product: false when
        /// both the product's &lt;name&gt;_FLAG and the warehouse INV_BY_&lt;name&gt; are "Y", true
        /// when the product is found and both columns exist but the pair is not both "Y". Example:
        /// "SERIAL_NO" checks SERIAL_NO_FLAG and INV_BY_SERIAL_NO, so "Y"/"Y" gives false and
        /// "Y"/"N" gives true. A missing dataset, empty customer ID, unknown product, missing
        /// column or any exception gives false.
        /// </summary>
        public static bool FlagSettings(string stringProductID, string stringCustomerID, string stringColumnName)
        {
            DataRow[] objDataRowProduct;
            try
            {
                //Compare Settings Flags
                if (objDatasetLOV != null && stringProductID != null && stringCustomerID != "")
                {
                    // Exact match on product ID and customer; only the first matching row is read
                    // below. If the "UserProducts" table is absent, the indexer returns null and
                    // the call throws into the catch.
                    objDataRowProduct = objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                    // Every column named below is checked first, so the reads on the next line
                    // cannot fail on a missing column; only the first row of "WMS Settings" is
                    // read, and an empty table throws into the catch.
                    if (objDataRowProduct != null && objDataRowProduct.Length > 0 && objDatasetSAP != null && objDatasetSAP.Tables.Contains("WMS Settings") && objDatasetSAP.Tables["WMS Settings"].Columns.Contains("INV_BY_" + stringColumnName) && objDatasetLOV.Tables["UserProducts"].Columns.Contains(stringColumnName + "_FLAG"))
                    {
                        // Both sides must be exactly "Y"; lowercase "y", blank or DBNull all count
                        // as not set and lead to true.
                        if (objDataRowProduct[0][stringColumnName + "_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_" + stringColumnName].ToString() == "Y")
                        {
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
                // Reached when the datasets, product ID, customer ID, product row or columns are
                // missing.
                return false;
            }
            catch (Exception exMessage)
            {
                // The exception is shown and logged by ShowException, and the caller still gets
                // false, the same result as a missing product.
                ShowException(exMessage);
                exMessage = null;
                return false;
            }
            finally
            {
                objDataRowProduct = null;
            }
        }

        /// <summary>
        /// Fills the *_FLAGS columns of one line from its product, once per line: SETTINGS_FLAGS
        /// must read "false" (any case) on entry and is set to "true" before the lookup. The
        /// product comes from the cached "UserProducts" table, or from a server query when that
        /// table has no rows. Lines with TRANS_STATUS "UF" that are not generated get UOM flags
        /// from UOM_METHOD and serial, lot, batch, volume and weight flags from the warehouse
        /// settings; every other line gets all nine flags set to true.
        /// </summary>
        public static void ProductSettings_Old(string stringCustomerID, DataRow objDataRowCurrent)
        {
            string stringProductID;
            DataRow[] objDataRowProduct;
            // Starts true and stays true only on pages whose Tag starts with FOP0101 or FOP0126
            // when datagridLevel1 has a selected row whose REFERENCE_5 is "GENERATED"; on every
            // other page it becomes false.
            bool boolProductIsGenerated = true;
            try
            {
                //Parent product is always Generated. Exempt it from setting the flages
                // Only consolidated line items are exempted form setting applications. 
                if (objPageCurrent.Tag.ToString().StartsWith("FOP0101") || objPageCurrent.Tag.ToString().StartsWith("FOP0126"))
                {
                    // A missing selection counts as not generated; the selected item is cast
                    // straight to DataRowView, so any other item type throws into the catch.
                    if (((DataGrid)objPageCurrent.FindName("datagridLevel1")).SelectedItem == null || ((DataRowView)((DataGrid)objPageCurrent.FindName("datagridLevel1")).SelectedItem).Row["REFERENCE_5"].ToString() != "GENERATED")
                    {
                        boolProductIsGenerated = false;
                    }
                }
                else
                {
                    boolProductIsGenerated = false;
                }

                // Without an explicit row the current grid's selected row is used, but only when
                // that selection is a DataRowView; otherwise the row stays null and nothing below
                // runs.
                if (objDataRowCurrent == null && objDataGridCurrent != null)
                {
                    if (objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        objDataRowCurrent = (objDataGridCurrent.SelectedItem as DataRowView).Row;
                    }
                }

                //Process only if different product is selected.
                if (objDatasetLOV != null && objDataRowCurrent != null && objDatasetLOV.Tables.Contains("UserProducts") && objDataRowCurrent["BEI_ID"].ToString().Length > 0 && stringCustomerID != ""
                    && objDataRowCurrent["SETTINGS_FLAGS"].ToString().ToUpper() == "FALSE")
                {
                    // Guard passed: the line has a non-empty BEI_ID, a non-empty customer and
                    // SETTINGS_FLAGS of "false" in any case.
                    stringProductID = objDataRowCurrent["BEI_ID"].ToString();
                    // Marking happens before the product lookup, so a line whose product is not
                    // found is still marked and later calls skip it. Example: "False" passes the
                    // guard as "FALSE", and after this write "TRUE" fails it.
                    objDataRowCurrent["SETTINGS_FLAGS"] = "true";
                    //Get product settings
                    if (objDatasetLOV.Tables["UserProducts"].Rows.Count > 0)
                    {
                        // The cached table is used whenever it holds any rows, even if none of
                        // them belongs to this product; in that case the result is empty and no
                        // flag changes.
                        objDataRowProduct = objDatasetLOV.Tables["UserProducts"].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                    }
                    else
                    {
                        // Only reached when the cached product table is empty: the server is asked
                        // for this customer's products with a case-insensitive ID condition, with
                        // single quotes in the ID doubled inside the condition text.
                        objListOfValues = new clsListOfValues(ServiceSettings());
                        int intNoRows;
                        DataSet dataSet = objListOfValues.ApplicationProductsLOVR1V1(stringCustomerID, " AND (Upper(ID) = Upper('" + stringProductID.Replace("'", "''") + "'))", null, 1, 2, out intNoRows, out stringStatus, out stringResult);
                        // The server result is narrowed with the same ID and customer filter as
                        // the cached path, so both paths yield rows in the same shape.
                        objDataRowProduct = dataSet.Tables[0].Select("ID ='" + stringProductID + "' AND BECUS_ID ='" + stringCustomerID + "'");
                    }
                    if (objDataRowProduct != null && objDataRowProduct.Length > 0)
                    {
                        // QTY_FLAGS is set only in the else branch below; this branch leaves it as
                        // it was. A UOM_METHOD other than USTD, US or UV leaves CV_RATE_FLAGS and
                        // TRANS_UOM_ID_FLAGS unchanged.
                        if (objDataRowCurrent["TRANS_STATUS"].ToString() == "UF" && !boolProductIsGenerated)
                        {
                            //UOM - Unit Of Methodology
                            //USTD - Standalone with Alt UOM with standard Alt UOM Conversion
                            //US - Standalone with Alt UOM
                            //UV - Standalone with no Alt UOM
                            if (objDataRowProduct[0]["UOM_METHOD"].ToString() == "USTD")
                            {
                                objDataRowCurrent["CV_RATE_FLAGS"] = true;
                                objDataRowCurrent["TRANS_UOM_ID_FLAGS"] = false;
                            }
                            else if (objDataRowProduct[0]["UOM_METHOD"].ToString() == "US")
                            {
                                objDataRowCurrent["CV_RATE_FLAGS"] = true;
                                objDataRowCurrent["TRANS_UOM_ID_FLAGS"] = true;
                            }
                            else if (objDataRowProduct[0]["UOM_METHOD"].ToString() == "UV")
                            {
                                objDataRowCurrent["CV_RATE_FLAGS"] = false;
                                objDataRowCurrent["TRANS_UOM_ID_FLAGS"] = false;
                            }

                            //Compare Settings Flags
                            if (objDatasetSAP != null && objDatasetSAP.Tables.Contains("WMS Settings"))
                            {
                                if (objDataRowProduct[0]["SERIAL_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_SERIAL_NO"].ToString() == "Y")
                                {
                                    objDataRowCurrent["SERIAL_NO_FLAGS"] = false;
                                }
                                else
                                {
                                    objDataRowCurrent["SERIAL_NO_FLAGS"] = true;
                                }
                                if (objDataRowProduct[0]["LOT_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_LOT_NO"].ToString() == "Y")
                                {
                                    objDataRowCurrent["LOT_NO_FLAGS"] = false;
                                }
                                else
                                {
                                    objDataRowCurrent["LOT_NO_FLAGS"] = true;
                                }
                                if (objDataRowProduct[0]["BATCH_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_BATCH_NO"].ToString() == "Y")
                                {
                                    objDataRowCurrent["BATCH_NO_FLAGS"] = false;
                                }
                                else
                                {
                                    objDataRowCurrent["BATCH_NO_FLAGS"] = true;
                                }
                                //Volume
                                if (objDataRowProduct[0]["VARIABLE_VOLUME_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_VARIABLE_VOLUME_FLAG"].ToString() == "Y")
                                {
                                    objDataRowCurrent["VOLUME_FLAGS"] = false;
                                    // This cleanup acts on the grid's selected row, not on
                                    // objDataRowCurrent: a newly added selected row whose VOLUME
                                    // reads "0" gets DBNull in VOLUME, so the field starts empty
                                    // instead of zero.
                                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["VOLUME"].ToString() == "0" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState == DataRowState.Added)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["VOLUME"] = DBNull.Value;
                                    }
                                }
                                else
                                {
                                    objDataRowCurrent["VOLUME_FLAGS"] = true;
                                }
                                //Gross Weight and Net Weight
                                if (objDataRowProduct[0]["VARIABLE_WEIGHT_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_VARIABLE_WEIGHT_FLAG"].ToString() == "Y")
                                {
                                    objDataRowCurrent["GROSS_WEIGHT_FLAGS"] = false;
                                    objDataRowCurrent["NET_WEIGHT_FLAGS"] = false;
                                    // Only GROSS_WEIGHT is tested for "0", but both NET_WEIGHT and
                                    // GROSS_WEIGHT are cleared to DBNull on a newly added selected
                                    // row.
                                    if (objDataGridCurrent != null && objDataGridCurrent.SelectedItem is DataRowView && ((DataRowView)objDataGridCurrent.SelectedItem).Row["GROSS_WEIGHT"].ToString() == "0" && ((DataRowView)objDataGridCurrent.SelectedItem).Row.RowState == DataRowState.Added)
                                    {
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["NET_WEIGHT"] = DBNull.Value;
                                        ((DataRowView)objDataGridCurrent.SelectedItem).Row["GROSS_WEIGHT"] = DBNull.Value;
                                    }
                                }
                                else
                                {
                                    objDataRowCurrent["GROSS_WEIGHT_FLAGS"] = true;
                                    objDataRowCurrent["NET_WEIGHT_FLAGS"] = true;
                                }
                            }
                        }
                        else
                        {
                            // Lines that are not "UF", or that belong to a generated parent, get
                            // all nine flags set to true, QTY_FLAGS included.
                            objDataRowCurrent["CV_RATE_FLAGS"] = true;
                            objDataRowCurrent["TRANS_UOM_ID_FLAGS"] = true;
                            objDataRowCurrent["QTY_FLAGS"] = true;
                            objDataRowCurrent["SERIAL_NO_FLAGS"] = true;
                            objDataRowCurrent["LOT_NO_FLAGS"] = true;
                            objDataRowCurrent["BATCH_NO_FLAGS"] = true;
                            objDataRowCurrent["VOLUME_FLAGS"] = true;
                            objDataRowCurrent["GROSS_WEIGHT_FLAGS"] = true;
                            objDataRowCurrent["NET_WEIGHT_FLAGS"] = true;
                        }
                    }
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                stringProductID = null;
                objDataRowProduct = null;
            }
        }

        /// <summary>
        /// Resets the line's serial, lot and batch values for its product: when both the product
        /// flag and the warehouse INV_BY_ setting are "Y", the matching field is cleared, and for
        /// serial numbers QTY is set from UNIQUE_SERIAL_NO_QTY. DataTable_RowChanged is detached
        /// from the row's table for these writes and attached again afterwards, as the existing
        /// note says, so the assignments do not run that handler. Nothing happens for an empty
        /// customer ID, an unknown product or a missing "WMS Settings" table.
        /// </summary>
        public static void UniqueSerialNoSettings(string stringCustomerID, DataRow objDataRowProduct)
        {
            DataRow[] objDataRowLeafProduct;
            try
            {
                //Compare Settings Flags
                if (objDatasetLOV != null && stringCustomerID != "")
                {
                    // The product is found from the line's BEI_ID and the customer; only the first
                    // match is used.
                    objDataRowLeafProduct = objDatasetLOV.Tables["UserProducts"].Select("ID ='" + objDataRowProduct["BEI_ID"].ToString() + "' AND BECUS_ID ='" + stringCustomerID + "'");
                    if (objDataRowLeafProduct != null && objDataRowLeafProduct.Length > 0 && objDatasetSAP != null && objDatasetSAP.Tables.Contains("WMS Settings"))
                    {
                        //Change event handler to prevent looping
                        objDataRowProduct.Table.RowChanged -= new DataRowChangeEventHandler(DataTable_RowChanged);

                        //Serial received qty is 1 or 0
                        if (objDataRowLeafProduct[0]["SERIAL_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_SERIAL_NO"].ToString() == "Y")
                        {
                            // UNIQUE_SERIAL_NO_QTY "Y" sets QTY to "1"; any other value, blank
                            // included, sets "0".
                            if (objDatasetSAP.Tables["WMS Settings"].Rows[0]["UNIQUE_SERIAL_NO_QTY"].ToString() == "Y")
                            {
                                objDataRowProduct["QTY"] = "1";
                            }
                            else
                            {
                                objDataRowProduct["QTY"] = "0";
                            }
                            // The serial number is cleared in both QTY cases so it is entered
                            // again for the new quantity.
                            objDataRowProduct["SERIAL_NO"] = "";
                        }
                        //Clear Lot no.
                        if (objDataRowLeafProduct[0]["LOT_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_LOT_NO"].ToString() == "Y")
                        {
                            objDataRowProduct["LOT_NO"] = "";
                        }
                        //Clear Batch no.
                        if (objDataRowLeafProduct[0]["BATCH_NO_FLAG"].ToString() == "Y" && objDatasetSAP.Tables["WMS Settings"].Rows[0]["INV_BY_BATCH_NO"].ToString() == "Y")
                        {
                            objDataRowProduct["BATCH_NO"] = "";
                        }
                        // Attaches the handler again; removing a handler that was not attached
                        // does nothing, so after this pass the handler is attached even if it was
                        // not before.
                        objDataRowProduct.Table.RowChanged += new DataRowChangeEventHandler(DataTable_RowChanged);
                    }
                }

            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                objDataRowLeafProduct = null;
            }
        }

        /// <summary>
        /// Sets each input field on the tab pages to mandatory or read-only for a transaction type.
        /// Only the direct children of tab contents that are a Grid are visited; controls inside
        /// nested panels and controls that are not GsTextBox or GsDateTimePicker stay as they are.
        /// A field whose name matches the type becomes mandatory, and its GsProductedField is true
        /// unless stringTransStatus equals stringTransConfig[4]; every other field becomes
        /// read-only.
        /// </summary>
        public static void ConvertionSettings(string stringTransType, string stringTransStatus, TabControl objTabControl)
        {
            try
            {
                //Reset the fields.
                foreach (TabItem objTabItem in objTabControl.Items)
                {
                    // Tabs whose content is not a Grid are skipped entirely.
                    if (objTabItem.Content is Grid)
                    {
                        foreach (FrameworkElement objFrameworkElement in (objTabItem.Content as Grid).Children)
                        {
                            if (objFrameworkElement is GSUserControls.GsTextBox)
                            {
                                // For type "UOM" the three UOM fields are handled here and then
                                // skipped by continue, so the name match below never turns them
                                // read-only.
                                if (stringTransType == "UOM")
                                {
                                    //to remember base UOM and TransUOM for multiple times opening
                                    if (((GSUserControls.GsTextBox)objFrameworkElement).Name == "txtTransUOM1" || ((GSUserControls.GsTextBox)objFrameworkElement).Name == "txtBaseUOM1" || ((GSUserControls.GsTextBox)objFrameworkElement).Name == "txtCVRate1")
                                    {
                                        SetMandatory((GSUserControls.GsTextBox)objFrameworkElement);
                                        // The same status test is used for every mandatory field:
                                        // equal to stringTransConfig[4] gives false, any other
                                        // status gives true.
                                        if (stringTransStatus != stringTransConfig[4])
                                        {
                                            ((GSUserControls.GsTextBox)objFrameworkElement).GsProductedField = true;
                                        }
                                        else
                                        {
                                            ((GSUserControls.GsTextBox)objFrameworkElement).GsProductedField = false;
                                        }
                                        continue;
                                    }
                                }

                                //Product Panel and Sub Panels
                                if (((GSUserControls.GsTextBox)objFrameworkElement).Name.Remove(0, 3).Replace("1", "").ToLower() == stringTransType.Replace(" ", "").ToLower())
                                {
                                    // Name match: the first three characters are removed, every
                                    // "1" is removed, and the result is lowercased; the type has
                                    // its spaces removed and is lowercased. Example: "txtLotNo1"
                                    // becomes "lotno", which matches "Lot No". Every "1" goes, so
                                    // "txtQty10" becomes "qty0". A name shorter than three
                                    // characters, an empty one included, makes Remove throw, which
                                    // ends the walk in the catch.
                                    SetMandatory((GSUserControls.GsTextBox)objFrameworkElement);
                                    if (stringTransStatus != stringTransConfig[4])
                                    {
                                        ((GSUserControls.GsTextBox)objFrameworkElement).GsProductedField = true;
                                    }
                                    else
                                    {
                                        ((GSUserControls.GsTextBox)objFrameworkElement).GsProductedField = false;
                                    }
                                }
                                else
                                {
                                    // Any text box whose name does not match the type is made
                                    // read-only, including fields from other types' panels.
                                    SetReadOnly(((GSUserControls.GsTextBox)objFrameworkElement));
                                }
                            }
                            else if (objFrameworkElement is GSUserControls.GsDateTimePicker)
                            {
                                //Product Panel and Sub Panels
                                if (((GSUserControls.GsDateTimePicker)objFrameworkElement).Name.Remove(0, 3).Replace("1", "").ToLower() == stringTransType.Replace(" ", "").ToLower())
                                {
                                    SetMandatory((GSUserControls.GsDateTimePicker)objFrameworkElement);
                                    if (stringTransStatus != stringTransConfig[4])
                                    {
                                        ((GSUserControls.GsDateTimePicker)objFrameworkElement).GsProductedField = true;
                                    }
                                    else
                                    {
                                        ((GSUserControls.GsDateTimePicker)objFrameworkElement).GsProductedField = false;
                                    }
                                }
                                else
                                {
                                    // Date pickers follow the same name rule as text boxes but
                                    // have no UOM exception.
                                    SetReadOnly(((GSUserControls.GsDateTimePicker)objFrameworkElement));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
        }

        /// <summary>
        /// Logs the exception, then shows a system message chosen by the exact runtime type name,
        /// or a generic dialog with the message and stack trace. The match is on the full type
        /// name, so derived types fall to the default case: ArgumentOutOfRangeException does not
        /// match "System.ArgumentException". If logging or showing fails, a plain MessageBox with
        /// that failure's text is shown instead.
        /// </summary>
        public static void ShowException(Exception objException)
        {
            // This call is outside the try, so if it throws, the exception goes to this method's
            // caller and is not caught here.
            objServerSettings = new clsServerSettings(ServiceSettings());
            try
            {
                Mouse.OverrideCursor = null;
                if (objPageCurrent != null)
                {
                    objPageCurrent.BringIntoView();
                }

                // Logging comes before any dialog, so the exception is recorded even if showing
                // the message fails afterwards.
                objServerSettings.WriteLog(ServiceSettings(), objException);
                String sExceptionType = objException.GetType().ToString() as String;
                // The switch compares type names as strings; a type must appear here by its full
                // name to get its own message ID.
                switch (sExceptionType)
                {
                    case "System.NullReferenceException":
                        ShowErrorMessage("SYS_MSG_00124", objException);
                        break;
                    case "System.ArgumentNullException":
                        ShowErrorMessage("SYS_MSG_00125", objException);
                        break;
                    case "System.ArgumentException":
                        ShowErrorMessage("SYS_MSG_00126", objException);
                        break;
                    case "System.IO.FileNotFoundException":
                        ShowErrorMessage("SYS_MSG_00127", objException);
                        break;
                    case "System.Windows.ResourceReferenceKeyNotFoundException":
                        ShowErrorMessage("SYS_MSG_00128", objException);
                        break;
                    case "System.MissingMethodException":
                        ShowErrorMessage("SYS_MSG_00129", objException);
                        break;
                    case "System.ObjectDisposedException":
                        ShowErrorMessage("SYS_MSG_00130", objException);
                        break;
                    case "System.InvalidOperationException":
                        ShowErrorMessage("SYS_MSG_00131", objException);
                        break;
                    case "System.Reflection.TargetInvocationException":
                        ShowErrorMessage("SYS_MSG_00132", objException);
                        break;
                    case "System.Collections.Generic.KeyNotFoundException":
                        ShowErrorMessage("SYS_MSG_00133", objException);
                        break;
                    case "System.IndexOutOfRangeException":
                        ShowErrorMessage("SYS_MSG_00134", objException);
                        break;
                    case "System.Data.EvaluateException":
                        ShowErrorMessage("SYS_MSG_00135", objException);
                        break;
                    case "System.InvalidCastException":
                        ShowErrorMessage("SYS_MSG_00137", objException);
                        break;
                    case "System.Data.DataException":
                        ShowErrorMessage("SYS_MSG_00138", objException);
                        break;
                    case "System.IO.IOException":
                        ShowErrorMessage("SYS_MSG_00140", objException);
                        break;
                    case "System.Data.OleDb.OleDbException":
                        ShowErrorMessage("SYS_MSG_00143", objException);
                        break;
                    // Any type not listed gets a topmost dialog built from the raw message and
                    // stack trace, with an empty first element in the array.
                    default:

                        // The array passed here has three elements, so index 2 holds the stack
                        // trace.
                        GSErrorMessage objErrorMessage = new GSErrorMessage(objException.Message, 
                            new string[] { "", objException.Message, objException.StackTrace });
                        objErrorMessage.Topmost = true;
                        objErrorMessage.ShowDialog();
                        break;
                }
                objException = null;
            }
            catch (System.ComponentModel.Win32Exception objWin32Exception)
            {
                // Win32 failures, for example while showing a window, get a plain message box so
                // that no further handling is needed.
                MessageBox.Show(objWin32Exception.Message,"Exception", MessageBoxButton.OK, MessageBoxImage.Error);

                objWin32Exception = null;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Exception", MessageBoxButton.OK, MessageBoxImage.Error);

                exception = null;
            }
            finally
            {
                // Clears the shared field, so a caller that set objServerSettings before calling
                // this method finds it null afterwards.
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Returns the text of a system message without showing it: element 5 of the fetched array
        /// on "SUCCESS". Any other status shows the server result through ShowErrorMessage and
        /// returns an empty string; an exception is shown by ShowException and also returns an
        /// empty string.
        /// </summary>
        public static string ShowSystemMessage(string stringID)
        {
            stringResult = new string[7];
            string[] stringMessage;
            try
            {
                Mouse.OverrideCursor = null;
                objServerSettings = new clsServerSettings(ServiceSettings());
                // The language ID comes from the first row of "Default Settings"; a missing table,
                // row or column throws into the catch.
                stringMessage = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                //Success
                if (stringStatus == "SUCCESS")
                {
                    // Element 5 is the message text; the other overloads read the title from
                    // element 2 and the type from element 3.
                    return stringMessage[5];
                }
                else
                {
                    // stringResult was filled by the same call as an out parameter, so this shows
                    // the server's own failure details.
                    ShowErrorMessage(stringResult);
                    return "";
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
                return "";
            }
            finally
            {
                stringResult = null;
                stringMessage = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Shows a system message with an image chosen from its type: INFORMATION shows Asterisk,
        /// WARNING shows Exclamation, ERROR shows Error. A type other than these three shows
        /// nothing. A null text shows a fixed notice naming the message ID, and a failed lookup
        /// goes to ShowErrorMessage.
        /// </summary>
        public static void ShowSystemMessage(string stringID, string stringContent)
        {
            stringResult = new string[7];
            string[] stringMessage;
            string sStatus = "";
            string sTitle = "";
            string messageType = "";
            try
            {
                Mouse.OverrideCursor = null;
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessage = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                //Success
                if (stringStatus == "SUCCESS")
                {
                    // Only a null text is treated as empty here; an empty string passes and is
                    // shown as an empty box.
                    if (stringMessage[5] != null)
                    {
                        sStatus = stringMessage[5];
                        sTitle = stringMessage[2];
                        messageType = stringMessage[3];
                        if (messageType == "INFORMATION")
                        {
                            // SYS_MSG_00002 is always displayed; other information
                            // messages only when the configuration allows it
                            if (stringID != null && stringID.Length > 0 && stringID == "SYS_MSG_00002")
                            {
                                MessageBox.Show(sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }
                            else
                            {
                                // Besides the message named in the existing note, information
                                // messages show when the InformationMessageControler setting is
                                // missing or is exactly "Y"; any other value hides them.
                                if (System.Configuration.ConfigurationManager.AppSettings["InformationMessageControler"] == null || System.Configuration.ConfigurationManager.AppSettings["InformationMessageControler"].ToString() == "Y")
                                {
                                    MessageBox.Show(sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                                }
                            }
                        }
                        else if (messageType == "WARNING")
                        {
                            if (stringID == "SYS_MSG_00084")
                            {
                                // For this warning the text between the first two double quotes is
                                // replaced by objShortcutKey. Example: 'Press "KEY" to save'
                                // splits into 'Press ', 'KEY' and ' to save', giving 'Press ' +
                                // key + ' to save'. Text after a third quote is dropped, and fewer
                                // than two quotes makes the index throw into the catch.
                                string part1 = sStatus.Split('"')[0];
                                string part2 = sStatus.Split('"')[2];
                                MessageBox.Show(part1 + objShortcutKey.ToString() + part2, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show(sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                        else if (messageType == "ERROR")
                        {
                            MessageBox.Show(sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        // A message that exists but has no text shows this fixed notice with the
                        // ID, so the user still sees which message is missing.
                        MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                stringResult = null;
                stringMessage = null;
                sStatus = null;
                sTitle = null;
                messageType = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// This funtion is used to display the messages in the system to the users
        /// with the given image and buttons and to return whether the user confirmed it.
        /// </summary>
        /// <param name="stringID"> System message code</param>
        /// <param name="stringContent">Not used</param>
        /// <param name="objMessageBoxImage">The image that is to be displayed in the message box</param>
        /// <param name="objMessageBoxButton">The the number of buttons that is to be displayed in the message box</param>
        /// <returns>True if the user pressed OK</returns>
        public static bool ShowSystemMessage(string stringID, string stringContent, MessageBoxImage objMessageBoxImage, MessageBoxButton objMessageBoxButton)
        {
            // use for resseting the cursor to default
            Mouse.OverrideCursor = null;

            // Shared result array, reset here and nulled in finally like the other overloads.
            stringResult = new string[7];
            string[] stringMessage;
            string sStatus = "";
            string sTitle = "";
            string messageType = "";
            bool confirm = false;
            try
            {
                objServerSettings = new clsServerSettings(ServiceSettings());
                // Any exception here, including a missing "Default Settings" row, reaches the
                // catch below, which returns false without showing or logging anything.
                stringMessage = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                //Success
                if (stringStatus == "SUCCESS")
                {
                    sStatus = stringMessage[5];
                    sTitle = stringMessage[2];
                    messageType = stringMessage[3];
                    // The buttons and image come from the caller, not from the message type; only
                    // a result of OK sets confirm, so Yes, No and Cancel all give false.
                    if (MessageBoxResult.OK == MessageBox.Show(sStatus, sTitle, objMessageBoxButton, objMessageBoxImage))
                    {
                        confirm = true;
                    }
                    else
                    {
                        confirm = false;
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
                return confirm;
            }
            catch (Exception)
            {
                // Exceptions are turned into false with no message, unlike the other overloads,
                // which call ShowException.
                return false;
            }
            finally
            {
                stringResult = null;
                stringMessage = null;
                sStatus = null;
                sTitle = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Shows a system message with extra text joined by one space: boolPrefix true puts
        /// stringPrefix before the message, false puts it after. Example: prefix "Row 3" and text
        /// "is invalid" give "Row 3 is invalid", or "is invalid Row 3" when false. The image
        /// follows the message type as in the two-argument overload, and empty or failed lookups
        /// are handled the same way.
        /// </summary>
        public static void ShowSystemMessage(string stringID, string stringPrefix, string stringContent, bool boolPrefix)
        {
            stringResult = new string[7];
            string[] stringMessage;
            string sStatus = "";
            string sTitle = "";
            string messageType = "";
            try
            {
                Mouse.OverrideCursor = null;
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessage = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                //Success
                if (stringStatus == "SUCCESS")
                {
                    if (stringMessage[5] != null)
                    {
                        sStatus = stringMessage[5];
                        sTitle = stringMessage[2];
                        messageType = stringMessage[3];
                        if (messageType == "INFORMATION")
                        {
                            // The space is always added, so an empty prefix still leaves a leading
                            // or trailing space.
                            if (boolPrefix)
                            {
                                MessageBox.Show(stringPrefix + " " + sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }
                            else
                            {
                                MessageBox.Show(sStatus + " " + stringPrefix, sTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                            }
                        }
                        else if (messageType == "WARNING")
                        {
                            if (boolPrefix)
                            {
                                MessageBox.Show(stringPrefix + " " + sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                            else
                            {
                                MessageBox.Show(sStatus + " " + stringPrefix, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                        else if (messageType == "ERROR")
                        {
                            if (boolPrefix)
                            {
                                MessageBox.Show(stringPrefix + " " + sStatus, sTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            else
                            {
                                MessageBox.Show(sStatus + " " + stringPrefix, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                stringResult = null;
                stringMessage = null;
                sStatus = null;
                sTitle = null;
                messageType = null;
                objServerSettings = null;
            }
        }

        public static void ShowSystemMessage(string stringID, string stringPrefix, string stringSufix, string stringContent)
        {
            stringResult = new string[7];
            string[] stringMessage;
            string sStatus = "";
            string sTitle = "";
            string messageType = "";
            try
            {
                Mouse.OverrideCursor = null;
                objServerSettings = new clsServerSettings(ServiceSettings());
                stringMessage = objServerSettings.GetErrorMessage(objDatasetSAP.Tables["Default Settings"].Rows[0]["Language_ID"].ToString(), stringID, out stringStatus, out stringResult);
                //Success
                if (stringStatus == "SUCCESS")
                {
                    if (stringMessage[5] != null)
                    {
                        sStatus = stringMessage[5];
                        sTitle = stringMessage[2];
                        messageType = stringMessage[3];
                        if (messageType == "INFORMATION")
                        {
                            // The same three-part text is built in each branch; only the image
                            // differs.
                            MessageBox.Show(stringPrefix + " " + sStatus + " " + stringSufix, sTitle, MessageBoxButton.OK, MessageBoxImage.Asterisk);

                        }
                        else if (messageType == "WARNING")
                        {
                            MessageBox.Show(stringPrefix + " " + sStatus + " " + stringSufix, sTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        }
                        else if (messageType == "ERROR")
                        {
                            MessageBox.Show(stringPrefix + " " + sStatus + " " + stringSufix, sTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("System message is empty for ID '" + stringID + "' of the current user.\r\nPlease contact administrator for further details.  ", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
                else
                {
                    ShowErrorMessage(stringResult);
                }
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                stringResult = null;
                stringMessage = null;
                sStatus = null;
                sTitle = null;
                messageType = null;
                objServerSettings = null;
            }
        }

        /// <summary>
        /// Shows a server failure result, where element 1 is a description and element 2 a detail.
        /// When the detail starts with the GSORA01 marker, the names between &lt;&lt; and &gt;&gt;
        /// are replaced by column display names from the page's user settings, or by the raw names
        /// when none match, and shown as an error. Otherwise a generic dialog shows the
        /// description, plus the detail only for user IDs ADMIN and ROOT. A null array shows
        /// "Transaction Failed.".
        /// </summary>
        public static void ShowErrorMessage(string[] stringMessage)
        {
            string stringText = "";
            GSErrorMessage objErrorMessage;

            DataRow[] objDataRowError;
            int intnormalRow;
            bool sError = false;
            try
            {
                // Reading element 2 assumes the array has at least three elements; a shorter array
                // throws into the catch.
                if (stringMessage != null && stringMessage[2] != null && stringMessage[2].Length > 0)
                {
                    //Show Row / Columns
                    if (stringMessage[2].ToString().StartsWith("GSORA01") || stringMessage[2].ToString().StartsWith("\nGSORA01"))
                    {
                        // After the marker is removed, splitting on "<<" and ">>" puts the names
                        // into messages[1]. Example: "GSORA01 Value missing for <<QTY, LOT_NO>>"
                        // gives "Value missing for ", "QTY, LOT_NO" and "".
                        string[] messages;
                        string[] columns;
                        string sColumns = "";

                        //Remove string GSORA01 || \nGSORA01 
                        stringMessage[2] = stringMessage[2].Replace("GSORA01 ", "").Replace("\nGSORA01", "");
                        //Split column name
                        messages = stringMessage[2].Split(new string[] { "<<", ">>" }, StringSplitOptions.None);

                        // The outer loop stops after the first pass that matched a column, through
                        // the break below, so a dialog is shown at most once from this loop.
                        foreach (DataTable objDataTable in objDatasetTosave.Tables)
                        {
                            // Names are split on commas and compared after TrimStart, so " LOT_NO"
                            // matches "LOT_NO". Each name is looked up in the user-settings table
                            // named by the page Tag, "Level" and a number counted down from the
                            // column count; a table that does not exist is skipped.
                            columns = Regex.Split(messages[1], ",");
                            for (int i = 0; i <= columns.Length; i++)
                            {
                                int j = columns.Length - i;
                                if (objDatasetUserSettings.Tables.Contains(objPageCurrent.Tag.ToString() + "Level" + j))
                                    objDataRowError = objDatasetUserSettings.Tables[objPageCurrent.Tag.ToString() + "Level" + (j)].Select("ColumnName='" + columns[i].TrimStart() + "'");
                                else
                                    continue;
                                objListOfValues.ListReferenceSearchR1V1("MASTER_TABLES", 1, Int32.MaxValue, out intnormalRow, out stringStatus, out stringResult);
                                if (objDataRowError != null && objDataRowError.Length > 0)
                                {
                                    sError = true;
                                    if (sColumns.Length > 0)
                                    {
                                        sColumns = sColumns + "," + objDataRowError[0]["DisplayName"].ToString();
                                    }
                                    else
                                    {
                                        sColumns += objDataRowError[0]["DisplayName"].ToString();
                                    }
                                }
                            }
                            // Example: with display names "Quantity" and "Lot No" the text becomes
                            // "Value missing for Quantity,Lot No", with no space after the comma,
                            // and element 1 is set to "ERROR" before showing.
                            if (sColumns != null && sColumns.Length != 0)
                            {
                                stringMessage[1] = "ERROR";
                                stringMessage[2] = stringMessage[2].Replace("<<" + messages[1] + ">>", sColumns);
                                stringText = stringMessage[2];
                                objErrorMessage = new GSErrorMessage(stringText, stringMessage);
                                objErrorMessage.Topmost = true;
                                objErrorMessage.ShowDialog();
                            }

                            // sError set by any match ends the table loop and also skips both the
                            // raw-name dialog and the generic dialog below.
                            if(sError)
                                break;
                        }
                        // When no display name matched, the brackets are dropped and the raw names
                        // are kept, for example "Value missing for QTY, LOT_NO".
                        if (messages[1].Length > 0 && !sError)
                        {
                            sError = true;
                            stringMessage[1] = "ERROR";
                            stringMessage[2] = stringMessage[2].Replace("<<" + messages[1] + ">>", messages[1].ToString());
                            stringText = stringMessage[2];
                            objErrorMessage = new GSErrorMessage(stringText, stringMessage);
                            objErrorMessage.Topmost = true;
                            objErrorMessage.ShowDialog();
                        }

                    }
                }

                //If not OGA error.
                if (!sError)
                {
                    // Generic path: stringText is still empty here because it is only set on the
                    // paths that set sError.
                    if (stringMessage != null)
                    {
                        stringText = stringText + "ERROR DESCRIPTION: " + stringMessage[1] + "\r\n";
                        // The raw detail in element 2 is added only for these two user IDs; other
                        // users see the description alone.
                        if (stringMessage[2] != null && ( stringUserID == "ADMIN" || stringUserID == "ROOT"))
                        {
                            stringText = stringText + "ERROR : " + stringMessage[2] + "\r\n";
                        }
                    }
                    else
                    {
                        // A null array still shows a dialog, with this fixed text and a null array
                        // passed along.
                        stringText = "Transaction Failed.";
                    }

                    objErrorMessage = new GSErrorMessage(stringText, stringMessage);
                    objErrorMessage.Topmost = true;
                    objErrorMessage.ShowDialog();
                }
            }
            catch (Exception objException )
            {
                ShowException(objException);
                objException = null;
            }
            finally
            {
                stringText = null;
                objErrorMessage = null;
                sError = false;
            }
        }

        /// <summary>
        /// Shows a transaction failure dialog with no marker handling: a fixed first line, then the
        /// description from element 1, then the detail from element 2 for user IDs ADMIN and ROOT
        /// only. Example: ["", "Save failed", "detail"] for user "ADMIN" gives "Transaction
        /// Failed.", "ERROR DESCRIPTION: Save failed" and "ERROR : detail" on three lines.
        /// </summary>
        public static void ShowTransactionErrorMessage(string[] stringMessage)
        {
            string stringText = "";
            GSErrorMessage objErrorMessage;

            try
            {
                Mouse.OverrideCursor = null;
                // Unlike ShowErrorMessage, the fixed line is always added, even when the array is
                // not null.
                stringText = "Transaction Failed.\r\n";
                if (stringMessage != null)
                {
                    stringText = stringText + "ERROR DESCRIPTION: " + stringMessage[1] + "\r\n";
                    if (stringMessage[2] != null)
                    {
                        // Same user-ID rule as ShowErrorMessage: other users see only the
                        // description.
                        if (stringUserID == "ADMIN" || stringUserID == "ROOT")
                        {
                            stringText = stringText + "ERROR : " + stringMessage[2] + "\r\n";
                        }
                    }
                }

                objErrorMessage = new GSErrorMessage(stringText, stringMessage);
                objErrorMessage.Topmost = true;
                objErrorMessage.ShowDialog();
            }
            catch (Exception exMessage)
            {
                ShowException(exMessage);
                exMessage = null;
            }
            finally
            {
                stringText = null;
                objErrorMessage = null;
            }
        }
    }
}
