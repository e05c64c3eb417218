using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// .NET Compatible Project :28-07-2009
        /// </summary>
        /// <param name="objDataSet">Contains Table Name  ,change to table here Name to similarly managed  and All Datarows of dataset</param>
        /// <param name="objDatasetDefault">Default DataSet  Need for inserting,updating and deleting task for all tables </param>
        /// <param name="stringInfo">First Value Should be Datasource Name,Second Value Should be Schema Name,Third Value Should be UserName,Fourth One Must be user Level Number,Fourth value Should be Hostname and Language , Last value Should be Locale Name, Last One Value choosing respectvie languaage</param>
        /// <param name="stringStatus">Current Status of this method</param>
        /// <param name="stringOutputResult">Return Result into String Array</param>
        /// <returns>
        /// <para> This method Return One String value, Possible Return value SUCCESS  when successful executed, If any error occurring returned value Starts with  FAILURE-*-Exceptopn Message<para></returns>
        public string PBL0133_POSOrdersManipulationR3V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection collOrdersPKValueCollection = new NameValueCollection();
            string orderID;
            string stringCurrentPKValue = string.Empty;
            string stringStoresProcedure;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            bool IsManipulateSucess = true;
            bool isOrderCreateExectued = false;
            OracleTransaction objFileUploadTransaction;
            DataRow objRow;
            DataSet lastRecordData = null;
            DataRow[] dmRows = new DataRow[5];
            string newOrderID = string.Empty;
            bool isConfirmed = false;


            try
            {

                //merging datasets
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);


                //opening the connection by passing the StringInfo Array
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);




                if (stringStatus != "SUCCESS") return stringStatus;

                else
                {
                    // Header, items, payments and the follow-up procedures all share this one
                    // transaction. It is committed only at the end, and every early return leaves
                    // before reaching the commit.
                    objFileUploadTransaction = objODBManager.objOraclConnection.BeginTransaction();



                    //looping all tables and checking row count
                    for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                    {    //checking table rows are not equal to zero
                        // Tables run in the order they sit in the default dataset. The header
                        // table must come before its children so that the key map and the inserted
                        // flag are filled before child rows need them. Once a save fails, every
                        // later table is skipped.
                        if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && IsManipulateSucess)
                        {
                            //selecting all rows from the dataset table and filtering with Dml_Indicator value
                            dmRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");

                            //Manpauting Tables data, table by table by looping one by one
                            for (int intRowCount = 0; intRowCount < dmRows.Length; intRowCount++)
                            {
                                objRow = dmRows[intRowCount];


                                // Rows with no indicator are left untouched. After a failed save,
                                // the remaining rows in this table are skipped as well.
                                if (objRow["dml_indicator"].ToString() != "" && IsManipulateSucess)
                                {
                                    // The branch is chosen by table name, so the tables must be
                                    // named t1, t2 and t3. A table with any other name is walked
                                    // but nothing is saved for it.
                                    switch (objDatasetDefault.Tables[intTableCount].TableName)
                                    {
                                        //********************************************************* First InOrder Table Insert,Update & Delete Task (Table Name - xx_orders) Starts Here *********************************

                                        case "t1":

                                            //1.making save data parameters
                                            objODBManager.OraclParameters = PBL0133A0_OrdersR8V21(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            // Each early return hands back the status set by the
                                            // failing step, without committing the transaction.
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            //2.calling save data method in database manager class
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            //Addding current primary Key and PHisycal field no of current Datarow into Name collection for using futher and Datarow expection use occured
                                            if (stringResult == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                            {
                                                // This maps the temporary order ID sent by the
                                                // client to the key the database generated. Child
                                                // rows use the map to find out whether their ORD_ID
                                                // refers to a header created in this call.
                                                // NameValueCollection.Add with a key already present
                                                // appends a second value rather than replacing the
                                                // first.
                                                collOrdersPKValueCollection.Add(objRow["ORD_ID"].ToString(), stringPrimaryID);
                                                stringCurrentPKValue = stringPrimaryID;
                                                IsManipulateSucess = true;
                                                // Child rows are re-keyed only after at least one
                                                // header insert has succeeded. If the header was
                                                // only updated or deleted, child rows keep the
                                                // ORD_ID they arrived with.
                                                isOrderCreateExectued = true;
                                            }
                                            else if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            break;

                                        //********************************************************* First InOrder Table Insert,Update & Delete Task (Table Name - xx_orders) Ends Here ***********************************

                                        //********************************************************* Second InOrder Table Insert,Update & Delete Task (Table Name - xx_order_items) Starts Here ******************************

                                        case "t2":
                                            //0rder Header Another Child Table wont need Update/Delying one time order created database manaer method will call once called no need to call again if another child table have recored
                                            if (objRow["dml_indicator"].ToString() == "I" && isOrderCreateExectued)
                                            {
                                                // If Current New Added Rows do not have Order ID, for referring current Order ID for uperderd transaction
                                                //Added Order ID all child tables from NameValueCollection, New Added data only have DMLIndicator and Unique Key values so if called colOrdersPKValueCollection ID also must be Null
                                                //because of unique key indetification other wise anather set ID record will abandan
                                                //so if user assign currect ID row must be locked or updated


                                                orderID = objRow["ORD_ID"].ToString();

                                                // The indexer returns null for a key that was never
                                                // added, so a child row that points at an existing
                                                // order keeps its own ORD_ID. When the key is found,
                                                // the row receives the key mapped to its own
                                                // header.
                                                if (collOrdersPKValueCollection[orderID] != null)
                                                    objRow["ORD_ID"] = collOrdersPKValueCollection[orderID];
                                            }

                                            //Order Items Manipulating Starts Here, Insert Update and delete Task Starts Here
                                            objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            // A non-SUCCESS result that comes without an error
                                            // status does not return here. It stops the
                                            // processing of the remaining rows and tables, and
                                            // the method returns after the loop.
                                            if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            if (objRow["dml_indicator"].ToString() != "D") isConfirmed = true;
                                            break;

                                        //********************************************************* Second InOrder Table Insert,Update & Delete Task (Table Name - xx_order_items) Ends Here ********************************

                                        //********************************************************* Third InOrder Table Insert,Update & Delete Task (Table Name - xx_order_payments__details) Starts Here ***************************

                                        case "t3":


                                            //0rder Header Another Child Table wont need Update/Delying one time order created database manaer method will call once called no need to call again if another child table have recored
                                            if (objRow["dml_indicator"].ToString() == "I" && isOrderCreateExectued)
                                            {
                                                // If Current New Added Rows do not have Order ID, for referring current Order ID for uperderd transaction
                                                //Added Order ID all child tables from NameValueCollection, New Added data only have DMLIndicator and Unique Key values so if called colOrdersPKValueCollection ID also must be Null
                                                //because of unique key indetification other wise anather set ID record will abandan
                                                //so if user assign currect ID row must be locked or updated


                                                orderID = objRow["ORD_ID"].ToString();

                                                if (collOrdersPKValueCollection[orderID] != null)
                                                    objRow["ORD_ID"] = collOrdersPKValueCollection[orderID];
                                            }

                                            objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            break;

                                        //********************************************************* Third InOrder Table Insert,Update & Delete Task (Table Name - xx_order_payments_details) Ends Here *****************************
                                    }


                                }
                            }

                        }
                    }

                    if (!IsManipulateSucess)
                    {
                        stringStatus = stringResult;
                        return stringStatus;
                    }

                    // This reads the first header row of the incoming dataset, not the merged one.
                    // If t1 is missing or empty, an exception is thrown and the catch below
                    // returns null. Only DELIVERED and CONFIRMED trigger an extra procedure, and
                    // the two are exclusive.
                    if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                    {
                        //to call l_update pos_order_to_cusret
                        objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, null, null, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // ConfirmData runs the parameter set just built, inside the same open
                        // transaction. A failure returns before the commit.
                        stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                    else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                    {


                        // A header in CONFIRMED status runs the POS cancellation procedure, keyed
                        // on the header's PORD_ID.
                        objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                        stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;


                    }
                    // The corporate confirmation runs on every path that gets this far. It is
                    // keyed on the last saved header key and the header's GEN_TYPE.
                    objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    // Output parameter 14 carries a newly created order number. The provider can
                    // report a database null either as a null Value or as the text "null", so both
                    // cases are filtered out. When there is no number, newOrderID stays empty.
                    if (objODBManager.OraclParameters[14].Value != null && objODBManager.OraclParameters[14].Value.ToString() != "null")
                    {
                        newOrderID = objODBManager.OraclParameters[14].Value.ToString();
                    }


                    objFileUploadTransaction.Commit();

                    // A fresh array replaces whatever the earlier calls wrote. Index 0 is the
                    // saved header key, index 1 is the new order number, and index 2 is left null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                    stringOutputResult[1] = newOrderID;
                    // On success the returned value is the status from the last call, normally
                    // SUCCESS.
                    return stringStatus;





                }







            }
            #region Catching exception : if any exception was there i used to catch all exception and return using method so need to be remain as it is
            catch (Exception objException)
            {
                // The helper fills the status and output from the exception. The method itself
                // returns null, so callers must check stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            #endregion

            #region Dispose all objects and global variable
            finally
            {
                // This runs on every exit path, including the early status returns and the
                // exception path, so the connection is always released.
                objODBManager.DisposeConnection(stringInfo);



                //Here objNameValueCollection will remove and free memory
                collOrdersPKValueCollection = null;
                orderID = null;
                stringStoresProcedure = null;
                objFileUploadTransaction = null;
                objRow = null;
                lastRecordData = null;





            }
            #endregion



        }

        /// <summary>
        /// .NET Compatible Project :05-07-2009
        /// </summary>
        /// <param name="objDataSet">Contains Table Name  ,change to table here Name to similarly managed  and All Datarows of dataset</param>
        /// <param name="objDatasetDefault">Default DataSet  Need for inserting,updating and deleting task for all tables </param>
        /// <param name="stringInfo">First Value Should be Datasource Name,Second Value Should be Schema Name,Third Value Should be UserName,Fourth One Must be user Level Number,Fourth value Should be Hostname and Language , Last value Should be Locale Name, Last One Value choosing respectvie languaage</param>
        /// <param name="stringStatus">Current Status of this method</param>
        /// <param name="stringOutputResult">Return Result into String Array</param>
        /// <returns>
        /// <para> This method Return One String value, Possible Return value SUCCESS  when successful executed, If any error occurring returned value Starts with  FAILURE-*-Exceptopn Message<para></returns>
        public string PBL0133_OrdersManipulationR10V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection collOrdersPKValueCollection = new NameValueCollection();
            string orderID;
            string stringCurrentPKValue = string.Empty;
            string stringStoresProcedure;
            string stringResult = string.Empty;
            stringOutputResult = new string[3];
            bool IsManipulateSucess = true;
            bool isOrderCreateExectued = false;
            OracleTransaction objFileUploadTransaction;
            DataRow objRow;
            DataSet lastRecordData = null;
            DataRow[] dmRows = new DataRow[5];
            string stringPORD_ID = string.Empty;
            bool isConfirmed = false;

            try
            {

                // When the header is not a new insert, the stored copy of the order is loaded
                // first. Update rows can then be compared with what is in the database. Only the
                // first header row decides this, and the method throws if t1 is absent or empty.
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The "OUT" argument is passed unchanged to the last-record query. The query
                    // must return at least four tables in the order header, items, payments, cost
                    // centres, or the renaming below throws.
                    lastRecordData = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == "SUCCESS")
                    {
                        // The tables are renamed so their names match t1 to t4 in the incoming
                        // dataset. UpdatedRow looks the tables up by these names.
                        lastRecordData.Tables[0].TableName = "t1";
                        lastRecordData.Tables[1].TableName = "t2";
                        lastRecordData.Tables[2].TableName = "t3";
                        lastRecordData.Tables[3].TableName = "t4";
                        // MissingSchemaAction.Add means that tables and columns found only in the
                        // default dataset are added to the snapshot instead of being dropped.
                        lastRecordData.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // The array returned by the last-record query is discarded so it does not
                        // reach the caller.
                        stringOutputResult = new string[3];
                    }
                    else return stringStatus;
                }

                //merging datasets
                objDatasetDefault.Merge(objDataSet, false);

                //opening the connection by passing the StringInfo Array
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);




                if (stringStatus != "SUCCESS") return stringStatus;

                else
                {
                    objFileUploadTransaction = objODBManager.objOraclConnection.BeginTransaction();



                    //looping all tables and checking row count
                    for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
                    {    //checking table rows are not equal to zero
                        if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && IsManipulateSucess)
                        {
                            //selecting all rows from the dataset table and filtering with Dml_Indicator value
                            dmRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");

                            //Manpauting Tables data, table by table by looping one by one
                            for (int intRowCount = 0; intRowCount < dmRows.Length; intRowCount++)
                            {
                                objRow = dmRows[intRowCount];


                                if (objRow["dml_indicator"].ToString() != "" && IsManipulateSucess)
                                {
                                    // The branch is chosen by table position, not by name.
                                    // Position 0 must be the header, 1 the items, 2 the payments
                                    // and 3 the cost centres. Reordering the default dataset sends
                                    // rows to the wrong procedure.
                                    switch (intTableCount)
                                    {
                                        //********************************************************* First InOrder Table Insert,Update & Delete Task (Table Name - xx_orders) Starts Here *********************************

                                        case 0:

                                            //1.checking updation row for any unwanted update

                                            if (objRow["dml_indicator"].ToString() == "U")
                                            {
                                                // For updates, the row is checked against the stored
                                                // copy, matched on ORD_ID. It is passed by ref, so
                                                // the row that gets saved may be a different DataRow
                                                // than the one that was selected.
                                                objCommonFunction.UpdatedRow(objDataSet, lastRecordData, ref objRow, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            //1.making save data parameters
                                            objODBManager.OraclParameters = PBL0133A0_OrdersR9V21(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            //2.calling save data method in database manager class
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            //Addding current primary Key and PHisycal field no of current Datarow into Name collection for using futher and Datarow expection use occured
                                            if (stringResult == "SUCCESS" && objRow["dml_indicator"].ToString() == "I")
                                            {
                                                // This maps the client-side temporary ORD_ID to the
                                                // generated key. Children resolve their own mapped
                                                // value, so several new headers in one call can each
                                                // keep their own children. A repeated temporary ID
                                                // makes the indexer return both keys joined by a
                                                // comma.
                                                collOrdersPKValueCollection.Add(objRow["ORD_ID"].ToString(), stringPrimaryID);
                                                stringCurrentPKValue = stringPrimaryID;
                                                IsManipulateSucess = true;
                                                isOrderCreateExectued = true;
                                            }
                                            else if (stringResult != "SUCCESS") IsManipulateSucess = false;


                                                //********************************************************* First InOrder Table Insert,Update & Delete Task (Table Name - xx_orders) Ends Here ***********************************

                                                //********************************************************* Second InOrder Table Insert,Update & Delete Task (Table Name - xx_order_items) Starts Here ******************************

                                            break;




                                        case 1:
                                            //1.checking updation row for any unwanted update
                                            if (objRow["dml_indicator"].ToString() == "U")
                                            {
                                                // Item updates are matched on ORDI_ID against the
                                                // stored item rows.
                                                objCommonFunction.UpdatedRow(objDataSet, lastRecordData, ref objRow, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }


                                            //0rder Header Another Child Table wont need Update/Delying one time order created database manaer method will call once called no need to call again if another child table have recored
                                            if (objRow["dml_indicator"].ToString() == "I" && isOrderCreateExectued)
                                            {
                                                // If Current New Added Rows do not have Order ID, for referring current Order ID for uperderd transaction
                                                //Added Order ID all child tables from NameValueCollection, New Added data only have DMLIndicator and Unique Key values so if called colOrdersPKValueCollection ID also must be Null
                                                //because of unique key indetification other wise anather set ID record will abandan
                                                //so if user assign currect ID row must be locked or updated






                                                orderID = objRow["ORD_ID"].ToString();

                                                // Only inserted children whose ORD_ID was a
                                                // temporary header ID are re-keyed. All other rows
                                                // keep the ORD_ID they arrived with.
                                                if (collOrdersPKValueCollection[orderID] != null)
                                                    objRow["ORD_ID"] = collOrdersPKValueCollection[orderID];
                                            }

                                            //Order Items Manipulating Starts Here, Insert Update and delete Task Starts Here
                                            objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            if (objRow["dml_indicator"].ToString() != "D") isConfirmed = true;
                                            break;


                                        //********************************************************* Second InOrder Table Insert,Update & Delete Task (Table Name - xx_order_items) Ends Here ********************************

                                        //********************************************************* Third InOrder Table Insert,Update & Delete Task (Table Name - xx_order_payments__details) Starts Here ***************************

                                        case 2:

                                            //1.checking updation row for any unwanted update
                                            if (objRow["dml_indicator"].ToString() == "U")
                                            {
                                                // Payment updates are matched on ORDPYTDT_ID against
                                                // the stored payment rows.
                                                objCommonFunction.UpdatedRow(objDataSet, lastRecordData, ref objRow, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }

                                            if (objRow["dml_indicator"].ToString() == "I" && isOrderCreateExectued)
                                            {
                                                orderID = objRow["ORD_ID"].ToString();

                                                // This uses the same re-keying rule as the items:
                                                // the mapped key is used, and an unknown ID is left
                                                // as sent.
                                                if (collOrdersPKValueCollection[orderID] != null)
                                                    objRow["ORD_ID"] = collOrdersPKValueCollection[orderID];
                                            }


                                            //Order Items Manipulating Starts Here, Insert Update and delete Task Starts Here
                                            objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            break;

                                        //********************************************************* Third InOrder Table Insert,Update & Delete Task (Table Name - xx_order_payments_details) Ends Here *****************************
                                        case 3:
                                            //1.checking updation row for any unwanted update
                                            if (objRow["dml_indicator"].ToString() == "U")
                                            {
                                                // Cost-centre updates are matched on ORDCC_ID
                                                // against the stored cost-centre rows.
                                                objCommonFunction.UpdatedRow(objDataSet, lastRecordData, ref objRow, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS") return stringStatus;
                                            }
                                            //0rder Header Another Child Table wont need Update/Delying one time order created database manaer method will call once called no need to call again if another child table have recored
                                            if (objRow["dml_indicator"].ToString() == "I" && isOrderCreateExectued)
                                            {
                                                // If Current New Added Rows do not have Order ID, for referring current Order ID for uperderd transaction
                                                //Added Order ID all child tables from NameValueCollection, New Added data only have DMLIndicator and Unique Key values so if called colOrdersPKValueCollection ID also must be Null
                                                //because of unique key indetification other wise anather set ID record will abandan
                                                //so if user assign currect ID row must be locked or updated





                                                orderID = objRow["ORD_ID"].ToString();

                                                // Cost-centre rows are re-keyed in the same way, so
                                                // they attach to the header created in this call.
                                                if (collOrdersPKValueCollection[orderID] != null)
                                                    objRow["ORD_ID"] = collOrdersPKValueCollection[orderID];
                                            }

                                            //Order Items Manipulating Starts Here, Insert Update and delete Task Starts Here
                                            objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(objRow, stringInfo, out stringStoresProcedure, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringResult = objODBManager.SaveData(stringStoresProcedure, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                            // A failed cost-centre save stops any later rows, and
                                            // the commit below is skipped.
                                            if (stringResult != "SUCCESS") IsManipulateSucess = false;
                                            break;

                                        //********************************************************* Fourth InOrder Table Insert,Update & Delete Task (Table Name - xx_order_cost_centers) Ends Here *****************************


                                    }


                                }
                            }

                        }
                    }


                    if (!IsManipulateSucess)
                    {
                        stringStatus = stringResult;
                        return stringStatus;
                    }

                    // The commit is reached only when no step returned an error status or a
                    // non-SUCCESS result.
                    objFileUploadTransaction.Commit();

                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                    stringOutputResult[1] = stringPORD_ID;
                    return stringStatus;




                }







            }
            #region Catching exception : if any exception was there i used to catch all exception and return using method so need to be remain as it is
            catch (Exception objException)
            {
                // As in the POS variant, the result is null while stringStatus and
                // stringOutputResult carry the failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            #endregion

            #region Dispose all objects and global variable
            finally
            {
                // The connection is released on every exit, whether the method returns normally,
                // returns early or throws.
                objODBManager.DisposeConnection(stringInfo);



                //Here objNameValueCollection will remove and free memory
                collOrdersPKValueCollection = null;
                orderID = null;
                stringStoresProcedure = null;
                objFileUploadTransaction = null;
                objRow = null;
                lastRecordData = null;
            }
            #endregion



        }


    }
}
