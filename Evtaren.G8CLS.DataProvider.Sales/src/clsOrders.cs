/*
 * Saves an order to Oracle in one transaction: header rows in t1, item rows in t2 and payment
 * detail rows in t3. For a non-insert, the latest stored record is loaded and merged into the
 * defaults, and then the incoming rows are merged over the defaults. Each table's rows run through
 * a per-table builder that yields parameters and SQL, and then through the shared database
 * manager's SaveData. Keys generated for inserted headers are recorded against the incoming
 * ORD_ID, so new item and payment rows are pointed at the real header. A failed save rolls back;
 * otherwise the transaction commits and the header key is returned.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// Holds the connection and the current OraclParameters. Each builder sets the parameters
        /// just before SaveData reads them.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Set through SaveData's out argument only on header saves. Item and payment saves use an
        /// overload without it, so it keeps the last header key.
        /// </summary>
        private string stringPrimaryID;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// Merges updated rows against stored data and turns exceptions into status and output
        /// values.
        /// </summary>
        clsCommonFunction objCommonFunction;

        #region Constructor/Destructor Region

        /// <summary>
        /// Creates both helpers once per instance. The connection itself is opened and disposed on
        /// each call to the save method.
        /// </summary>
        public clsOrders()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsOrders()
        { }

        #region Methods Region

        #region Method PBL0133_OrdersManipulationR1V1
        /// <summary>
        /// Method used to manipulate data
        /// </summary>
        /// <returns>string</returns>
        public string PBL0133_OrdersManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps an incoming header ORD_ID to the key the database returned for that inserted
            // header.
            NameValueCollection objNameValueCollection = new NameValueCollection();
            string stringOutPutCode;
            string stringUniquenNo = String.Empty;
            string stringSqlStatement;
            string stringFlag = String.Empty;
            // An out parameter must be assigned on every path, including early returns, so it is
            // set up front.
            stringOutputResult = new string[3];
            bool boolStatus = true;
            // Becomes true once a header insert succeeds. Only then are child ORD_IDs rewritten
            // through the map.
            bool boolStatus1 = false;
            OracleTransaction objTransaction;
            DataRow objRow;
            DataSet objDsDefault = null;
            DataRow[] objEvenRows = new DataRow[5];
            try
            {
                #region Commit DataSet
                // Only the first row of t1 decides whether this is a new order. Unless it is, the
                // latest stored record is loaded to serve as the base for merging.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Called with "OUT". The three returned tables are renamed t1 to t3 so they
                    // line up with the incoming tables in the merges below.
                    objDsDefault = PBL0133A1_OrdersLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT",
                                                                   stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        objDsDefault.Tables[0].TableName = "t1";
                        objDsDefault.Tables[1].TableName = "t2";
                        objDsDefault.Tables[2].TableName = "t3";
                        // MissingSchemaAction.Add brings in any columns of the defaults that the
                        // stored record lacks.
                        objDsDefault.Merge(objDatasetDefault, false, System.Data.MissingSchemaAction.Add);
                        // Clears whatever output the lookup left, so that it does not leak into
                        // later results.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        // A failed lookup ends the call before any connection is opened.
                        return stringStatus;
                    }
                }
                // With preserveChanges false, incoming values overwrite default rows that share a
                // primary key. Rows without a matching key are added.
                objDatasetDefault.Merge(objDataSet, false);

                #endregion Commit DataSet

                // A non-success status here returns at once, but the finally block still disposes
                // the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") { return stringStatus; }

                // Commit or rollback happens only after every table has been processed.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table index chooses the builder: 0 headers, 1 items, 2 payments. Headers
                // come first, so their generated keys exist before child rows are remapped.
                for (int hideRows = 0; hideRows < objDatasetDefault.Tables.Count; hideRows++)
                {
                    if (objDatasetDefault.Tables[hideRows].Rows.Count > 0 && boolStatus == true)
                    {
                        // An empty filter selects every row, sorted by indicator. For example, "D"
                        // sorts before "I" and "I" before "U", so deletes run before inserts and
                        // inserts before updates.
                        objEvenRows = objDatasetDefault.Tables[hideRows].Select("", "DML_INDICATOR ASC");
                        for (int innerrow = 0; innerrow < objEvenRows.Length; innerrow++)
                        {
                            objRow = (DataRow)objEvenRows[innerrow];
                            // Rows with an empty indicator are skipped. Once boolStatus is false,
                            // every remaining row is skipped.
                            if (objRow["dml_indicator"].ToString() != "" && boolStatus == true)
                            {
                                switch (hideRows)
                                {
                                    case 0:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            // objDsDefault is loaded only when the first t1 row is
                                            // not "I", and is null otherwise.
                                            objCommonFunction.UpdatedRow(objDataSet, objDsDefault, ref objRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                        }

                                        // Builds the parameter list and SQL for this row. Both
                                        // must be in place before SaveData runs.
                                        objODBManager.OraclParameters = PBL0133A0_Orders(objRow, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // Two results come back. stringStatus reports whether the
                                        // call itself worked and returns immediately if not.
                                        // stringOutPutCode is the save outcome; a non-success code
                                        // marks the batch for rollback.
                                        stringOutPutCode = objODBManager.SaveData(stringSqlStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }

                                        if (stringOutPutCode == "SUCCESS")
                                        {
                                            if (objRow["dml_indicator"].ToString() == "I")
                                            {
                                                // For example, a header sent with ORD_ID "0" and
                                                // saved under key "500" records "0" → "500". A
                                                // duplicate incoming ORD_ID adds a second value
                                                // under the same name.
                                                objNameValueCollection.Add(objRow["ORD_ID"].ToString(), stringPrimaryID);
                                                stringUniquenNo = stringPrimaryID;
                                                boolStatus = true;
                                                boolStatus1 = true;
                                            }
                                        }
                                        else
                                        {
                                            boolStatus = false;
                                            stringStatus = stringOutPutCode;
                                        }
                                        break;

                                    case 1:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDsDefault, ref objRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                        }

                                        // Only inserted children are remapped, and only after a
                                        // header insert succeeded in this call.
                                        if ((objRow["dml_indicator"].ToString() == "I") && boolStatus1 == true)
                                        {
                                            stringFlag = objRow["ORD_ID"].ToString();
                                            // The collection returns null for an unknown name. A
                                            // child whose ORD_ID was not just inserted keeps its
                                            // value.
                                            if ((object)objNameValueCollection[stringFlag] != null)
                                                objRow["ORD_ID"] = ((string)objNameValueCollection[stringFlag]).ToString();
                                        }

                                        objODBManager.OraclParameters = PBL0133A2_OrderItem(objRow, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // This overload returns no key, so stringPrimaryID still
                                        // holds the header key.
                                        stringOutPutCode = objODBManager.SaveData(stringSqlStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        // A failed item or header save stops further processing.
                                        if (stringOutPutCode != "SUCCESS")
                                        {
                                            boolStatus = false;
                                            stringStatus = stringOutPutCode;
                                        }
                                        break;

                                    case 2:
                                        if (objRow["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDsDefault, ref objRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") { return stringStatus; }
                                        }

                                        // Uses the same remapping rule as items, so new payment
                                        // rows point at the newly saved header.
                                        if ((objRow["dml_indicator"].ToString() == "I") && boolStatus1 == true)
                                        {
                                            stringFlag = objRow["ORD_ID"].ToString();
                                            if ((object)objNameValueCollection[stringFlag] != null)
                                                objRow["ORD_ID"] = ((string)objNameValueCollection[stringFlag]).ToString();
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objRow, stringInfo, out stringSqlStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        stringOutPutCode = objODBManager.SaveData(stringSqlStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") { return stringStatus; }
                                        if (stringOutPutCode != "SUCCESS")
                                        {
                                            boolStatus = false;
                                            stringStatus = stringOutPutCode;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when a save returned a non-success code. That code is returned
                // after the rollback.
                if (!boolStatus)
                {
                    objTransaction.Rollback();
                    return stringStatus;
                }

                objTransaction.Commit();

                // The result holds one element: the key from the last header save in any call on
                // this instance, or null if none has happened.
                stringOutputResult = new string[] { stringPrimaryID };
                return stringStatus;
            }
            catch (Exception eobjException)
            {
                // The helper fills the status and output values, and the method returns null.
                objCommonFunction.Exception(stringInfo, eobjException, out stringStatus, out stringOutputResult);
                eobjException = null;
                return default(string);
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the connection
                // opened above is always disposed here.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollection = null;
                stringFlag = null;
                stringSqlStatement = null;
                objTransaction = null;
                objRow = null;
                objDsDefault = null;
            }
        }
        #endregion Method PBL0133_OrdersManipulationR1V1
        #endregion Methods Region
        #endregion Constructor/Destructor Region
    }
}
