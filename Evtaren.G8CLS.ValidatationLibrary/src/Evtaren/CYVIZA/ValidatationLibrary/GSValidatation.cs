/*
 * Holds shared client-side checks and helpers for order, sales and transfer screens. Most checks
 * call a service proxy built from ServiceSettings(), which writes its outcome into the shared
 * static stringStatus and stringResult. Anything other than "SUCCESS" is shown to the user, and
 * the check returns true, meaning the entry is rejected. Other helpers read or write the row
 * selected in objDataGridCurrent or the save dataset objDatasetTosave. The three Show…Message
 * methods open confirmation dialogs, whose callbacks store the chosen value in a static field for
 * later reads. ConvertToAppFormat and CheckProcessStatus are local helpers that call no service.
 */
#region Using Directives

using Evtaren.G8CLS.Proxy.Admin;
using Evtaren.G8CLS.Proxy.POS;
using Evtaren.G8CLS.Proxy.Purchase;
using Evtaren.G8CLS.Proxy.Reporting;
using Evtaren.G8CLS.Proxy.Sales;
using Evtaren.G8CLS.Proxy.Validation;
using Evtaren.UserControls;
using System;
using System.Data;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

#endregion


namespace Evtaren.G8CLS.ValidatationLibrary
{
    /// <summary>
    /// This class contains all common attributes of CLS 
    /// </summary>
    public partial class GSValidatation : Evtaren.G8CLS.ClientLibrary.CommonFunctions
    {
        /// <summary>
        /// Last values passed back from the contract, sales quotation and transfer-in confirmation
        /// dialogs, written only by the matching Assign… methods. Being static, each holds one
        /// value for the whole process until the next dialog callback replaces it.
        /// </summary>
        public static string StringPriceBookID, StringSOQtnCustomerID, StringTransferInWarehouse;
        #region "Common Function for Validation"

        #region CheckReceivedQty() User Can't Save Datarow if OUT_SCAN_QTY is not Assign.
        /// <summary>
        /// Warns about lines with a zero OUT_SCAN_QTY using the shared boolQtyCheck toggle, so a
        /// repeated save goes through after one warning. First call with such rows: the message
        /// shows, the flag becomes true, and true is returned to block the save. A second call then
        /// takes the else branch, clears the flag and returns false. A third call warns again.
        /// </summary>
        public static bool CheckReceivedQty()
        {
            try
            {
                //for User Can't Save Datarow if OUT_SCAN_QTY is not Assign.
                DataRow[] objDataRow = ClientLibrary.CommonFunctions.objDatasetTosave.Tables
                                                                    ["t2"].Select("OUT_SCAN_QTY = '0'");
                if (objDataRow.Length > 0 && !boolQtyCheck)
                {
                    ShowSystemMessage("SYS_MSG_RMS_00140", "Quantity may be wrong, please recheck.");
                    boolQtyCheck = true;
                }
                else
                {
                    // Reached both when no zero rows exist and right after a warning was given, so
                    // the flag resets either way.
                    boolQtyCheck = false;
                }
                return boolQtyCheck;
            }
            catch (Exception objException)
            {
                ShowException(objException);
                objException = null;
                // A failure, such as a missing "t2" table or column, returns true so the caller
                // treats the save as blocked.
                return true;
            }
        }
        #endregion

