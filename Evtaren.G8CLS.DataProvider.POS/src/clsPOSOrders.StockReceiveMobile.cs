/*
 * Looks up delivery-order and packing details for mobile stock receiving, and posts stock-receive
 * confirmations, by calling Oracle stored procedures through the shared objODBManager. Each method
 * follows the same steps: set the procedure name and command type on the manager, build an
 * OracleParameter array, then run it with GetDataAdapter or SaveData and read the output
 * parameters. Success is signalled only by stringStatus equal to "SUCCESS". On failure or an
 * exception, stringStatus and stringOutputResult come from the failing call or from
 * objCommonFunction.Exception. The product lookups return PO, PO item, DO, product and quantity
 * values with the same names as the inputs of the confirm method.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        /// <summary>
        /// Fills a DataSet from the cursor of PKM0509A1.get_purchase_do_no_lov for one warehouse
        /// and DO number, and returns it on every path, so callers must check stringStatus to tell
        /// real rows from an empty or partial result.
        /// </summary>
        public DataSet PKM0509A1_GetPurchaseDONoMobileR1V1(string stringWarehouse, string stringDONo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts as an empty DataSet so the catch blocks still return a non-null object when
            // the failure comes before GetDataAdapter assigns a result.
            DataSet objds = new DataSet();
            stringOutputResult = new string[3];
            // Six slots: slot 0 is the return value and slots 1 to 5 are the procedure arguments;
            // array position, not creation order, decides where each parameter sits.
            OracleParameter[] objOraParameter = new OracleParameter[6];
            try
            {
                // The command name and type live on the shared manager, so they must be set before
                // the call that runs them.
                objODBManager._stringCommand = "PKM0509A1.get_purchase_do_no_lov";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // stringInfo[1] supplies p_be_id here and in every other method of this class, so
                // stringInfo must hold at least two entries or an exception is caught and
                // reported.
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_do_no", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringDONo;

                objOraParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringWarehouse;
                
                // The ref cursor is the output that GetDataAdapter turns into the returned rows.
                objOraParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[4].Direction = ParameterDirection.Output;

                // The error message goes in and out, seeded from the class field stringErrorMsg,
                // with room for 4000 characters.
                objOraParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[5].Direction = ParameterDirection.InputOutput;
                objOraParameter[5].Value = stringErrorMsg;

                // Created last but placed in slot 0, ahead of the arguments.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                objds = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // Both branches return the same DataSet; the status check adds no separate
                // handling, so the status string is the only sign of failure.
                if (stringStatus != "SUCCESS")
                {
                    return objds;
                }

                return objds;
            }
            catch (System.NullReferenceException objErrorHandle)
            {
                // Both catch blocks do the same thing: they report through
                // objCommonFunction.Exception, which also sets the two out values, and return
                // whatever objds held at that point.
                objCommonFunction.Exception(stringInfo, objErrorHandle, out stringStatus, out stringOutputResult);
                objErrorHandle = null;
                return objds;
            }
            catch (Exception objErrorHandle)
            {
                objCommonFunction.Exception(stringInfo, objErrorHandle, out stringStatus, out stringOutputResult);
                objErrorHandle = null;
                return objds;
            }
            finally
            {
                objOraParameter = null;
            }

        }

        /// <summary>
        /// Looks up one product line on a delivery order by DO number, barcode and product,
        /// returning the procedure's string result and filling the PO, PO item, DO, product,
        /// barcode and quantity out values from InputOutput parameters.
        /// </summary>
        public string PKM0509A1_GetStockReceiveDOPdtsMobileR1V1(string stringDONo, string stringBarcode, string stringProduct, string[] stringInfo,
            out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID,
            out string stringProductName, out string stringQty, out string stringBarcode1,
            out string stringStatus, out string[] stringOutputResult)
        {
            // Every out string starts empty, so on a failed or thrown call the caller gets "" for
            // each value, not null.
            stringOutputResult = new string[3];
            stringProductID = "";
            stringProductName = "";
            stringPOID = "";
            stringPOItemID = "";
            stringBarcode1 = "";
            stringQty = "";
            stringDOId = "";
            try
            {
                objODBManager._stringCommand = "PKM0509A1.get_stk_recev_do_products";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Thirteen slots: 0 is the return value, 1 to 4 are inputs, 5 to 11 are the
                // InputOutput values read back, and 12 is the error message.
                OracleParameter[] objOraParameter = new OracleParameter[13];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_do_no", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringDONo;

                objOraParameter[3] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringBarcode;

                objOraParameter[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringProduct;

                // The InputOutput parameters are seeded with the empty out strings and sized at
                // 950 so the procedure has room to write back its values.
                objOraParameter[5] = new OracleParameter("p_po_id", OracleDbType.Varchar2, 950);
                objOraParameter[5].Direction = ParameterDirection.InputOutput;
                objOraParameter[5].Value = stringPOID;

                objOraParameter[6] = new OracleParameter("p_poi_id", OracleDbType.Varchar2, 950);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringPOItemID;

                objOraParameter[7] = new OracleParameter("p_do_id", OracleDbType.Varchar2, 950);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringDOId;

                objOraParameter[8] = new OracleParameter("p_product_id", OracleDbType.Varchar2, 950);
                objOraParameter[8].Direction = ParameterDirection.InputOutput;
                objOraParameter[8].Value = stringProductID;

                objOraParameter[9] = new OracleParameter("p_product_name", OracleDbType.Varchar2, 950);
                objOraParameter[9].Direction = ParameterDirection.InputOutput;
                objOraParameter[9].Value = stringProductName;

                objOraParameter[10] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2, 950);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringBarcode1;

                // Quantity goes out as a Double with no input value set; only its returned value
                // is read.
                objOraParameter[11] = new OracleParameter("p_qty", OracleDbType.Double, 950);
                objOraParameter[11].Direction = ParameterDirection.InputOutput;

                objOraParameter[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[12].Direction = ParameterDirection.InputOutput;
                objOraParameter[12].Value = stringErrorMsg;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                // SaveData runs the procedure and returns the string passed back as the method
                // result; the output parameter values are read from the array afterwards.
                string stringRes = objODBManager.SaveData(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    // On failure the out values keep the empty strings set at the start.
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Each output is copied only when its value is not null and its text is not
                    // the literal "null", so a value that prints as "null" leaves the out string
                    // empty.
                    if (objOraParameter[5].Value != null && objOraParameter[5].Value.ToString() != "null")
                        stringPOID = System.Convert.ToString(objOraParameter[5].Value);

                    if (objOraParameter[6].Value != null && objOraParameter[6].Value.ToString() != "null")
                        stringPOItemID = System.Convert.ToString(objOraParameter[6].Value);

                    if (objOraParameter[7].Value != null && objOraParameter[7].Value.ToString() != "null")
                        stringDOId = System.Convert.ToString(objOraParameter[7].Value);

                    if (objOraParameter[8].Value != null && objOraParameter[8].Value.ToString() != "null")
                        stringProductID = System.Convert.ToString(objOraParameter[8].Value);

                    if (objOraParameter[9].Value != null && objOraParameter[9].Value.ToString() != "null")
                        stringProductName = System.Convert.ToString(objOraParameter[9].Value);

                    if (objOraParameter[10].Value != null && objOraParameter[10].Value.ToString() != "null")
                    {
                        stringBarcode1 = System.Convert.ToString(objOraParameter[10].Value);
                    }

                    // The quantity is handed back as text, converted from whatever value the
                    // Double parameter holds.
                    if (objOraParameter[11].Value != null && objOraParameter[11].Value.ToString() != "null")
                        stringQty = System.Convert.ToString(objOraParameter[11].Value);
                }

                objOraParameter = null;
                return stringRes;
            }
            catch (Exception objErrorHandle)
            {
                objCommonFunction.Exception(stringInfo, objErrorHandle, out stringStatus, out stringOutputResult);
                objErrorHandle = null;
                return null;
            }
            finally
            {
                // Runs on every path, including the early null return and the catch, so the
                // connection is released however the call ends.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Posts one stock-receive confirmation through PKWM0908C0.stk_receive_confirm; on success
        /// it returns stringStatus itself ("SUCCESS") rather than the SaveData result, and returns
        /// the new record id through stringID.
        /// </summary>
        public string PKWM0908C0_StockReceiveConfirmMobileR1V1(string stringTransDate, string stringWarehouse, string stringPOID,
            string stringPOItemID, string stringDOId, string stringProduct,
            string stringBarcode, string stringQty,
            string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringID = string.Empty;

            try
            {
                objODBManager._stringCommand = "PKWM0908C0.stk_receive_confirm";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Eighteen slots with no return-value parameter, so p_be_id takes slot 0 here,
                // unlike the lookup methods.
                OracleParameter[] objOraParameter = new OracleParameter[18];

                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];

                objOraParameter[1] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A null or empty transaction date falls back to the current time, passed as text
                // through the same ConvertToOracleDate call; a failed conversion returns null with
                // the status that the converter set.
                if (stringTransDate != null && stringTransDate.Length > 0)
                {
                    objOraParameter[1].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                {
                    objOraParameter[1].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }

                objOraParameter[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringWarehouse;

                objOraParameter[3] = new OracleParameter("p_po_id", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringPOID;

                objOraParameter[4] = new OracleParameter("p_poi_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringPOItemID;

                objOraParameter[5] = new OracleParameter("p_do_id", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringDOId;

                objOraParameter[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParameter[6].Value = stringProduct;

                objOraParameter[7] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraParameter[7].Value = stringBarcode;

                objOraParameter[8] = new OracleParameter("p_qty", OracleDbType.Double);
                // An empty or null quantity is sent as 0; otherwise the text is parsed with the
                // current culture, so "12.5" gives 12.5 where '.' is the decimal mark, and text
                // that does not parse throws and ends in the catch with a null return.
                if (stringQty != null && stringQty.Length > 0)
                    objOraParameter[8].Value = System.Convert.ToDouble(stringQty);
                else
                    objOraParameter[8].Value = 0;

                // The data source is always the fixed text "POS_MOBILE" for confirmations from
                // this method.
                objOraParameter[9] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[9].Value = "POS_MOBILE";

                // The created-at and modified-at values both come from stringInfo[3], and the
                // created-by and modified-by values from stringInfo[2], so stringInfo needs at
                // least four entries.
                objOraParameter[10] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOraParameter[10].Value = stringInfo[3];

                objOraParameter[11] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOraParameter[11].Value = stringInfo[2];

                // The created and modified times each convert their own DateTime.Now reading, so
                // the two values can differ slightly; either conversion failing returns null
                // before the procedure runs.
                objOraParameter[12] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOraParameter[12].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                objOraParameter[13] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOraParameter[13].Value = stringInfo[3];

                objOraParameter[14] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraParameter[14].Value = stringInfo[2];

                objOraParameter[15] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOraParameter[15].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // The new id comes back through this InputOutput parameter, seeded with the empty
                // stringID.
                objOraParameter[16] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParameter[16].Direction = ParameterDirection.InputOutput;
                objOraParameter[16].Value = stringID;

                objOraParameter[17] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[17].Direction = ParameterDirection.InputOutput;
                objOraParameter[17].Value = stringErrorMsg;

                string stringRes = objODBManager.SaveData(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                // stringID is set only when the returned value is not null and not the text
                // "null"; otherwise it stays empty even on success.
                if (stringStatus == "SUCCESS" && objOraParameter[16].Value != null && objOraParameter[16].Value.ToString() != "null")
                    stringID = objOraParameter[16].Value.ToString();

                objOraParameter = null;
                // Callers get "SUCCESS" here and null on any failure path.
                return stringStatus;
            }
            catch (Exception objErrorHandle)
            {
                objCommonFunction.Exception(stringInfo, objErrorHandle, out stringStatus, out stringOutputResult);
                objErrorHandle = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Looks up one product in a packing by packing number, barcode, product and carton,
        /// filling the same out values as the delivery-order lookup.
        /// </summary>
        public string PKM0509A3_GetPackingPdtsMobileR1V1(string stringPackingNo, string stringBarcode, string stringProduct, string stringCartonID,  string[] stringInfo,
            out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID,
            out string stringProductName, out string stringQty, out string stringBarcode1,
            out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringProductID = "";
            stringProductName = "";
            stringPOID = "";
            stringPOItemID = "";
            stringBarcode1 = "";
            stringQty = "";
            stringDOId = "";
            try
            {
                objODBManager._stringCommand = "PKM0509A3.get_packing_product_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraParameter = new OracleParameter[14];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];

                // The packing number is bound to the procedure's p_po_no argument.
                objOraParameter[2] = new OracleParameter("p_po_no", OracleDbType.Varchar2);
                objOraParameter[2].Value = stringPackingNo;

                objOraParameter[3] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                objOraParameter[3].Value = stringBarcode;

                objOraParameter[4] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraParameter[4].Value = stringProduct;

                // The extra carton input takes slot 5, so each output below sits one slot later
                // than in the delivery-order lookup: 6 to 12 instead of 5 to 11.
                objOraParameter[5] = new OracleParameter("p_carton_id", OracleDbType.Varchar2);
                objOraParameter[5].Value = stringCartonID;

                objOraParameter[6] = new OracleParameter("p_po_id", OracleDbType.Varchar2, 950);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringPOID;

                objOraParameter[7] = new OracleParameter("p_poi_id", OracleDbType.Varchar2, 950);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringPOItemID;

                objOraParameter[8] = new OracleParameter("p_do_id", OracleDbType.Varchar2, 950);
                objOraParameter[8].Direction = ParameterDirection.InputOutput;
                objOraParameter[8].Value = stringDOId;

                objOraParameter[9] = new OracleParameter("p_product_id", OracleDbType.Varchar2, 950);
                objOraParameter[9].Direction = ParameterDirection.InputOutput;
                objOraParameter[9].Value = stringProductID;

                objOraParameter[10] = new OracleParameter("p_product_name", OracleDbType.Varchar2, 950);
                objOraParameter[10].Direction = ParameterDirection.InputOutput;
                objOraParameter[10].Value = stringProductName;

                objOraParameter[11] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2, 950);
                objOraParameter[11].Direction = ParameterDirection.InputOutput;
                objOraParameter[11].Value = stringBarcode1;

                // As in the delivery-order lookup, quantity is a Double output with no input
                // value.
                objOraParameter[12] = new OracleParameter("p_qty", OracleDbType.Double, 950);
                objOraParameter[12].Direction = ParameterDirection.InputOutput;

                objOraParameter[13] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[13].Direction = ParameterDirection.InputOutput;
                objOraParameter[13].Value = stringErrorMsg;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                // On a non-SUCCESS status the method returns null and the out values keep the
                // empty strings set at the start.
                string stringRes = objODBManager.SaveData(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                if (stringStatus == "SUCCESS")
                {
                    // Same rule as the other lookup: a value is copied only when it is non-null
                    // and its text is not "null".
                    if (objOraParameter[6].Value != null && objOraParameter[6].Value.ToString() != "null")
                        stringPOID = System.Convert.ToString(objOraParameter[6].Value);

                    if (objOraParameter[7].Value != null && objOraParameter[7].Value.ToString() != "null")
                        stringPOItemID = System.Convert.ToString(objOraParameter[7].Value);

                    if (objOraParameter[8].Value != null && objOraParameter[8].Value.ToString() != "null")
                        stringDOId = System.Convert.ToString(objOraParameter[8].Value);

                    if (objOraParameter[9].Value != null && objOraParameter[9].Value.ToString() != "null")
                        stringProductID = System.Convert.ToString(objOraParameter[9].Value);

                    if (objOraParameter[10].Value != null && objOraParameter[10].Value.ToString() != "null")
                        stringProductName = System.Convert.ToString(objOraParameter[10].Value);

                    if (objOraParameter[11].Value != null && objOraParameter[11].Value.ToString() != "null")
                    {
                        stringBarcode1 = System.Convert.ToString(objOraParameter[11].Value);
                    }

                    if (objOraParameter[12].Value != null && objOraParameter[12].Value.ToString() != "null")
                        stringQty = System.Convert.ToString(objOraParameter[12].Value);
                }

                objOraParameter = null;
                return stringRes;
            }
            catch (Exception objErrorHandle)
            {
                objCommonFunction.Exception(stringInfo, objErrorHandle, out stringStatus, out stringOutputResult);
                objErrorHandle = null;
                return null;
            }
            finally
            {
                // Releases the connection on every exit path, as the other two SaveData methods
                // do.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
