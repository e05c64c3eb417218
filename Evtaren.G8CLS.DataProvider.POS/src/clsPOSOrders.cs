/*
 * Writes a point-of-sale order and its dependent rows to an Oracle database in one transaction,
 * guided by each row's DML_INDICATOR. When the request is not an insert, the stored record is
 * loaded first so that updated rows can be reconciled against it. The incoming delta is then
 * merged into a default data set, whose tables are walked in index order. For each row, a
 * table-specific builder produces Oracle parameters, which are assigned to the shared database
 * manager before the row is saved. The master row is saved first, so its generated key can be put
 * into the child rows that follow, and any status other than SUCCESS stops the walk and is
 * returned.
 */
using System;
using Evtaren.G8.DbManager;
using System.Data;
using Evtaren.G8.ServerEngine;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        #region "Variable Declarations"

        /// <summary>
        /// Shared by every step: OpenConnection must run before a transaction is begun on its
        /// connection, and each SaveData uses whatever OraclParameters was last assigned, so each
        /// builder call must come right before its own save.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// Receives the key that SaveData reports for the master row and is returned in
        /// stringOutputResult[0] after commit; as an instance field it keeps its value between
        /// calls on the same object.
        /// </summary>
        string stringPrimaryID;
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        private clsCommonFunction objCommonFunction;
        #endregion "End of Variable Declarations"

        public clsPOSOrders()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        //Desctructure
        ~clsPOSOrders()
        {

        }

        #region PBL0133_POSOrdersManipulationR1V1
        /// <summary>
        /// This method handles the insert, update and delete operation for POS Orders Information
        /// </summary>
        /// <param name="objDataSet">The data set which stores the delta of POS Orders Table</param>
        /// <param name="objDatasetDefault">The data set holding the default tables into which the delta is merged</param>
        /// <param name="stringInfo">The array containing the parameters used for establishing the database connection and status parameter identifier</param>
        /// <param name="stringStatus">The status of the operation</param>
        /// <param name="stringOutputResult">The output result; on success the first element holds the primary id</param>
        /// <returns>The status of the operation, or null if an exception occurred</returns>
        public string PBL0133_POSOrdersManipulationR1V1(DataSet objDataSet,DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps the PORD_ID an inserted master row arrived with to the key the database
            // produced, so child rows inserted later in this call can point at the saved order;
            // e.g. a master sent as -1 and saved as 1050 makes each inserted child carrying -1 be
            // rewritten to 1050.
            NameValueCollection objNameValueCollection = new NameValueCollection();

            string stringMasterId;
            string stringPrimaryId = string.Empty;
            string stringtemp1;
            string stringtemp2 = string.Empty;

            // Preassigned so the out parameter holds a three-slot array even on paths where no
            // later call fills it.
            stringOutputResult = new String[3];

            bool blnMasterTableInvoked = true;
            // Turns true only after a master insert succeeds; until then child inserts keep the
            // PORD_ID they came with.
            bool blnMasterValueRetained = false;
            OracleTransaction odbTransaction;

            DataRow dataRow;
            DataRow[] dataRowCollection = null; ;
            DataSet dataSetOld = null;

            string dateTimeString = string.Empty;

            try
            {
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    dataSetOld = PBL0133C1_POSOrdersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // The loaded tables are renamed to the names later handed to UpdatedRow,
                        // then the default tables are merged in with any missing columns added.
                        dataSetOld.Tables[0].TableName = "t1";
                        dataSetOld.Tables[1].TableName = "t2";
                        dataSetOld.Tables[2].TableName = "t3";
                        dataSetOld.Tables[3].TableName = "t4";
                        dataSetOld.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Reset so values written by the lookup do not carry into the result of
                        // this call.
                        stringOutputResult = new String[3];
                    }
                    else
                        return stringStatus;
                }


                // With preserveChanges false, incoming values win where rows match; the merged
                // default set is what the loop walks, and table position, not name, picks the case
                // for each table.
                objDatasetDefault.Merge(objDataSet, false);

                // One timestamp per call, day, month, four-digit year, hours, minutes and seconds
                // with no separators (14 characters), so every inserted row of tables 1 and 4 gets
                // the same REFERENCE_4.
                dateTimeString = DateTime.Now.ToString("ddMMyyyyHHmmss");                

                // When opening fails, its status is returned before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All saves below run under this transaction; only reaching Commit makes them
                // final, and every early return leaves before Commit.
                odbTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Position 0 is t1 keyed by PORD_ID, 1 is t2 and 4 is t5 (both keyed by PORDI_ID),
                // 2 is t3 keyed by PORDID_ID, 3 is t4 keyed by PORDPYTDT_ID; rows of tables past
                // position 4 are read but match no case and are not saved.
                for (int j = 0; j < objDatasetDefault.Tables.Count; j++)
                {
                    // Empty tables are skipped; the non-short-circuit & evaluates both sides,
                    // which has no side effects here.
                    if (objDatasetDefault.Tables[j].Rows.Count > 0 & blnMasterTableInvoked)
                    {

                        for (int i = 0; i < objDatasetDefault.Tables[j].Rows.Count; i++)
                        {
                            if (j == 1)
                            {
                                if (objDatasetDefault.Tables[j].Columns.Contains("DML_INDICATOR_ORDER_BY"))
                                {
                                    // When the column exists, table 1 rows are saved in ascending
                                    // DML_INDICATOR_ORDER_BY order; the Select runs again on each
                                    // pass and index i picks the i-th row of that sorted result.
                                    dataRowCollection = objDatasetDefault.Tables[j].Select("", "DML_INDICATOR_ORDER_BY ASC");
                                    dataRow = dataRowCollection[i];
                                }
                                else
                                {
                                    dataRow = objDatasetDefault.Tables[j].Rows[i];
                                }
                            }
                            else
                                dataRow = objDatasetDefault.Tables[j].Rows[i];

                            // Rows with an empty indicator are neither reconciled nor saved.
                            if (dataRow["dml_indicator"].ToString() != "" & blnMasterTableInvoked)
                            {
                                switch (j)
                                {
                                    case 0:
                                        if (dataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // The row is passed by ref so UpdatedRow can reconcile
                                            // it with the loaded t1 by PORD_ID before parameters
                                            // are built; dataSetOld is null when the first t1 row
                                            // was an insert.
                                            objCommonFunction.UpdatedRow(objDataSet, dataSetOld, ref dataRow, "t1", "PORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // The builder returns the parameter set and, through
                                        // stringtemp1, the string that SaveData receives with
                                        // those parameters.
                                        objODBManager.OraclParameters = PBL0133C0_POSOrdersR1V1(dataRow, stringInfo, out stringtemp1, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        // This SaveData overload also reports the generated key
                                        // through stringPrimaryID; its return value must be
                                        // SUCCESS, and the row an insert, before the key is
                                        // recorded.
                                        stringMasterId = objODBManager.SaveData(stringtemp1, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        else if (stringMasterId == "SUCCESS" && dataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection.Add appends rather than
                                            // replaces, so a repeated PORD_ID would make the
                                            // indexer return comma-joined keys.
                                            objNameValueCollection.Add(dataRow["PORD_ID"].ToString(), stringPrimaryID);
                                            stringPrimaryId = stringPrimaryID;
                                            blnMasterTableInvoked = true;//Retains the availability of the invoke of MasterTable last updation
                                            blnMasterValueRetained = true;
                                        }
                                        break;

                                    case 1:

                                        if (dataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dataSetOld, ref dataRow, "t2", "PORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        // Stamped before the parameters are built so the per-call
                                        // timestamp is part of the saved row.
                                        if (dataRow["dml_indicator"].ToString() == "I")
                                            dataRow["REFERENCE_4"] = dateTimeString;

                                        if (dataRow["dml_indicator"].ToString() == "I" && blnMasterValueRetained)
                                        {
                                            // Only a PORD_ID recorded at a master insert is
                                            // rewritten; any other value, such as the key of an
                                            // existing order, is kept.
                                            stringtemp2 = dataRow["PORD_ID"].ToString();
                                            if (objNameValueCollection[stringtemp2] != null)
                                                dataRow["PORD_ID"] = objNameValueCollection[stringtemp2];
                                        }

                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(dataRow, stringInfo, out stringtemp1, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringMasterId = objODBManager.SaveData(stringtemp1, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 2:

                                        # region OrderItemDetails
                                        if (dataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Same reconciliation as the other tables, here
                                            // against t3 by PORDID_ID.
                                            objCommonFunction.UpdatedRow(objDataSet, dataSetOld, ref dataRow, "t3", "PORDID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (dataRow["dml_indicator"].ToString() == "I" && blnMasterValueRetained)
                                        {
                                            stringtemp2 = dataRow["PORD_ID"].ToString();
                                            if (objNameValueCollection[stringtemp2] != null)
                                                dataRow["PORD_ID"] = objNameValueCollection[stringtemp2];
                                        }

                                        objODBManager.OraclParameters = PBL0133C6_POSOrderItemDetails(dataRow, stringInfo, out stringtemp1, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        stringMasterId = objODBManager.SaveData(stringtemp1, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        # endregion

                                        break;

                                    case 3:
                                        if (dataRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, dataSetOld, ref dataRow, "t4", "PORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (dataRow["dml_indicator"].ToString() == "I" && blnMasterValueRetained)
                                        {
                                            stringtemp2 = dataRow["PORD_ID"].ToString();
                                            if (objNameValueCollection[stringtemp2] != null)
                                                dataRow["PORD_ID"] = objNameValueCollection[stringtemp2];
                                        }


                                        // Payment rows also receive BEDC_ID, always read from the
                                        // first t1 row of the incoming delta rather than from the
                                        // merged set.
                                        objODBManager.OraclParameters = PBL0133C4_POSOrderPaymentDetailsR1V1(dataRow, objDataSet.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), stringInfo, out stringtemp1, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringMasterId = objODBManager.SaveData(stringtemp1, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;

                                    case 4:
                                        # region OrderItemMapping
                                        if (dataRow["dml_indicator"].ToString() == "U")
                                        {
                                            // Table 4 is reconciled against t5 by PORDI_ID and
                                            // saved through the same parameter builder as table 1.
                                            objCommonFunction.UpdatedRow(objDataSet, dataSetOld, ref dataRow, "t5", "PORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                        }

                                        if (dataRow["dml_indicator"].ToString() == "I")
                                            dataRow["REFERENCE_4"] = dateTimeString;

                                        if (dataRow["dml_indicator"].ToString() == "I" && blnMasterValueRetained)
                                        {
                                            stringtemp2 = dataRow["PORD_ID"].ToString();
                                            if (objNameValueCollection[stringtemp2] != null)
                                                dataRow["PORD_ID"] = objNameValueCollection[stringtemp2];
                                        }

                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(dataRow, stringInfo, out stringtemp1, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;

                                        stringMasterId = objODBManager.SaveData(stringtemp1, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        # endregion 
                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when every saved row returned SUCCESS.
                odbTransaction.Commit();

                stringOutputResult = new String[3];
                // Only the master key is returned; stringStatus here is the status of the last
                // SaveData, or of OpenConnection when no row was saved.
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (InvalidOperationException oInvalidOperationException)
            {
                // Both handlers pass the error to the helper, which fills stringStatus and
                // stringOutputResult, and return null instead of a status, so callers must treat
                // null as failure.
                objCommonFunction.Exception(stringInfo, oInvalidOperationException, out stringStatus, out stringOutputResult);
                oInvalidOperationException = null;
                return null;
            }
            catch (Exception oException)
            {
                objCommonFunction.Exception(stringInfo, oException, out stringStatus, out stringOutputResult);
                oException = null;
                return null;
            }
            finally
            {
                dataSetOld = null;
                stringtemp1 = null;
                stringtemp2 = null;
                dataRow = null;
                objDataSet = null;
                dateTimeString = null;
                dataRowCollection = null;
                // Runs on every exit path, including early returns and caught exceptions; the
                // assignments above only clear locals and the parameter copy.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion PBL0133_POSOrdersManipulationR1V1
    }
}