        #region RetrieveDiscAmt_SolveFastMoving(DataRow objDataRow, string stringColumnName)
        /// <summary>
        /// Acts only when the row has both QTY and UNIT_PRICE columns and the current page tag
        /// starts with "FPS0101". It then needs an edit to QTY or BEI_ID in a grid named from
        /// "datagridLevel2". In that case it builds a picking proxy from the page-specific service
        /// settings and looks up "datagridLevel1" on the page. It writes nothing back to the row.
        /// </summary>
        public static void RetrieveDiscAmt_SolveFastMoving(DataRow objDataRow, string stringColumnName)
        {
            try
            {
                //Fast Moving
                if (objDataRow != null && objDataRow.Table.Columns.Contains("QTY")
                    && objDataRow.Table.Columns.Contains("UNIT_PRICE")
                    && ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString().StartsWith("FPS0101"))
                {
                    if (stringColumnName == "QTY" || stringColumnName == "BEI_ID")
                    {
                        if (ClientLibrary.CommonFunctions.objDataGridCurrent.Name.ToString()
                                                       .StartsWith("datagridLevel2"))
                        {
                            clsPOSPicking objProxyClsPOSPicking = null;
                            // Unlike the other proxies here, this one is built with the current
                            // page tag passed to ServiceSettings.
                            objProxyClsPOSPicking = new clsPOSPicking(ClientLibrary.CommonFunctions.ServiceSettings
                                                            (ClientLibrary.CommonFunctions.objPageCurrent.Tag.ToString())
                                                            );
                            object objDataGrid = ClientLibrary.CommonFunctions.objPageCurrent.FindName("datagridLevel1");
                            objProxyClsPOSPicking = null;
                        }
                    }

                }
            }
            catch (Exception objException)
            {
                // Exceptions, such as a page whose Tag is null, are shown and not rethrown, so the
                // caller carries on.
                ShowException(objException);

                objException = null;
            }
        }
        #endregion 

        /// <summary>
        /// Checks a return-order ID against the service. Returns true when rejected, false when
        /// accepted.
        /// </summary>
        public static bool CheckReturnPOSID(GsTextBox objGsTextBox)
        {
            clsPOSOrders objClsPOSOrders = null;

            try
            {
                objClsPOSOrders = new clsPOSOrders(ClientLibrary.CommonFunctions.ServiceSettings());
                // The ID is trimmed and upper-cased before the call, so " ab12 " is sent as
                // "AB12". The remaining arguments are passed as null, 0 and null.
                objClsPOSOrders.ValidateReturnOrdersR1V21(objGsTextBox.Text.Trim().ToUpper()
                                                        , null
                                                        , 0, null
                                                        , out ClientLibrary.CommonFunctions.stringStatus
                                                        , out ClientLibrary.CommonFunctions.stringResult);
                if (ClientLibrary.CommonFunctions.stringStatus != "SUCCESS")
                {
                    // The service's own result text is shown as the error, so the wording comes
                    // from the server.
                    ShowErrorMessage(ClientLibrary.CommonFunctions.stringResult);
                    return true;
                }

                return false;
            }
            catch (Exception objException)
            {
                ShowException(objException);

                // Any exception counts as a rejection, so the field is not accepted after a failed
                // call.
                return true;
            }
            finally
            {
                objClsPOSOrders = null;
            }
        }

        /// <summary>
        /// Checks a batch code with the service. Returns true to reject the entry and false to
        /// accept it.
        /// </summary>
        public static bool ValidateBatchCodes(GsTextBox objGsTextBox)
        {
            clsPOSOrders objClsPOSOrders = null;

            try
            {
                objClsPOSOrders = new clsPOSOrders(ClientLibrary.CommonFunctions.ServiceSettings());
                // Only trimmed and not upper-cased, unlike the return-order check, so the code is
                // sent as the user typed it.
                objClsPOSOrders.ValidateBatchCodesR1V1(objGsTextBox.Text.Trim()
                                                        , out ClientLibrary.CommonFunctions.stringStatus
                                                        , out ClientLibrary.CommonFunctions.stringResult);
                if (ClientLibrary.CommonFunctions.stringStatus != "SUCCESS")
                {
                    // Shows a fixed system message with the typed batch code as its argument. The
                    // service result text is not shown.
                    ShowSystemMessage("SYS_MSG_CLS_00704", "", objGsTextBox.Text.Trim().ToString(), "");
                    // Selecting the text lets the user type over the rejected code at once.
                    objGsTextBox.SelectAll();
                    return true;
                }

                return false;
            }
            catch (Exception objException)
            {
                ShowException(objException);

                return true;
            }
            finally
            {
                objClsPOSOrders = null;
            }
        }
     

