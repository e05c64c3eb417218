/*
 * Saves a sales order (a header row in t1, with item rows in t2, payment rows in t3 and, in the
 * second method, cost-centre rows in t4) inside one Oracle transaction on the connection held by
 * objODBManager. Both methods merge the caller's rows into a default DataSet, visit each table's
 * rows sorted by DML indicator, build parameters for each row and save them through SaveData. When
 * a header is inserted, its client-side ORD_ID is mapped to the key SaveData returns, and later
 * child inserts are rewritten to that key. Any failed status returns before Commit, and the
 * connection is disposed in the finally block on every exit path. The POS method also runs
 * status-dependent procedures and a corporate confirmation before committing, and returns the
 * corporate reference alongside the new order key.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        #region "POS Order"
        /// <summary>
        /// Task_ID :       PBL0133
        /// Module:         Sales
        /// Purpose:        This Function helps to create this particular POS ORDER on Pos System
        /// Referred From : 
        /// </summary>
        public string PBL0133_POSOrdersManipulationR4V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Maps each inserted header's ORD_ID as sent by the client to the primary key that
            // SaveData produced for it, so child rows inserted later in the same call can be
            // pointed at the stored header.
            NameValueCollection stringCollection = new NameValueCollection();
            // stringStatus reports whether a call itself ran, while stringModerr holds the outcome
            // of the last save; a run can have stringStatus "SUCCESS" and still fail through
            // stringModerr.
            string stringOldOrderid, stringManuplationResult,stringModerr=string.Empty;
            stringOutputResult = new string[3];
            // valid stops further saving after the first failed save; status turns true only once
            // a header insert has succeeded, and child key rewriting depends on it.
            bool valid = true,status=false;
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow dr;
            DataSet objLastDataset = null; DataRow[] rowCollection = new DataRow[5]; 
            
            try
            {
                // MissingSchemaAction.Ignore drops any table or column in objDataSet that
                // objDatasetDefault does not already define, so only columns known to the default
                // schema reach the parameter builders.
                objDatasetDefault.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                
                if (stringStatus != "SUCCESS") return stringStatus;
                // Every save and confirm below runs in this transaction, which is committed only
                // after all of them report success.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    // Once valid turns false after a failed save, the remaining rows and
                    // tables are skipped, and the method returns before the status step and the
                    // commit below.
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && valid == true)
                    {
                        // Sorting on DML_INDICATOR as text puts empty indicators first, then "D",
                        // "I" and "U", so within one table deletes run before inserts and inserts
                        // before updates.
                        rowCollection = (objDatasetDefault.Tables[i]).Select("", "DML_INDICATOR ASC");
                        for (int j = 0; j < rowCollection.Length; j++)
                        {
                            dr = rowCollection[j];
                            // Rows with an empty indicator, including a DBNull one, are unchanged
                            // rows and are not saved.
                            if (dr["dml_indicator"].ToString() != "" && valid == true)
                            {
                                // Tables are matched by name, so any table other than t1, t2 or t3
                                // is left unsaved; the key mapping needs t1 to come before t2 and
                                // t3 in objDatasetDefault, because tables are visited in
                                // collection order.
                                switch (objDatasetDefault.Tables[i].TableName)
                                {
                                    case "t1": // Orders Primary Table
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR9V21(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // This overload also writes the class-level
                                        // stringPrimaryID, which is later used for the corporate
                                        // confirmation and returned to the caller.
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // For example, a header inserted with ORD_ID "-1" that
                                        // SaveData stores under key "1025" records the pair "-1"
                                        // to "1025"; an update or delete on the header records no
                                        // pair.
                                        if (stringModerr == "SUCCESS" && dr["dml_indicator"].ToString() == "I")
                                        {
                                            // NameValueCollection.Add does not replace an existing
                                            // key, so two headers with the same client ORD_ID
                                            // would make a later lookup return both keys joined by
                                            // a comma.
                                            stringCollection.Add(dr["ORD_ID"].ToString(), stringPrimaryID);
                                            valid = true;
                                            status = true;
                                        }
                                        else if (stringModerr != "SUCCESS") valid = false;
                                        break;
                                    case "t2": // Order Item Table
                                        // Only inserted children are rewritten, and only after a
                                        // header insert in this call; a child row whose ORD_ID
                                        // "-1" was mapped to "1025" is saved with "1025", while an
                                        // unmapped ORD_ID is kept as sent.
                                        if (dr["dml_indicator"].ToString() == "I" && status == true)
                                        {
                                            stringOldOrderid = dr["ORD_ID"].ToString();
                                            // Child rows take the key mapped to their own
                                            // header.
                                            if (stringCollection[stringOldOrderid] != null) dr["ORD_ID"] = stringCollection[stringOldOrderid];
                                        }
                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        // Child saves use the overload without a primary-key
                                        // output, so stringPrimaryID keeps the header key.
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringModerr != "SUCCESS") valid = false;
                                        break;
                                    case "t3": // Order Payment Details Table
                                        if (dr["dml_indicator"].ToString() == "I" && status == true)
                                        {
                                            stringOldOrderid = dr["ORD_ID"].ToString();
                                            if (stringCollection[stringOldOrderid] != null) dr["ORD_ID"] = stringCollection[stringOldOrderid];
                                        }
                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringModerr != "SUCCESS") valid = false;
                                        break;
                                }
                            }
                        }
                    }
                }

                // A failed save reports stringModerr as the status and returns before the commit.
                if (valid == false) { stringStatus = stringModerr; return stringStatus; }
                // PROCESS_STATUS is read from the first t1 row of the caller's objDataSet, not the
                // merged set; a missing t1 table or an empty one throws here and ends in the catch
                // block.
                if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "DELIVERED")
                {
                    // The order is identified by PORD_ID, not by the generated header key, and the
                    // three middle arguments are passed as null.
                    objODBManager.OraclParameters = PKLO0801A1_ProcessPosOrderToCusretR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), null, null, null, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    // ConfirmData runs the parameter list that the preceding builder call just
                    // placed in OraclParameters, so builder and confirm must stay paired in this
                    // order.
                    stringManuplationResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS") return stringStatus;
                }
                else if (objDataSet.Tables["t1"].Rows[0]["PROCESS_STATUS"].ToString() == "CONFIRMED")
                {
                    objODBManager.OraclParameters = PKWM0913A0_CancelPOSOrderR1V1(objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;
                    stringManuplationResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS") return stringStatus;
                }
                // The corporate confirmation runs for every status, using stringPrimaryID and the
                // header's GEN_TYPE.
                objODBManager.OraclParameters = PKWM0918A0_GetCorporateSOConfirmR1V1(stringPrimaryID, objDataSet.Tables["t1"].Rows[0]["GEN_TYPE"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                stringManuplationResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return stringStatus;
                string CorpOrderRefY10V19 = string.Empty;
                // The corporate reference is read from the parameter at position 14 after
                // ConfirmData; both a null Value and the text "null" count as no reference and
                // leave it empty.
                if (objODBManager.OraclParameters[14].Value != null && objODBManager.OraclParameters[14].Value.ToString() != "null")
                {
                    CorpOrderRefY10V19 = objODBManager.OraclParameters[14].Value.ToString();
                }
                // Commit is reached only after every save and confirm step in this method returned
                // "SUCCESS".
                objTransaction.Commit();
                // A fresh array replaces whatever the confirm calls wrote to the output; slot 0
                // gets the order key, slot 1 the corporate reference, and slot 2 stays null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = CorpOrderRefY10V19;
                // stringStatus here is the "SUCCESS" left by the last ConfirmData call.
                return stringStatus;
            }
            catch (Exception ex)
            {
                //failure
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // On an exception the method returns null instead of a status; stringStatus and
                // stringOutputResult hold what objCommonFunction.Exception set, and the finally
                // block still disposes the connection without a commit having run.
                return null;
            }
            finally
            {
                //Close Connection
                objODBManager.DisposeConnection(stringInfo);
                stringCollection = null;
                stringOldOrderid = null;
                stringManuplationResult = null;
                objTransaction = null;
                dr = null;
                objLastDataset = null;
            }
        }
        #endregion
        #region "Orders Add/Edit/Delete/Confirm"
        /// <summary>
        /// Task_ID :       PBL0133
        /// Module:         Sales
        /// Purpose:        This Function helps to create this particular ORDERS when we click on the add button on the Screen which has the resultant xml in the following manner
        ///                 <root>
        ///                   <t1 dml_indicator="I">
        ///                     <ORD_ID />                        >
        ///                     <DOC_SERIES />               >
        ///                     <ORD_DATE />                 >
        ///                     <CUSTOMER_REFERENCE />
        ///                     <CO_ID />                    >
        ///                     <SO_ID />                    >
        ///                     <BRT_ID />                   >
        ///                     <SR_ID />                    > 
        ///                     <EAT_ID />                   >
        ///                     <PORT_ID />                  >
        ///                     <POD_ID />                   >
        ///                     <TRANS_CURR />               >
        ///                     <CTRY_ID />                  >
        ///                     <CUREX_ID />                 >
        ///                     <CUREX_TYPE />               >
        ///                     <CUREX_RATE />               >
        ///                     <IT_ID />                    >
        ///                     <VEHICLE_NO />               >
        ///                     <VEHICLE_TYPE />             >
        ///                     <DRIVER_NAME />              >
        ///                     <DELIVERY_METHOD />
        ///                     <EXPORT_ORDER />      >
        ///                     <EXPORT_CUSTOMER />
        ///                     <IMPORT_CURR />               >
        ///                     <IMPORT_CTRY_ID />            >
        ///                     <IMPORT_CUREX_ID />           >
        ///                     <IMPORT_CUREX_TYPE />         >
        ///                     <IMPORT_CUREX_RATE />         >
        ///                     <FULLY_INVOICED />   >
        ///                     <FULLY_ALLOCATED />   >
        ///                     <BOOK_DATE />
        ///                     <PRINT_FLAG />
        ///                     <RIU_ID />                    >
        ///                     <REMARKS />                   >
        ///                   </t1>
        ///                   <t2 dml_indicator="I">
        ///                     <ORDI_ID />                        >
        ///                     <PRODI_ID />                       >
        ///                     <ORD_QTY />                        >
        ///                     <ORD_RATE />                       >
        ///                     <ORD_DATE />                       >
        ///                     <RIU_ID />                        >
        ///                     <DELIVERY_DATE />                 >
        ///                     <ORD_UNIT />                      >
        ///                     <INVOICE_QTY />                    (will be updated on Billing)
        ///                     <REJECTION_REASON_CODE />          (will be updated on Billing)
        ///                     <REJECTION_QTY />                  (will be updated on Billing)
        ///                     <REJECTION_AMT />                  (will be updated on Billing)
        ///                     <BALANCE_QTY />      >
        ///                     <PO_ID />                          (null not be saved on screen level)
        ///                     <PO_QTY />                         (null not be saved on screen level)
        ///                     <INDENT_QTY />                     (null not be saved on screen level)
        ///                     <MFG_ID />                         (null not be saved on screen level)
        ///                     <MFG_DATE />                       (null not be saved on screen level)
        ///                     <EXP_DATE />                       (null not be saved on screen level)
        ///                     <BATCH_SEQ_NO />                   (null not be saved on screen level)
        ///                     <BATCH_NO />                       (null not be saved on screen level)
        ///                     <DELIVERY_LOCATION />       >
        ///                     <RIU_ID />                   > 
        ///                   </t2>
        ///                   <t3 dml_indicator="I">
        ///                     <ORD_ID /> >                         
        ///                     <CASHAC_CODE />
        ///                     <ORDPYTDT_AMOUNT />
        ///                     <ORDPYTDT_DATE />
        ///                     <RIU_ID />                                           
        ///                   </t3>
        ///                 </root>
        /// 
        /// Referred From : PBL0133SEL07
        /// </summary>
        public string PBL0133_OrdersManipulationR11V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same mapping as in the POS method: the client ORD_ID of each header inserted in this
            // call, paired with the key produced by SaveData.
            NameValueCollection stringCollection = new NameValueCollection();
            string stringOldOrderid;
            string stringManuplationResult, stringModerr = string.Empty;
            stringOutputResult = new string[3];
            bool valid = true, status = false;
            Oracle.DataAccess.Client.OracleTransaction objTransaction;
            DataRow dr;
            DataSet objLastDataset = null; DataRow[] rowCollection = new DataRow[5];
            string stringOutMsg = string.Empty;
            try
            {
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")  // Condition to check whether the dml_indicator is I/insert(Is false only when the user tries to create an orders and during that time the dml_indicator will be I)
                {
                    // For edits and deletes, loads the stored state of the order by ORD_ID into
                    // objLastDataset, which UpdatedRow later uses as the baseline to compare
                    // changed rows against.
                    objLastDataset = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        //AD_FINYR_ID,ORD_ID,DOC_SERIES,ORD_DATE,CUSTOMER_REFERENCE,CO_ID,SO_ID,BRT_ID,SR_ID,EAT_ID,PORT_ID,POD_ID,TRANS_CURR,CTRY_ID,CUREX_ID,CUREX_TYPE,CUREX_RATE,
                        //FULLY_INVOICED,IT_ID,DELIVERY_METHOD,VEHICLE_TYPE,VEHICLE_NO,DRIVER_NAME,FACTORY_ADD,TRADER_ADD,EXPORT_ORDER,EXPORT_CUSTOMER,RIU_ID,REMARKS,
                        //SHIPMENT_MODE,SHIPMENT_TERMS_ID,WEIGHT_UNIT,VOLUME_UNIT,GROSS_WEIGHT,CBM,NO_OF_INVOICES,SHIPPING_TYPE,FROM_PORT,TO_PORT,TOTAL_GROSS_WT,TOTAL_NET_WT,
                        //NO_OF_PACKAGES,CRCY_EXACT_DATE,GST_TYPE,IMPORT_CURR,IMPORT_CTRY_ID,IMPORT_CUREX_ID,IMPORT_CUREX_TYPE,IMPORT_CUREX_RATE,BOOK_DATE,PRINT_FLAG,DELIVERY_DATE,RIU_TIMESTAMP,ORG_ID
                        objLastDataset.Tables[0].TableName = "t1";
                        // The loaded tables are renamed t1 to t4 so UpdatedRow can find them by
                        // the same names as the caller's tables; fewer than four returned tables
                        // throws and ends in the catch block.
                        objLastDataset.Tables[1].TableName = "t2";
                        objLastDataset.Tables[2].TableName = "t3";
                        objLastDataset.Tables[3].TableName = "t4";
                        // Merging with MissingSchemaAction.Add brings into the loaded set any
                        // table or column that only the default set defines.
                        objLastDataset.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clears whatever the last-record fetch wrote to the output array.
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        return stringStatus;
                    }
                }
                // This overload of Merge adds missing tables and columns rather than ignoring
                // them, so columns that only the caller sends are kept in objDatasetDefault.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // Every save below runs in this transaction, which is committed only if all of
                // them succeed.
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (int i = 0; i < objDatasetDefault.Tables.Count; i++)
                {
                    if (objDatasetDefault.Tables[i].Rows.Count > 0 && valid == true)
                    {
                        // As in the POS method, deletes sort before inserts and inserts before
                        // updates within each table, and rows with an empty indicator are skipped.
                        rowCollection = (objDatasetDefault.Tables[i]).Select("", "DML_INDICATOR ASC");
                        for (int j = 0; j < rowCollection.Length; j++)
                        {
                            dr = rowCollection[j];
                            if (dr["dml_indicator"].ToString() != "" && valid == true)
                            {
                                // Tables are chosen by position, not name, so objDatasetDefault
                                // must hold orders, items, payments and cost centres as tables 0
                                // to 3; any further table is not saved.
                                switch (i)
                                {

                                    case 0: //Orders Primary Table
                                        // An updated row is passed by reference to UpdatedRow with
                                        // its key column, so dr may be replaced, and the
                                        // parameters below are built from whichever row it leaves.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //This Function will help to update only if some fields has been modified
                                            objCommonFunction.UpdatedRow(objDataSet, objLastDataset, ref dr, "t1", "ORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }

                                        // Builds the header's parameter list and the statement
                                        // text for SaveData from the row's values and indicator.
                                        objODBManager.OraclParameters = PBL0133A0_OrdersR10V21(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // The overload with a primary-key output writes the
                                        // class-level stringPrimaryID, which slot 0 of the output
                                        // returns after the commit.
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        //ORDERS table has one primary key which will through and insert
                                        if (stringModerr == "SUCCESS" && dr["dml_indicator"].ToString() == "I")
                                        {
                                            // Only a successful insert records a mapping; a
                                            // successful update or delete leaves valid and status
                                            // unchanged.
                                            stringCollection.Add(dr["ORD_ID"].ToString(), stringPrimaryID);
                                            valid = true;
                                            status = true;
                                        }
                                        else if (stringModerr != "SUCCESS") valid = false;

                                        break;

                                    case 1:    // Order Item Table
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //This Function will help to update only if some fields has been modified
                                            objCommonFunction.UpdatedRow(objDataSet, objLastDataset, ref dr, "t2", "ORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }

                                        // On an edit no header is inserted, so status stays false
                                        // and child rows keep the ORD_ID they arrived with.
                                        if (dr["dml_indicator"].ToString() == "I" && status == true)
                                        {
                                            stringOldOrderid = dr["ORD_ID"].ToString();
                                            if (stringCollection[stringOldOrderid] != null) dr["ORD_ID"] = stringCollection[stringOldOrderid];
                                        }

                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR3V21(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringModerr != "SUCCESS") valid = false;
                                        break;

                                    case 2: // For Order Payment Details

                                        // Payment rows are matched to their stored versions
                                        // through ORDPYTDT_ID.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //This Function will help to update only if some fields has been modified
                                            objCommonFunction.UpdatedRow(objDataSet, objLastDataset, ref dr, "t3", "ORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;

                                        }
                                        if (dr["dml_indicator"].ToString() == "I" && status == true)
                                        {
                                            stringOldOrderid = dr["ORD_ID"].ToString();
                                            if (stringCollection[stringOldOrderid] != null) dr["ORD_ID"] = stringCollection[stringOldOrderid];
                                        }

                                        objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringModerr != "SUCCESS") valid = false;
                                        break;
                                    case 3: // Order Costcenter Table
                                        // Cost-centre rows are matched through ORDCC_ID and get
                                        // the same key rewriting on insert as items and payments.
                                        if (dr["dml_indicator"].ToString() == "U")
                                        {
                                            //This Function will help to update only if some fields has been modified
                                            objCommonFunction.UpdatedRow(objDataSet, objLastDataset, ref dr, "t4", "ORDCC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        if (dr["dml_indicator"].ToString() == "I" && status == true)
                                        {
                                            stringOldOrderid = dr["ORD_ID"].ToString();
                                            if (stringCollection[stringOldOrderid] != null) dr["ORD_ID"] = stringCollection[stringOldOrderid];
                                        }


                                        // Cost-centre parameters come from their own builder, and
                                        // the save uses the overload without a primary-key output,
                                        // so stringPrimaryID keeps the header key.
                                        objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(dr, stringInfo, out stringManuplationResult, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringModerr = objODBManager.SaveData(stringManuplationResult, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringModerr != "SUCCESS") valid = false;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Ends on the first failed save, returning its result as the status without a
                // commit.
                if (valid == false) { stringStatus = stringModerr; return stringStatus; }
                // Reached only when every save succeeded; the commit covers header, item, payment
                // and cost-centre rows together.
                objTransaction.Commit();
                stringOutputResult = new string[3];
                // stringPrimaryID is the value the last header SaveData call produced, for an
                // update as well as an insert.
                stringOutputResult[0] = stringPrimaryID;
                stringOutputResult[1] = stringOutMsg;
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                // Returns null on an exception, with the status and output set by
                // objCommonFunction.Exception; the finally block then disposes the connection
                // without a commit having run.
                return null;
            }
            finally
            {
                //Close Connection
                objODBManager.DisposeConnection(stringInfo);
                stringCollection = null;
                stringOldOrderid = null;
                stringManuplationResult = null;
                objTransaction = null;
                dr = null;
                objLastDataset = null;
            }
        }
        #endregion
    }
}
