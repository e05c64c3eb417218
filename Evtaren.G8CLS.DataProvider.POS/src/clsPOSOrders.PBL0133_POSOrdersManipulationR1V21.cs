/*
 * Saves a point-of-sale order and its child tables to Oracle in one transaction and returns the
 * resulting status. For an existing order it first loads the stored order so that updated rows can
 * be reconciled against it. It then merges the caller's tables into a default dataset and walks
 * tables 0 to 4 in order: the header first, then associated items, product items, payment terms
 * and manual discounts. Each row's parameters come from a per-table builder and are saved through
 * the shared database manager. Keys generated for inserted headers are carried into the child
 * rows. After the commit an optional confirmation step runs.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.POS
{
    /// <summary>
    /// Declaration For PBL0133_POSOrdersManipulationR1V21
    /// </summary>
    public partial class clsPOSOrders
    {

        #region PBL0133_POSOrdersManipulationR1V21
        /*********************************************************************************************  */
        #region Method Declaration
        /// <summary>
        /// Version : GENERAL@1.0.0.0
        /// SP Names: PBO0133C0_POSOrdersR1V21
        /// Function As Follows :
        /// remarks : POS ORDERS  TABLES (ORDERS  AND OTHERS)
        /// 
        /// </summary>
        public string PBL0133_POSOrdersManipulationR1V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the pord_id that an inserted header row carried in the request to the key the
            // database returned for it. Later child inserts use this map to swap in the real key.
            // For example, if a header with pord_id "-1" is saved as "1001", children with pord_id
            // "-1" become "1001".
            NameValueCollection objOrderIDs = new NameValueCollection();
            string CHILDID;
            string stringPretendingID = string.Empty;
            string stringQueryIndentifier;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            bool Flag = true;
            // Set only once a header insert succeeds; child rows consult objOrderIDs only when
            // this is true.
            bool FlagHasHeader = false;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowArray = null;

            DataSet objOldOrderHeaderDataSet = null;
            string stringTradePOSNumber = string.Empty;

            try
            {
                // Only the first row of t1 is checked, so the header decides whether this is a new
                // order ("I") or a change to an existing one.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Loads the stored order for the given PORD_ID. The "OUT" argument is passed
                    // through to the loader as it stands.
                    objOldOrderHeaderDataSet = PBL0133C1_POSOrdersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loader's tables are renamed t1 to t4 so that UpdatedRow can find
                        // them by the same names the request uses.
                        objOldOrderHeaderDataSet.Tables[0].TableName = "t1";
                        objOldOrderHeaderDataSet.Tables[1].TableName = "t2";
                        objOldOrderHeaderDataSet.Tables[2].TableName = "t3";
                     objOldOrderHeaderDataSet.Tables[3].TableName = "t4";
                        // MissingSchemaAction.Add brings in any table or column that exists only
                        // in the default dataset, such as t5, so that every name UpdatedRow asks
                        // for is present. For new orders this dataset stays null and is never
                        // used, because UpdatedRow runs only for "U" rows.
                        objOldOrderHeaderDataSet.Merge(objDatasetDefault, false, MissingSchemaAction.Add);

                        // The loader may have filled the output array, so it is reset before
                        // processing continues.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }


                // preserveChanges is false, so values from the caller's dataset overwrite matching
                // rows in the default dataset. From here on, objDatasetDefault is the working
                // copy.
                objDatasetDefault.Merge(objDataSet, false);

                // Gives a 14-digit stamp of day, month, four-digit year, hour, minute and second.
                // The same value is written to REFERENCE_4 of every inserted row in tables 1 and 4
                // during this call.
                stringTradePOSNumber = DateTime.Now.ToString("ddMMyyyyHHmmss");

                // The connection is opened only after all preparation is done. Every later return,
                // including on failure, passes through the finally block, which disposes it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")

                    return stringStatus;

                // All saves below run inside this transaction. A failure returns before Commit, so
                // no partial write is committed by this method.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // The table index drives the switch below, so table order matters. The header at
                // index 0 must be handled first so that stringPrimaryID and objOrderIDs are set
                // before any child rows are processed.
                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                {
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && Flag)
                    {
                        for (int intRowCount = 0; intRowCount < objDatasetDefault.Tables[intTableCount].Rows.Count; intRowCount++)
                        {
                            // Rows are taken by position from a copy sorted on DML_INDICATOR. Rows
                            // with an empty indicator sort first and are skipped at the next
                            // check, and "I" rows come before "U" rows.
                            objDataRowArray = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                            objDataRow = objDataRowArray[intRowCount];
                            // Rows with no indicator are treated as unchanged and are not saved.
                            if (objDataRow["dml_indicator"].ToString() != "" && Flag)
                            {
                                switch (intTableCount)
                                {
                                    #region POSOrderHeader
                                    case 0:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // For an update, UpdatedRow reconciles the row against
                                            // the stored version of the row in t1 with the same
                                            // PORD_ID before the row is saved.
                                            objCommonFunction.UpdatedRow(objDataSet, objOldOrderHeaderDataSet, ref objDataRow, "t1", "PORD_ID",
                                                                                                  stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")

                                                return stringStatus;
                                        }

                                        objODBManager.OraclParameters = PBL0133C0_POSOrdersR1V21(objDataRow, stringInfo, out stringQueryIndentifier,
                                                                                                                         out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;


                                        // The generated key comes back in stringPrimaryID. That is
                                        // the value the children and the output array read later.
                                        stringResult = objODBManager.SaveData(stringQueryIndentifier, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                                        

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;


                                        // Only inserts record a mapping; updated headers keep
                                        // their existing key.
                                        if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // When element 8 of stringInfo starts with this
                                            // prefix, the header row takes the new key itself. The
                                            // map entry then maps the new key to itself.
                                            if (stringInfo[8].StartsWith("FPS0101R2V21"))

                                                objDataRow["pord_id"] = stringPrimaryID;


                                            objOrderIDs.Add(objDataRow["pord_id"].ToString(), stringPrimaryID);

                                            stringPretendingID = stringPrimaryID;
                                            Flag = true;
                                            FlagHasHeader = true;
                                        }
                                        break;

                                    #endregion

                                    #region POSOrderAssociateItems
                                    // Associated items are matched on PORDI_ID in t2.
                                    case 1:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objOldOrderHeaderDataSet, ref objDataRow, "t2", "PORDI_ID",
                                                                                                   stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")

                                                return stringStatus;
                                        }

                                        // With the same prefix, every child row is pointed at the
                                        // latest header key whatever its indicator. This happens
                                        // before the map lookup below, so the lookup sees the new
                                        // key.
                                        if (stringInfo[8].StartsWith("FPS0101R2V21"))

                                            objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                            objDataRow["REFERENCE_4"] = stringTradePOSNumber;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && FlagHasHeader)
                                        {
                                            // If the child's pord_id is one that a header insert
                                            // in this call recorded, it is replaced by the
                                            // generated key. Otherwise the row keeps its value.
                                            CHILDID = objDataRow["pord_id"].ToString();
                                            if (objOrderIDs[CHILDID] != null)
                                                objDataRow["pord_id"] = objOrderIDs[CHILDID];
                                        }

                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(objDataRow, stringInfo, out stringQueryIndentifier, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Unlike the header save, this overload returns no key;
                                        // only the status is checked.
                                        stringResult = objODBManager.SaveData(stringQueryIndentifier, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;

                                        break;
                                    #endregion

                                    #region POSOrderProductItems
                                    // Product item rows come from t3 and are matched on PORDID_ID.
                                    // Their parameters come from PBL0133C6, and unlike tables 1
                                    // and 4 they get no REFERENCE_4 stamp.
                                    case 2:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objOldOrderHeaderDataSet, ref objDataRow, "t3", "PORDID_ID",
                                                                                                  stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")

                                                return stringStatus;
                                        }

                                        if (stringInfo[8].StartsWith("FPS0101R2V21"))

                                            objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && FlagHasHeader)
                                        {
                                            CHILDID = objDataRow["pord_id"].ToString();
                                            if (objOrderIDs[CHILDID] != null)
                                                objDataRow["pord_id"] = objOrderIDs[CHILDID];
                                        }

                                        objODBManager.OraclParameters = PBL0133C6_POSOrderItemDetails(objDataRow, stringInfo, out stringQueryIndentifier, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringResult = objODBManager.SaveData(stringQueryIndentifier, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;

                                        break;

                                    #endregion

                                    #region POSOrderPaymentTerms
                                    // Payment term rows come from t4 and are matched on
                                    // PORDPYTDT_ID.
                                    case 3:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objOldOrderHeaderDataSet, ref objDataRow, "t4", "PORDPYTDT_ID",
                                                                                                  stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")

                                                return stringStatus;
                                        }
                                        if (stringInfo[8].StartsWith("FPS0101R2V21"))

                                            objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && FlagHasHeader)
                                        {
                                            CHILDID = objDataRow["pord_id"].ToString();
                                            if (objOrderIDs[CHILDID] != null)
                                                objDataRow["pord_id"] = objOrderIDs[CHILDID];
                                        }

                                        // The payment builder also receives BEDC_ID, taken from
                                        // the first header row of the caller's dataset rather than
                                        // from the merged copy.
                                        objODBManager.OraclParameters = PBL0133C4_POSOrderPaymentDetailsR1V1(objDataRow, objDataSet.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), stringInfo, out stringQueryIndentifier, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;

                                        stringResult = objODBManager.SaveData(stringQueryIndentifier, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;
                                        break;

                                    #endregion

                                    #region POSOrderManualDiscount
                                    // Manual discount rows come from t5 and are matched on
                                    // PORDI_ID. They are saved with the same item parameter
                                    // builder as table 1.
                                    case 4:
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objOldOrderHeaderDataSet, ref objDataRow, "t5", "PORDI_ID",
                                                                                                    stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")

                                                return stringStatus;
                                        }

                                        if (stringInfo[8].StartsWith("FPS0101R2V21"))

                                            objDataRow["pord_id"] = stringPrimaryID;

                                        if (objDataRow["dml_indicator"].ToString() == "I")
                                            objDataRow["REFERENCE_4"] = stringTradePOSNumber;

                                        if (objDataRow["dml_indicator"].ToString() == "I" && FlagHasHeader)
                                        {
                                            CHILDID = objDataRow["pord_id"].ToString();
                                            if (objOrderIDs[CHILDID] != null)
                                                objDataRow["pord_id"] = objOrderIDs[CHILDID];
                                        }
                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(objDataRow, stringInfo, out stringQueryIndentifier, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;

                                        stringResult = objODBManager.SaveData(stringQueryIndentifier, stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS")

                                            return stringStatus;

                                        break;
                                        #endregion
                                }
                            }

                        }
                    }
                }

                // Runs only when the first payment row in the request is an insert. The amount
                // check then happens inside the transaction, so a failed check returns before
                // anything is committed.
                if (stringStatus == "SUCCESS" && objDataSet.Tables["t4"].Rows.Count > 0 && objDataSet.Tables["t4"].Rows[0]["DML_INDICATOR"].ToString() == "I")
                {
                    // Uses the key generated in this call when there is one, and otherwise the
                    // PORD_ID sent in the header.
                    objODBManager.OraclParameters = PBL0133C1_ValidatePOSAmountR1V1((stringPrimaryID != null) ? stringPrimaryID : objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")

                        return stringStatus;

                    // ConfirmData executes the validation parameters just built; a non-success
                    // status stops the method before the commit.
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")

                        return stringStatus;
                }


                // Everything above becomes permanent here. The confirmation below runs after this
                // point, so its failure does not undo the saved order.
                objOracleTransaction.Commit();

                // Confirmation is optional. It runs only if t1 has a CONFIRM_FLAG column whose
                // first-row value is "Y".
                if ((stringStatus == "SUCCESS") && objDataSet.Tables["t1"].Columns.Contains("CONFIRM_FLAG") && (objDataSet.Tables["t1"].Rows[0]["CONFIRM_FLAG"].ToString() == "Y"))
                {
                    // The same key choice as the validation step applies: the generated key if
                    // present, otherwise the header's PORD_ID.
                    PKWM0909A0_ConfirmPOSOrdersStatusR1V1((stringPrimaryID != null) ? stringPrimaryID : objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")

                        return stringStatus;
                }

                // A fresh array replaces whatever the last call left. Slot 0 carries the header
                // key back to the caller, and the other slots stay null.
                stringOutputResult = new string[3];

              

                stringOutputResult[0] = stringPrimaryID;


                // On success the status string itself is the return value.
                return stringStatus;
            }

            catch (InvalidOperationException objException)
            {
                // Exception fills stringStatus and stringOutputResult from the exception. The
                // method returns null, so callers must read stringStatus to learn the outcome.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }

            catch (Exception objException)
            {
                // Any other exception is handled the same way as InvalidOperationException.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                objException = null;
                return null;
            }

            finally
            {
                objOldOrderHeaderDataSet = null;

                stringQueryIndentifier = null;
                stringResult = null;

                objDataRow = null;
                objDataSet = null;
                stringTradePOSNumber = null;

                objDataRowArray = null;
                // Runs on every exit path, including the early returns inside the loop, so the
                // connection is disposed whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);


            }

        }
        #endregion
        /*********************************************************************************************  */
        #endregion
    }
}