        /// <summary>
        /// Looks up district and location details from the first two characters of a zip code. It
        /// copies them into the selected grid row. The text box Tag picks the set of columns:
        /// "ZIP_CODE" fills the plain columns and "ZIP_CODE_1" fills the "_1" variants. Any other
        /// tag writes nothing.
        /// </summary>
        public static void PopulateDistrictDetails(GsTextBox objGsTextBox)
        {
            clsValidation objProxyClsValidation = null;
            string zipCode1;
            string zipCode;
            string[] stringArgs_zipcode = null;

            try
            {
                zipCode1 = objGsTextBox.Text.Trim();
                // A zip code shorter than two characters after trimming causes no lookup and no
                // change.
                if (zipCode1.Length > 1)
                {
                    // Only the prefix is sent. For example, "ab1234" becomes "ab" and is then
                    // upper-cased to "AB".
                    zipCode = zipCode1.Substring(0, 2);
                    objProxyClsValidation = new clsValidation(ClientLibrary.CommonFunctions.ServiceSettings());
                    objProxyClsValidation.ValidateDistrictByZipcodeR1V1(zipCode.ToUpper(), out stringArgs_zipcode
                                                                , out ClientLibrary.CommonFunctions.stringStatus
                                                                , out ClientLibrary.CommonFunctions.stringResult);
                    if (ClientLibrary.CommonFunctions.stringStatus == "SUCCESS")
                    {

                        // A null or empty array leaves the row untouched. A non-empty one is read
                        // at indexes 0 to 5, so it needs six elements. A shorter array throws at
                        // the first missing index, and the exception is shown, but columns already
                        // written stay written.
                        if (stringArgs_zipcode != null && stringArgs_zipcode.Length != 0)
                        {
                            if (objGsTextBox.Tag.ToString() == "ZIP_CODE")
                            {

                                // Each slot is copied only when non-empty, so an empty slot keeps
                                // whatever the row already holds in that column. Slots 0 to 5 map
                                // in order to DISTRICT, DISTRICT_DESC, BECTY_ID, COUNTRY_DESC,
                                // BECTYL_ID and CTYLOC_DESC.
                                if (stringArgs_zipcode[0] != null && stringArgs_zipcode[0] != "" && stringArgs_zipcode[0].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["DISTRICT"] = stringArgs_zipcode[0];
                                }
                                if (stringArgs_zipcode[1] != null && stringArgs_zipcode[1] != "" && stringArgs_zipcode[1].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["DISTRICT_DESC"] = stringArgs_zipcode[1];
                                }
                                if (stringArgs_zipcode[2] != null && stringArgs_zipcode[2] != "" && stringArgs_zipcode[2].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTY_ID"] = stringArgs_zipcode[2];
                                }
                                if (stringArgs_zipcode[3] != null && stringArgs_zipcode[3] != "" && stringArgs_zipcode[3].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["COUNTRY_DESC"] = stringArgs_zipcode[3];
                                }
                                if (stringArgs_zipcode[4] != null && stringArgs_zipcode[4] != "" && stringArgs_zipcode[4].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTYL_ID"] = stringArgs_zipcode[4];
                                }
                                if (stringArgs_zipcode[5] != null && stringArgs_zipcode[5] != "" && stringArgs_zipcode[5].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_DESC"] = stringArgs_zipcode[5];
                                }

                            }
                            else if (objGsTextBox.Tag.ToString() == "ZIP_CODE_1")
                            {
                                // Same slot order as the plain branch, written into the "_1"
                                // columns: DISTRICT_1, DISTRICT_1_DESC, BECTY_ID_1,
                                // COUNTRY_1_DESC, BECTYL_ID_1 and CTYLOC_1_DESC.
                                if (stringArgs_zipcode[0] != null && stringArgs_zipcode[0] != "" && stringArgs_zipcode[0].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["DISTRICT_1"] = stringArgs_zipcode[0];
                                }
                                if (stringArgs_zipcode[1] != null && stringArgs_zipcode[1] != "" && stringArgs_zipcode[1].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["DISTRICT_1_DESC"] = stringArgs_zipcode[1];
                                }
                                if (stringArgs_zipcode[2] != null && stringArgs_zipcode[2] != "" && stringArgs_zipcode[2].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTY_ID_1"] = stringArgs_zipcode[2];
                                }
                                if (stringArgs_zipcode[3] != null && stringArgs_zipcode[3] != "" && stringArgs_zipcode[3].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["COUNTRY_1_DESC"] = stringArgs_zipcode[3];
                                }
                                if (stringArgs_zipcode[4] != null && stringArgs_zipcode[4] != "" && stringArgs_zipcode[4].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["BECTYL_ID_1"] = stringArgs_zipcode[4];
                                }
                                if (stringArgs_zipcode[5] != null && stringArgs_zipcode[5] != "" && stringArgs_zipcode[5].Length > 0)
                                {
                                    ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["CTYLOC_1_DESC"] = stringArgs_zipcode[5];
                                }

                            }
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Problems such as no selected row, a selected item that is not a DataRowView, or
                // a null Tag end here and are reported to the user.
                ShowException(objException);
            }
            finally
            {
                objProxyClsValidation = null;
                zipCode = null;
                zipCode1 = null;
            }
        }
        /// <summary>
        /// Fetches the price book for a customer and warehouse pair and stores it in BEPRIM_ID of
        /// the selected row. A failed call shows the service result text instead.
        /// </summary>
        public static void PopulatePriceBookID(string StringCustomer, string StringWarehouse)
        {
            clsOrders objProxyClsOrders = null;
            string stringPriceBook_ID;

            try
            {
                objProxyClsOrders = new clsOrders(ClientLibrary.CommonFunctions.ServiceSettings());
                objProxyClsOrders.GetCustomerPricebooksR1V1(StringCustomer, StringWarehouse
                                                        , out stringPriceBook_ID
                                                        , out ClientLibrary.CommonFunctions.stringStatus
                                                        , out ClientLibrary.CommonFunctions.stringResult);
                if (ClientLibrary.CommonFunctions.stringStatus == "SUCCESS")
                {
                    // The grid guard means a successful lookup with no selected DataRowView is
                    // dropped without any message.
                    if (ClientLibrary.CommonFunctions.objDataGridCurrent != null
                      && ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem != null
                      && ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView)
                    {
                        // A null or empty price book ID leaves the existing BEPRIM_ID in place.
                        if (stringPriceBook_ID != null && stringPriceBook_ID.Length > 0)
                        {
                            ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row["BEPRIM_ID"] = stringPriceBook_ID;
                        }
                    }
                }
                else
                {
                    ShowErrorMessage(ClientLibrary.CommonFunctions.stringResult);
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
            }
            finally
            {
                objProxyClsOrders = null;
                stringPriceBook_ID = null;
            }
        }
        /// <summary>
        /// Validates the typed "your reference" number against the selected order's ORD_ID and
        /// BECUS_ID. Returns true to reject it and false to accept it.
        /// </summary>
        public static bool ValidateYourRefNoInSO(GsTextBox objGsTextBox)
        {
            clsValidation objProxyClsValidation = null;
            try
            {
                if (ClientLibrary.CommonFunctions.objDataGridCurrent != null
                        && ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem != null
                        && ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem is DataRowView)
                {
                    DataRow objSelectedItemRow = ((DataRowView)ClientLibrary.CommonFunctions.objDataGridCurrent.SelectedItem).Row;
                    objProxyClsValidation = new clsValidation(ClientLibrary.CommonFunctions.ServiceSettings());
                    // The ID and customer are read with ToString, so a DBNull value in either
                    // column is sent as an empty string.
                    objProxyClsValidation.PORefNoValidationsR1V21(objSelectedItemRow["ORD_ID"].ToString(), objGsTextBox.Text.Trim(), objSelectedItemRow["BECUS_ID"].ToString(), out ClientLibrary.CommonFunctions.stringStatus, out ClientLibrary.CommonFunctions.stringResult);
                    if (ClientLibrary.CommonFunctions.stringStatus != "SUCCESS")
                    {
                        ShowErrorMessage(ClientLibrary.CommonFunctions.stringResult);
                        // Selecting the text after the error lets the user type over the rejected
                        // reference.
                        objGsTextBox.SelectAll();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // With no selected row, the number is accepted without calling the service.
                    return false;
                }
            }
            catch (Exception objException)
            {
                ShowException(objException);
                return true;
            }
            finally
            {
                objProxyClsValidation = null;
            }
        }

        /// <summary>
        /// To Check the Entered Value is Percentage Value or Not
        /// </summary>
        /// <param name="objGsTextBox"></param>
        /// <returns>true - Incorrect percentage value</returns>
        public static bool ValidatePercentage(GsTextBox objGsTextBox)
        {
            // Both return paths in the try give false, so the entry is accepted whether or not
            // find mode (boolFind) is on. True comes only from the catch.
            bool boolEnteredCorrect = false;

            try
            {
                if (ClientLibrary.CommonFunctions.boolFind)
                {
                    return false;
                }
                return boolEnteredCorrect;
            }
            catch (Exception obj) { ShowException(obj); obj = null; return true; }

        }

        /// <summary>
        /// Like ValidatePercentage, both return paths give false, in find mode or not. The zip code
        /// is not looked up.
        /// </summary>
        public static bool GetAreaFromZipCode(GsTextBox objGsTextBox)
        {
            bool boolTextBoxValid = false;
            try
            {
                if (ClientLibrary.CommonFunctions.boolFind)
                {
                    return false;
                }
                return boolTextBoxValid;
            }

            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
                return true;
            }
        }

        /// <summary>
        /// Opens the contract confirmation dialog with the text of the given system message. The
        /// return value converts the shared intMessageResult to MessageBoxResult. A null message ID
        /// skips the dialog and still returns the current intMessageResult.
        /// </summary>
        public static MessageBoxResult ShowConfirmContractMessage(string stringMessageID)
        {
            try
            {
                if (stringMessageID != null)
                {
                    ClientLibrary.GSConfirmContractMessage objGSConfirmContractMessage
                                                 = new ClientLibrary.GSConfirmContractMessage(ShowSystemMessage(stringMessageID));

                    // Pre-fills the dialog's price book from the first row of table "t1". This
                    // happens only when the save dataset exists, its first table has rows, and
                    // PRICE_BOOK_ID is not empty.
                    if (ClientLibrary.CommonFunctions.objDatasetTosave != null && ClientLibrary.CommonFunctions.objDatasetTosave.Tables != null &&
                        ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows.Count > 0 &&
                        ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRICE_BOOK_ID"].ToString() != "")
                    {
                        objGSConfirmContractMessage._StringUserPriceBookID = ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["PRICE_BOOK_ID"].ToString();
                    }
                    // The delegate routes the price book it receives into StringPriceBookID
                    // through AssignConfirmContract.
                    objGSConfirmContractMessage.delPassDatas = delegate(string StringUserPriceBookID)
                                                        {
                                                            AssignConfirmContract(StringUserPriceBookID);
                                                        };
                    ShowWindow(objGSConfirmContractMessage);


                }

                // intMessageResult is converted through Int16, so its value must fit that range
                // and match a MessageBoxResult member to mean anything.
                return (MessageBoxResult)(Convert.ToInt16(intMessageResult));
            }
            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
                // Any failure, such as a missing "t1" table, is treated as a No answer.
                return MessageBoxResult.No;
            }
        }
        /// <summary>
        /// Same flow as the contract dialog, but for sales quotations. It pre-fills the customer
        /// from BECUS_ID in the first "t1" row, and the callback lands in StringSOQtnCustomerID.
        /// </summary>
        public static MessageBoxResult ShowGSConfirmSOQtnMessage(string stringMessageID)
        {
            try
            {
                if (stringMessageID != null)
                {
                    ClientLibrary.GSConfirmSOQtnMessage objGSConfirmSOQtnMessage
                                                 = new ClientLibrary.GSConfirmSOQtnMessage(ShowSystemMessage(stringMessageID));

                    if (ClientLibrary.CommonFunctions.objDatasetTosave != null && ClientLibrary.CommonFunctions.objDatasetTosave.Tables != null &&
                        ClientLibrary.CommonFunctions.objDatasetTosave.Tables[0].Rows.Count > 0 &&
                        ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString() != "")
                    {
                        objGSConfirmSOQtnMessage._StringUserCustomer = ClientLibrary.CommonFunctions.objDatasetTosave.Tables["t1"].Rows[0]["BECUS_ID"].ToString();
                    }
                    objGSConfirmSOQtnMessage.delPassDatas = delegate(string StringUserCustomer)
                                                        {
                                                            AssignConfirmSOQtn(StringUserCustomer);
                                                        };
                    ShowWindow(objGSConfirmSOQtnMessage);


                }

                return (MessageBoxResult)(Convert.ToInt16(intMessageResult));
            }
            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
                return MessageBoxResult.No;
            }
        }
        /// <summary>
        /// Same flow as the other two dialogs, but nothing is pre-filled. The warehouse passed to
        /// the callback is stored in StringTransferInWarehouse.
        /// </summary>
        public static MessageBoxResult ShowGSConfirmTransferINMessage(string stringMessageID)
        {
            try
            {
                if (stringMessageID != null)
                {
                    ClientLibrary.GSConfirmTransferINMessage objGSConfirmTransferINMessage
                                                 = new ClientLibrary.GSConfirmTransferINMessage(ShowSystemMessage(stringMessageID));

                    objGSConfirmTransferINMessage.delPassDatas = delegate(string StringUserTransferInWarehouse)
                                                        {
                                                            AssignConfirmTransferIN(StringUserTransferInWarehouse);
                                                        };
                    ShowWindow(objGSConfirmTransferINMessage);


                }

                return (MessageBoxResult)(Convert.ToInt16(intMessageResult));
            }
            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
                return MessageBoxResult.No;
            }
        }
        /// <summary>
        /// Dialog callback that overwrites the shared StringPriceBookID with the user's choice. A
        /// null value is stored as is.
        /// </summary>
        public static void AssignConfirmContract(string StringUserPriceBookID)
        {
            try
            {

                StringPriceBookID = StringUserPriceBookID;
            }

            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
            }
        }
        /// <summary>
        /// Dialog callback that overwrites the shared StringSOQtnCustomerID with the chosen
        /// customer.
        /// </summary>
        public static void AssignConfirmSOQtn(string StringUserCustomer)
        {
            try
            {

                StringSOQtnCustomerID = StringUserCustomer;
            }

            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
            }
        }
        /// <summary>
        /// Dialog callback that overwrites the shared StringTransferInWarehouse with the chosen
        /// warehouse.
        /// </summary>
        public static void AssignConfirmTransferIN(string StringUserTransferInWarehouse)
        {
            try
            {

                StringTransferInWarehouse = StringUserTransferInWarehouse;
            }

            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
            }
        }

