/*
 * Saves one sales order and its child rows to Oracle, driven by each row's DML_INDICATOR value
 * ("D", "I" or "U"). Both methods merge the caller's rows into a default dataset, open a
 * connection through objODBManager, start a transaction, and walk the tables in order. For each
 * row, a table-specific helper builds the Oracle parameters and the query text, and SaveData runs
 * them. When a header row is inserted, the key that SaveData writes into the shared
 * stringPrimaryID field is recorded against the row's client-side ORD_ID, so that child rows
 * inserted later point at the new order. A failing status returns at once, and Commit is reached
 * only when every save and follow-up call has reported success.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Data;
using System.Data.Common;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Handles a regular order: table 0 is the header, 1 the items, 2 the payment details and 3
        /// the cost centers, all picked by position. It returns the final status string, which is
        /// null after an exception.
        /// </summary>
        public string PBL0133_OrdersManipulationR12V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nvcFieldName = new NameValueCollection();
            string stringOrdIDOld;
            string stringOrdIDNew = string.Empty;
            string stringQuery;
            string stringOrdResult = string.Empty;
            stringOutputResult = new string[3];
            bool blnStatus = true;
            bool blnStatusForOrdItm = false;
            OracleTransaction objOraclTransaction;
            DataRow drManip;
            DataSet dsExistingRecord = null;
            DataRow[] drSortedByDMLIndicator = new DataRow[5];
            string stringOrdID = string.Empty;
            bool blnStatusInvalidItem = false;

            try
            {
                // Reads only the first header row. Unless that row is an insert, the stored order
                // is loaded so that "U" rows can be reconciled against it; for an insert,
                // dsExistingRecord stays null.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Load the existing order to compare against the updated rows
                    dsExistingRecord = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    // A failed lookup ends the method before any connection or transaction is
                    // opened.
                    if (stringStatus == "SUCCESS")
                    {
                        // The fetched tables are renamed to t1..t4 by position, so UpdatedRow can
                        // find them under the same names the incoming dataset uses.
                        dsExistingRecord.Tables[0].TableName = "t1";
                        dsExistingRecord.Tables[1].TableName = "t2";
                        dsExistingRecord.Tables[2].TableName = "t3";
                        dsExistingRecord.Tables[3].TableName = "t4";
                        // MissingSchemaAction.Add copies in any tables and columns of the default
                        // dataset that the fetched record lacks, and preserveChanges false lets
                        // merged values overwrite it.
                        dsExistingRecord.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clears the array the lookup filled, so its values do not reach the
                        // caller's result.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                // The merged default dataset drives the save loop, so its table order decides the
                // save order. The header must be table 0 so the ORD_ID mapping exists before any
                // child table reads it.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Started on the connection just opened, and committed only near the end of the
                // method.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; ++intTableCount)
                {
                    // Once a save reports something other than "SUCCESS", blnStatus turns
                    // false and every later table and row is skipped. The transaction is then
                    // not committed.
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && blnStatus == true)
                    {
                        // An empty filter selects every row, and an ascending sort puts "D" before
                        // "I" before "U". Deletes therefore run first, then inserts, then updates.
                        // Rows with an empty indicator sort to the front and are skipped below.
                        drSortedByDMLIndicator = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                        for (int intRecordRowCount = 0; intRecordRowCount < drSortedByDMLIndicator.Length; ++intRecordRowCount)
                        {
                            drManip = drSortedByDMLIndicator[intRecordRowCount];
                            if (drManip["dml_indicator"].ToString() != "" && blnStatus == true)
                            {
                                // The switch is on table position, not on name, so whatever table
                                // sits at index 0 is saved as an order header.
                                switch (intTableCount)
                                {
                                    case 0:
                                        // UpdatedRow gets the row by ref along with the existing
                                        // record, table name and key column. Any status other than
                                        // SUCCESS leaves the method before more rows are saved.
                                        if (drManip["dml_indicator"].ToString() == "U")
                                        {
                                            // Updating to old data of this particular item
                                            objCommonFunction.UpdatedRow(objDataSet, dsExistingRecord, ref drManip, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // The builder returns the parameter collection and,
                                        // through stringQuery, the statement that SaveData runs
                                        // with those parameters.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR11V21(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This overload also writes the generated key into
                                        // stringPrimaryID. stringStatus tells whether the call
                                        // itself ran, while stringOrdResult tells whether the save
                                        // reported SUCCESS.
                                        stringOrdResult = objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Example: a header inserted with client ORD_ID "tmp1" for
                                        // which SaveData returns key K is stored as "tmp1" mapping
                                        // to K. Each later child insert carrying "tmp1" is then
                                        // rewritten to K.
                                        if (stringOrdResult == "SUCCESS" && drManip["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection keeps every value added under a
                                            // key, so a repeated client ORD_ID would make the
                                            // indexer below return the values joined by commas.
                                            nvcFieldName.Add(drManip["ORD_ID"].ToString(), stringPrimaryID);
                                            stringOrdIDNew = stringPrimaryID;
                                            blnStatus = true;
                                            // Child ORD_ID rewriting turns on only after a header
                                            // insert. When an existing order is updated, its
                                            // children keep the ORD_ID they arrived with.
                                            blnStatusForOrdItm = true;
                                        }
                                        else if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        break;
                                    case 1:
                                        if (drManip["dml_indicator"].ToString() == "U")
                                        {
                                            // Items are reconciled against table t2 of the
                                            // existing record, keyed by ORDI_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, dsExistingRecord, ref drManip, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        // Only inserted children are remapped. A child whose
                                        // ORD_ID has no entry in the map, such as one added to an
                                        // order already stored, keeps its value.
                                        if (drManip["dml_indicator"].ToString() == "I" && blnStatusForOrdItm == true)
                                        {
                                            stringOrdIDOld = drManip["ORD_ID"].ToString();
                                            if (nvcFieldName[stringOrdIDOld] != null)
                                                drManip["ORD_ID"] = nvcFieldName[stringOrdIDOld];
                                        }
                                        // The same item builder is used by the POS method below.
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This overload returns no key, so stringPrimaryID keeps
                                        // the header's key for the output array.
                                        stringOrdResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        if (drManip["dml_indicator"].ToString() != "D")
                                            blnStatusInvalidItem = true;
                                        break;
                                    case 2:
                                        if (drManip["dml_indicator"].ToString() == "U")
                                        {
                                            // Payment details are reconciled against t3, keyed by
                                            // ORDPYTDT_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, dsExistingRecord, ref drManip, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (drManip["dml_indicator"].ToString() == "I" && blnStatusForOrdItm == true)
                                        {
                                            stringOrdIDOld = drManip["ORD_ID"].ToString();
                                            if (nvcFieldName[stringOrdIDOld] != null)
                                                drManip["ORD_ID"] = nvcFieldName[stringOrdIDOld];
                                        }
                                        // The payment-detail builder is shared with the POS
                                        // method.
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringOrdResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        break;
                                    case 3:
                                        if (drManip["dml_indicator"].ToString() == "U")
                                        {
                                            // Cost centers are reconciled against t4, keyed by
                                            // ORDCC_ID. A table at index 4 or later matches no
                                            // case, so its rows are sorted but never saved.
                                            objCommonFunction.UpdatedRow(objDataSet, dsExistingRecord, ref drManip, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }
                                        if (drManip["dml_indicator"].ToString() == "I" && blnStatusForOrdItm == true)
                                        {
                                            stringOrdIDOld = drManip["ORD_ID"].ToString();
                                            if (nvcFieldName[stringOrdIDOld] != null)
                                                drManip["ORD_ID"] = nvcFieldName[stringOrdIDOld];
                                        }
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringOrdResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        break;
                                }
                            }

                        }
                    }
                }

                // A save that ran but did not report SUCCESS returns its result string as the
                // status, and the method leaves without reaching Commit.
                if (blnStatus == false)
                {
                    stringStatus = stringOrdResult;
                    return stringStatus;
                }
                objOraclTransaction.Commit();
                // A fresh array is built here; slot 0 carries the key set by the last SaveData
                // call that returns one, and slot 1 carries stringOrdID.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringOrdID;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The shared handler fills stringStatus and stringOutputResult from the exception,
                // so the caller sees the outcome only through those out parameters.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // A finally block runs on every return, so each early return and each exception
                // still releases the connection.
                objODBManager.DisposeConnection(stringInfo);
                nvcFieldName = null;
                stringOrdIDOld = null;
                stringQuery = null;
                objOraclTransaction = null;
                drManip = null;
                dsExistingRecord = null;
            }
        }
        /// <summary>
        /// Handles a point-of-sale order. Tables are picked by name (t1 header, t2 items, t3
        /// payment details), and rows are not reconciled against a stored copy. After the saves it
        /// runs further database routines chosen by the header's PROCESS_STATUS and by the
        /// corporate sales order step. It then commits and returns the header key together with an
        /// id read from an output parameter.
        /// </summary>
        public string PBL0133_POSOrdersManipulationR5V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nvcFieldName = new NameValueCollection();
            string stringOrdIDOld;
            string stringOrdIDNew = string.Empty;
            string stringQuery;
            string stringOrdResult = string.Empty;
            stringOutputResult = new string[3];
            bool blnStatus = true;
            bool blnStatusForOrdItm = false;
            OracleTransaction objOraclTransaction;
            DataRow drManip;
            DataSet dsExistingRecord = null;
            DataRow[] drSortedByDMLIndicator = new DataRow[5];
            string stringOrdID = string.Empty;
            bool blnStatusInvalidItem = false;
            try
            {
                // MissingSchemaAction.Ignore drops tables and columns of the caller's dataset that
                // the default dataset lacks, so only the default schema's columns are saved.
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; ++intTableCount)
                {
                    if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && blnStatus == true)
                    {
                        drSortedByDMLIndicator = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
                        for (int intRecordRowCount = 0; intRecordRowCount < drSortedByDMLIndicator.Length; ++intRecordRowCount)
                        {
                            drManip = drSortedByDMLIndicator[intRecordRowCount];
                            if (drManip["dml_indicator"].ToString() != "" && blnStatus == true)
                            {
                                // Tables with names other than t1, t2 or t3 are passed over.
                                // Because the loop still runs by index, t1 must come before t2 and
                                // t3 for the ORD_ID mapping to be ready.
                                switch (objDatasetDefault.Tables[intTableCount].TableName)
                                {
                                    case "t1":
                                        // The header builder used here is R10V21, which differs
                                        // from the R11V21 builder used for regular orders.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR10V21(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // As in the regular method, this overload fills
                                        // stringPrimaryID with the header key that later steps
                                        // rely on.
                                        stringOrdResult = objODBManager.SaveData(stringQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringOrdResult == "SUCCESS" && drManip["dml_indicator"].ToString() == "I")
                                        {
                                            nvcFieldName.Add(drManip["ORD_ID"].ToString(), stringPrimaryID);
                                            stringOrdIDNew = stringPrimaryID;
                                            blnStatus = true;
                                            blnStatusForOrdItm = true;

                                        }
                                        else if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;

                                        break;
                                    case "t2":
                                        // "U" rows are not merged with stored data here; each row
                                        // is saved exactly as supplied.
                                        if (drManip["DML_INDICATOR"].ToString() == "I" && blnStatusForOrdItm == true)
                                        {
                                            stringOrdIDOld = drManip["ORD_ID"].ToString();
                                            if (nvcFieldName[stringOrdIDOld] != null)
                                                drManip["ORD_ID"] = nvcFieldName[stringOrdIDOld];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // This call returns no key, so the header key in
                                        // stringPrimaryID is kept.
                                        stringOrdResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        if (drManip["DML_INDICATOR"].ToString() != "D")
                                            blnStatusInvalidItem = true;
                                        break;
                                    case "t3":
                                        if (drManip["DML_INDICATOR"].ToString() == "I" && blnStatusForOrdItm == true)
                                        {
                                            stringOrdIDOld = drManip["ORD_ID"].ToString();
                                            if (nvcFieldName[stringOrdIDOld] != null)
                                                drManip["ORD_ID"] = nvcFieldName[stringOrdIDOld];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(drManip, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringOrdResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                                        // The result is checked before the call status, but a
                                        // failed status still leaves at once through the return
                                        // below.
                                        if (stringOrdResult != "SUCCESS")
                                            blnStatus = false;
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                }
                            }

                        }
                    }
                }

                // The POS follow-up routines and the commit run only if every row save reported
                // SUCCESS.
                if (blnStatus == false)
                {
                    stringStatus = stringOrdResult;
                    return stringStatus;
                }

                // PROCESS_STATUS and PORD_ID come from the caller's objDataSet, not from the
                // merged dataset. "DELIVERED" runs the customer-return processing routine,
                // "CONFIRMED" runs the POS cancel routine, and any other value runs neither.
                if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                {
                    objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, null, null, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    // ConfirmData runs the parameters just built. Only stringStatus decides
                    // whether the method goes on.
                    stringOrdResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                {
                    objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                    // Same pattern as the DELIVERED branch, using the cancel routine's parameters.
                    stringOrdResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }

                //// To confirm/cancel corporate sales order
                objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // The corporate sales order call receives stringPrimaryID and the header's
                // GEN_TYPE, and it runs whatever PROCESS_STATUS was.
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // After this call, OraclParameters still holds the corporate routine's collection,
                // which the next step reads.
                stringOrdResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                string dorid = string.Empty;
                // Parameter 14 of that collection carries a value back after ConfirmData. A null
                // value, or one whose text is "null", leaves dorid empty.
                if (((DbParameter)objODBManager.OraclParameters[14]).Value != null && ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString() != "null")
                {

                    dorid = ((DbParameter)objODBManager.OraclParameters[14]).Value.ToString();
                }

                // The commit follows the row saves and every confirm call, so all of them succeed
                // or none of them are committed.
                objOraclTransaction.Commit();
                stringOutputResult = new string[3];
                // Slot 0 carries the header key and slot 1 the id read from parameter 14; slot 2
                // stays null.
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = dorid;
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Errors are reported through the out parameters, in the same way as in the
                // regular method.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return Convert.ToString(null);
            }
            finally
            {
                // On every exit path, including each early return before Commit, the connection is
                // disposed.
                objODBManager.DisposeConnection(stringInfo);
                nvcFieldName = null;
                stringOrdIDOld = null;
                stringQuery = null;
                objOraclTransaction = null;
                drManip = null;
                dsExistingRecord = null;
            }
        }
    }
}