        /// <summary>
        /// Convert the datagrid values into application format
        /// </summary>
        /// <param name="stringNumber">Value need to convert into application format</param>
        /// <param name="stringDataFormat">format type</param>
        /// <returns></returns>
        public static string ConvertToAppFormat(string stringNumber, string stringDataFormat)
        {
            // stringOutPut starts empty, so a format name that matches no branch returns "" and
            // not null.
            decimal decNumber; string stringOutPut = "";
            try
            {

                try
                {
                    // Parsed with the current culture. For example, "12.5" becomes 12.5 where the
                    // decimal separator is a dot. A null string gives 0.
                    decNumber = Convert.ToDecimal(stringNumber);
                }
                catch (FormatException)
                {
                    // Text that is not a number, such as "abc", is formatted as 0 and is not
                    // rejected.
                    decNumber = 0;
                }

                // Format names are compared upper-cased, so "qtyformat" and "QtyFormat" both pick
                // the quantity converter. A null format name throws here and the method returns
                // null.
                if (stringDataFormat.ToUpper() == "QTYFORMAT")
                {
                    ListViewQtyValueConverter objListViewQtyValueConverter = new ListViewQtyValueConverter();
                    // The converter is called directly with null target type, parameter and
                    // culture, so its output depends only on the number.
                    stringOutPut = objListViewQtyValueConverter.Convert(decNumber, null, null, null).ToString();
                }

                if (stringDataFormat.ToUpper() == "VOLUMEFORMAT")
                {
                    ListViewVolumeValueConverter objListViewVolumeValueConverter = new ListViewVolumeValueConverter();
                    stringOutPut = objListViewVolumeValueConverter.Convert(decNumber, null, null, null).ToString();
                }
                if (stringDataFormat.ToUpper() == "WEIGHTFORMAT")
                {
                    ListViewWeightValueConverter objListViewWeightValueConverter = new ListViewWeightValueConverter();
                    stringOutPut = objListViewWeightValueConverter.Convert(decNumber, null, null, null).ToString();
                }
                if (stringDataFormat.ToUpper() == "EXRATEFORMAT")
                {
                    ListViewExrateValueConverter objListViewExrateValueConverter = new ListViewExrateValueConverter();
                    stringOutPut = objListViewExrateValueConverter.Convert(decNumber, null, null, null).ToString();
                }
                if (stringDataFormat.ToUpper() == "CURRENCYFORMAT")
                {
                    ListViewMoneyValueConverter objListViewMoneyValueConverter = new ListViewMoneyValueConverter();
                    stringOutPut = objListViewMoneyValueConverter.Convert(decNumber, null, null, null).ToString();
                }
                if (stringDataFormat.ToUpper() == "UNITFORMAT")
                {
                    ListViewUnitPriceValueConverter objListViewUnitPriceValueConverter = new ListViewUnitPriceValueConverter();
                    stringOutPut = objListViewUnitPriceValueConverter.Convert(decNumber, null, null, null).ToString();
                }

                // For example, ("12.5", "CURRENCYFORMAT") returns the money converter's text for
                // 12.5. ("1", "DATEFORMAT") returns "".
                return stringOutPut;
            }
            catch (Exception)
            {
                // Errors other than FormatException end here, including an overflow from a value
                // beyond the decimal range, and return null to the caller.
                return null;
            }

        }
        /// <summary>
        /// To Check Process_Status is equal to  "Closed" or "Invoiced" / "Cancelled". 
        /// </summary>
        /// <param name="objDataGridLevel1"></param>
        /// <param name="stringColumnName"></param>
        /// <param name="stringColumnValue"></param>
        /// <returns></returns>
        public static bool CheckProcessStatus(DataGrid objDataGridLevel1, string stringColumnName, string stringColumnValue)
        {
            // Returns true only when the selected row has the named column and its text differs
            // from stringColumnValue. For example, a status of "OPEN" against "CLOSED" gives true,
            // and "CLOSED" against "CLOSED" gives false.
            try
            {
                // A grid with no selected item makes this cast throw. The exception is shown and
                // false is returned.
                if (((DataRowView)objDataGridLevel1.SelectedItem).Row.Table.Columns.Contains(stringColumnName))
                {
                    // The comparison is an exact, case-sensitive string match, and a DBNull cell
                    // compares as an empty string.
                    if (((DataRowView)objDataGridLevel1.SelectedItem).Row[stringColumnName].ToString() != stringColumnValue)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // A missing column gives false, the same answer as a matching value.
                    return false;
                }
            }
            catch (Exception obj)
            {
                ShowException(obj);
                obj = null;
                return false;
            }
        }
        #endregion
    }
}
