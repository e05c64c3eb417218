/*
 * Saves a POS order with its line items and payments in one Oracle transaction, lists order
 * payments for GL posting, and posts those payments as confirmed GL receipts. The save merges the
 * caller's data into a default dataset and walks its first three tables in order, so the header
 * insert yields the id that item and payment rows are pointed at before their own inserts. The
 * posting method writes a receipt header and detail for each unposted payment, confirms each
 * receipt, commits, and only then marks the payments as posted through separate calls. The methods
 * share the objODBManager connection and report through the stringStatus and stringOutputResult
 * out parameters; the save and posting methods also share the stringPrimaryID field and dispose
 * the connection in finally.
 */
using System;
using System.Data;
using System.Configuration;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.POS
{
    #region POS Orders Class
    public partial class clsPOSOrders
    {
        #region POS Orders Creation
        /// <summary>
        /// This function is used to save POS order details
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="objDatasetDefault"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PBL0133_POSOrdersManipulationR2V21
           (DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region Variable Declaration
            // Maps the pord_id a header row carried before its insert to the id the database
            // returned. For example, a header holding "-1" whose insert returns "5001" adds the
            // pair "-1" to "5001", so inserted items and payments still holding "-1" can be
            // redirected to "5001".
            NameValueCollection nameValueCollection = new NameValueCollection();
            string PrimaryIdFromHeader; 
            string stringReceiptNo = string.Empty;
            string stringQueryStatement;
            string stringStatus1 = string.Empty;
            stringOutputResult = new string[3];
            // In this method blflag is only ever set to true, so the checks on it at the table and
            // row level never stop the loops.
            bool blflag = true;
            // Becomes true once a header insert succeeds; until then inserted item and payment
            // rows keep their pord_id without any lookup in nameValueCollection.
            bool blflag1 = false;
            OracleTransaction oracleTransaction;
            DataRow rowData;
            DataRow[] rowChangedData = null;
            DataSet objDataset = null;
            string stringCurrentDateTimeSeconds = string.Empty;
            #endregion
            try
            {
                // With preserveChanges false, the caller's incoming values win where rows match,
                // and everything below reads the merged objDatasetDefault rather than objDataSet.
                objDatasetDefault.Merge(objDataSet, false);
                // Only the first row of t1 is treated as the header. For an insert, besloc_id
                // fills both bedc_id and dep_id, the incoming pord_id is kept in reference_2, and
                // the status is set to CONFIRMED before the row is saved.
                if (objDatasetDefault.Tables["t1"].Rows[0]["dml_indicator"].ToString() == "I")
                {
                    objDatasetDefault.Tables["t1"].Rows[0]["bedc_id"] = objDataSet.Tables["t1"].Rows[0]["besloc_id"].ToString();
                    objDatasetDefault.Tables["t1"].Rows[0]["dep_id"] = objDataSet.Tables["t1"].Rows[0]["besloc_id"].ToString();
                    objDatasetDefault.Tables["t1"].Rows[0]["reference_2"] = objDataSet.Tables["t1"].Rows[0]["pord_id"].ToString();
                    objDatasetDefault.Tables["t1"].Rows[0]["process_status"] = "CONFIRMED";
                }

                // This stamp is formatted once per call, so every item inserted in this save
                // carries the same reference_4 value. The "HH" pattern is a 24-hour clock.
                stringCurrentDateTimeSeconds = System.DateTime.Now.ToString("ddMMyyyyHHmmss");

                // The connection opens only after the dataset is prepared; a non-SUCCESS status
                // returns at once, and the finally block still disposes the connection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                oracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Table position, not table name, picks the branch: index 0 is the header, 1 the
                // items and 2 the payments. A table past index 2 is visited but matches no case
                // and is not saved.
                for (int loop1 = 0; loop1 < objDatasetDefault.Tables.Count; loop1++)
                {
                    if (objDatasetDefault.Tables[loop1].Rows.Count > 0 && blflag)
                    {
                        for (int loop = 0; loop < objDatasetDefault.Tables[loop1].Rows.Count; loop++)
                        {
                            rowChangedData = objDatasetDefault.Tables[loop1].Select("", "DML_INDICATOR ASC");
                            rowData = rowChangedData[loop];
                            // Rows with an empty indicator are skipped and not saved.
                            if (rowData["dml_indicator"].ToString() != "" && blflag)
                            {
                                switch (loop1)
                                {
                                    case 0://Entry Level Manipulation
                                        if (rowData["dml_indicator"].ToString() == "U")
                                        {
                                            // For updates, UpdatedRow runs with t1 and PORD_ID
                                            // before the statement is built, and it can replace
                                            // rowData through the ref parameter.
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref rowData, "t1", "PORD_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // The builder returns the parameters and SQL text, and
                                        // SaveData runs them and sets the stringPrimaryID field.
                                        // stringStatus1 holds SaveData's return value and
                                        // stringStatus its out status; both must be SUCCESS before
                                        // an insert records its id mapping.
                                        objODBManager.OraclParameters = PBL0133C0_POSOrdersR1V21(rowData, stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringStatus1 = objODBManager.SaveData(stringQueryStatement, out stringPrimaryID,stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        if (stringStatus1 == "SUCCESS" && (rowData["dml_indicator"].ToString() == "I"))
                                        {
                                            // On FPS0101R2V21 screens the header's own pord_id is
                                            // overwritten with the new id first, so the key stored
                                            // in nameValueCollection is the new id itself; other
                                            // screens store the pre-insert value as the key.
                                            if (stringInfo[8].StartsWith("FPS0101R2V21")) 
                                                rowData["pord_id"] = stringPrimaryID;
                                            nameValueCollection.Add(rowData["pord_id"].ToString(), stringPrimaryID);
                                            PrimaryIdFromHeader = stringPrimaryID;
                                            blflag = true;
                                            blflag1 = true;    
                                        }
                                        break;

                                    case 1://Grid Line Item Manipulation
                                        if (rowData["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref rowData, "t2", "PORDI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // On FPS0101R2V21 screens every item row, whether insert
                                        // or update, is pointed at stringPrimaryID and takes
                                        // bedc_id from the incoming header's besloc_id and
                                        // trans_date from the merged header.
                                        if (stringInfo[8].StartsWith("FPS0101R2V21")) {
                                            rowData["pord_id"] = stringPrimaryID;
                                            rowData["bedc_id"] = objDataSet.Tables["t1"].Rows[0]["besloc_id"].ToString();
                                            rowData["trans_date"] = objDatasetDefault.Tables["t1"].Rows[0]["trans_date"].ToString();
                                        }

                                        if (rowData["dml_indicator"].ToString() == "I")
                                            rowData["reference_4"] = stringCurrentDateTimeSeconds;
                                        // Other screens rely on the mapping: an inserted item
                                        // whose pord_id is a key in nameValueCollection gets the
                                        // header's new id, and an item with no matching key keeps
                                        // its pord_id.
                                        if (rowData["dml_indicator"].ToString() == "I" && blflag1)
                                        {
                                            string stringSampleID;
                                            stringSampleID = rowData["pord_id"].ToString();
                                            if (nameValueCollection[stringSampleID] != null)
                                                rowData["pord_id"] = nameValueCollection[stringSampleID];
                                        }

                                        // This SaveData overload has no primary-id out parameter,
                                        // so stringPrimaryID keeps the header id for the rows that
                                        // follow.
                                        objODBManager.OraclParameters = PBL0133C2_POSOrderItemR1V1(rowData, stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringStatus1 = objODBManager.SaveData(stringQueryStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    case 2://Custom Ctrl Manipulation
                                        if (rowData["dml_indicator"].ToString() == "U")
                                        {
                                            objCommonFunction.UpdatedRow(objDataSet, objDataset, ref rowData, "t4", "PORDPYTDT_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        //Payment Details
                                        if (stringInfo[8].StartsWith("FPS0101R2V21"))
                                        {
                                            // Payment rows on FPS0101R2V21 screens are pointed at
                                            // the header id the same way item rows are.
                                            rowData["pord_id"] = stringPrimaryID;
                                        }
                                        // The same pre-insert id lookup as for items redirects
                                        // inserted payments to the new header id.
                                        if (rowData["dml_indicator"].ToString() == "I" && blflag1)
                                        {
                                            string stringpord_id;
                                            stringpord_id = rowData["pord_id"].ToString();
                                            if (nameValueCollection[stringpord_id] != null)
                                                rowData["pord_id"] = nameValueCollection[stringpord_id];
                                        }



                                        // Payments need the header's BEDC_ID, which an inserted
                                        // header takes from besloc_id. Without it the save stops
                                        // with FAILED and nothing is committed.
                                        if (objDatasetDefault.Tables["t1"].Rows[0]["BEDC_ID"] != null && objDatasetDefault.Tables["t1"].Rows[0]["BEDC_ID"].ToString().Length > 0)
                                        {
                                            // The merged header's BEDC_ID is passed to the payment
                                            // builder as an extra argument alongside the row.
                                            objODBManager.OraclParameters = PBL0133C4_POSOrderPaymentDetailsR1V1(rowData, objDatasetDefault.Tables["t1"].Rows[0]["BEDC_ID"].ToString(), stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                            stringStatus1 = objODBManager.SaveData(stringQueryStatement, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        else {
                                            // A fresh array is assigned so only the message slot 1
                                            // is filled in what the caller receives.
                                            stringStatus = "FAILED";
                                            stringOutputResult = new string[3];
                                            stringOutputResult[1] = "Warehouse should not be null to save Payment level";
                                            return stringStatus;
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
                // The commit runs after every table has been processed, so an early return on a
                // failed step leaves the transaction uncommitted and nothing from this save is
                // kept; a missing warehouse in the payment branch returns FAILED the same way.
                oracleTransaction.Commit();
                
                //To confirm the POS order
                if (stringStatus == "SUCCESS" && objDataSet.Tables["t1"].Columns.Contains("CONFIRM_FLAG") && objDataSet.Tables["t1"].Rows[0]["CONFIRM_FLAG"].ToString() == "Y")
                {
                    // Confirmation runs after the commit, so a failure here returns its status
                    // while the saved order stays in the database. When the stringPrimaryID field
                    // is null, the incoming header's PORD_ID is used instead.
                    PKWM0909A0_ConfirmPOSOrdersStatusR1V1((stringPrimaryID != null ? stringPrimaryID : objDataSet.Tables["t1"].Rows[0]["PORD_ID"].ToString()), "Y", stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }

                // On success, slot 0 of a fresh array carries stringPrimaryID back to the caller.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }    
            catch (InvalidOperationException invalidExp)
            {
                // Both catch blocks return null rather than a status string, so the caller must
                // read stringStatus, which objCommonFunction.Exception fills.
                objCommonFunction.Exception(stringInfo, invalidExp, out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataset = null;
                stringQueryStatement=null;
                stringStatus1=null;
                rowData = null;
                // Setting the parameter to null only clears this method's copy of the reference;
                // the caller's dataset is unaffected.
                objDataSet = null;
                stringCurrentDateTimeSeconds = null;
                rowChangedData = null;
                // The connection is disposed on every path, including early returns and
                // exceptions, whether or not the commit was reached.
                objODBManager.DisposeConnection(stringInfo);
            }
        
        }
        #endregion
        #region Order Payment Posting
        /// <summary>
        /// This procedure is used to get the list of order payments for posting
        /// </summary>
        /// <param name="stringTransID">the transaction id</param>
        /// <param name="stringTransDate">the transaction date</param>
        /// <param name="stringInfo"> array of string contains user credential</param>
        /// <param name="stringStatus"> output variable,contains the status of the execution success or failed</param>
        /// <param name="stringOutputResult">the out message stored while exception</param>
        /// <returns></returns>
        public DataSet PKLO0625B0_OrderPaymentPostingListsR1V1( string stringTransID,  string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            #region Variable Declaration
            DataSet objDataSet;
            #endregion
            try
            {
                #region Initialization
                objDataSet = new DataSet();
                #endregion

                #region ODB Params Initialization
                // Slot 0 is reserved for the return value and filled last in the code, while slots
                // 1 to 5 hold the arguments; GetDataAdapter receives the array in slot order.
                OracleParameter[] objOraParams = new OracleParameter[6];
                // The command name and type are set on the shared manager, and GetDataAdapter uses
                // them, so they must be set before that call.
                objODBManager._stringCommand = "PKLO0625B0.order_payment_posting";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                #endregion

                #region Parameters Setting
                objOraParams[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                objOraParams[1].Value = stringInfo[1];
                objOraParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParams[2].Value = stringTransID;
                objOraParams[3] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // A null or empty date sends a null p_trans_date. Otherwise the text is converted
                // by ConvertToOracleDate, and a failed conversion returns null with that helper's
                // status.
                if (stringTransDate != null && stringTransDate.Length > 0)
                {
                    objOraParams[3].Value = objCommonFunction.ConvertToOracleDate(stringTransDate, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                {
                    objOraParams[3].Value = null;
                }
                // The ref cursor is an output parameter, and GetDataAdapter fills the returned
                // DataSet from it.
                objOraParams[4] = new OracleParameter("p_order_payment", OracleDbType.RefCursor, 500);
                objOraParams[4].Direction = ParameterDirection.Output;
                objOraParams[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // The error message parameter is InputOutput with room for 4000 characters, seeded
                // from stringErrorMsg.
                objOraParams[5].Direction = ParameterDirection.InputOutput;
                objOraParams[5].Value = stringErrorMsg;
                objOraParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParams[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraParams, stringInfo, out stringStatus, out stringOutputResult);
                // On a non-SUCCESS status the method returns null, with the status and output left
                // as GetDataAdapter set them.
                if (stringStatus != "SUCCESS") return null;
                objOraParams = null;
                return objDataSet;
                #endregion
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local in finally does not change the result, because the return
                // value was already evaluated before finally ran.
                objDataSet = null;
            }
        }
        #endregion
        #region GL Posting Receipt
        /// <summary>
        /// This function is used to post POS order payments as GL receipts
        /// </summary>
        /// <param name="objDataset"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PKGL0701_PostingGLReceiptManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus,
            out string[] stringOutputResult)
        {
            string stringQueryStatement;
            string stringStatus1 = string.Empty;
            stringStatus = "SUCCESS";
            bool blflag = true;
            DataRow[] rowData = null;          
            DataRow[] dataTableRows = null;
            DataRow objRow = null;
            OracleTransaction oracleTransaction;
            DataSet objDatasetSource = new DataSet();
            // dtPrimaryId gets one row for each saved receipt header, pairing its GR_ID with the
            // payment's PORDPYTDT_ID; dtTempPrimaryId later holds the distinct GR_ID values.
            DataTable dtPrimaryId = new DataTable();
            DataTable dtTempPrimaryId = new DataTable();
            DataRow drTempPrimaryId;
            DataRow drAutoPrimaryId = null;
            // Stays 0.00 and is passed unchanged to every receipt header call.
            double dEntered_Amount = 0.00;
            string strDBConn = null;
            string stringNextPrimary=""; 
            string stringChqPrimaryid="";
            int intPostingSequence = 0;
            // These keep the last failure from the post-commit updates, which do not stop their
            // loop.
            string stringPostingStatus = "SUCCESS";
            string[] stringPostingOutput = null;
            try {
                // stringInfo is the caller's array and is changed in place: slot 0 gets a DBLINK
                // suffix for the control-variable read and the GL writes, and the saved value is
                // put back before the post-commit updates and again in finally.
                strDBConn = stringInfo[0];
                stringInfo[0] = stringInfo[0] + "DBLINK";
                objDatasetSource = PAS04001A1_GetAccountsCtrlVariablesLastRecordR1V1(null, stringInfo, out stringStatus, out stringOutputResult);
               
                // A failed control-variable read returns null rather than the status, before this
                // method opens its connection.
                if (stringStatus != "SUCCESS") return null;
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                oracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // POS_GL_ID comes from the first row of the control result and is read once and
                // passed to every detail line; an empty result throws and the method returns null
                // through the catch.
                stringNextPrimary = objDatasetSource.Tables[0].Rows[0]["POS_GL_ID"].ToString();
                //Add Columns to store the Transaction Type and Tax ID.
                objDataset.Tables[0].Columns.Add("TRANS_TYPE", typeof(string));
                objDataset.Tables[0].Columns.Add("TAX_ID", typeof(string));

                // Only rows whose POSTED value is not 'Y' are posted, so payments already marked
                // as posted are left alone.
                rowData = objDataset.Tables[0].Select("POSTED <> 'Y'");
                if (rowData != null && rowData.Length > 0 && blflag)
                {
                    for (int loop = 0; loop < rowData.Length; loop++)
                    {
                        objRow = rowData[loop];
                        // intPostingSequence is never changed, so every row goes through case
                        // 0: one receipt header and one detail line for each payment.
                        switch (intPostingSequence)
                        {
                            case 0:
                                //Header Level                  
                                objODBManager.OraclParameters = PKGL0701A0_GLReceipt(objRow, dEntered_Amount, stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                // A null or empty parameter array from the builder counts as
                                // FAILED without calling SaveData. A SaveData failure returns at
                                // once, leaving the transaction uncommitted.
                                if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                                {
                                    stringStatus1 = objODBManager.SaveData(stringQueryStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;

                                    stringChqPrimaryid = stringPrimaryID;

                                    // dtPrimaryId starts as an empty table with no columns, so the
                                    // first saved header creates the GR_ID and PORDPYTDT_ID
                                    // columns and later headers only add rows. For example, two
                                    // payments give two rows, each with its own GR_ID.
                                    if (dtPrimaryId == null || dtPrimaryId.Rows.Count == 0)
                                    {
                                        dtPrimaryId = new DataTable();
                                        dtPrimaryId.Columns.Add("GR_ID", typeof(string));
                                        dtPrimaryId.Columns.Add("PORDPYTDT_ID", typeof(string));
                                        drAutoPrimaryId = dtPrimaryId.NewRow();
                                        drAutoPrimaryId["GR_ID"] = stringChqPrimaryid;
                                        drAutoPrimaryId["PORDPYTDT_ID"] = objRow["PORDPYTDT_ID"].ToString();
                                        dtPrimaryId.Rows.Add(drAutoPrimaryId);
                                    }
                                    else {
                                        drAutoPrimaryId = dtPrimaryId.NewRow();
                                        drAutoPrimaryId["GR_ID"] = stringChqPrimaryid;
                                        drAutoPrimaryId["PORDPYTDT_ID"] = objRow["PORDPYTDT_ID"].ToString();
                                        dtPrimaryId.Rows.Add(drAutoPrimaryId);
                                    }
                                }
                                else
                                    stringStatus1 = "FAILED";

                                // Once blflag is false it stays false: later rows still save
                                // headers in the transaction but skip their detail lines, and the
                                // method ends with FAILED and no commit.
                                if (stringStatus1 != "SUCCESS")
                                    blflag = false;
                                else
                                {
                                    if (stringStatus1 == "SUCCESS" && blflag)
                                        blflag = true;
                                    else if (stringStatus1 != "SUCCESS")
                                        blflag = false;
                                }
                                if (blflag)
                                {
                                    // The new header id is written into the row's GR_ID so the
                                    // detail builder can read it, which needs a GR_ID column in
                                    // the incoming table.
                                    if (stringChqPrimaryid != null)
                                        objRow["GR_ID"] = stringChqPrimaryid;
                                    //Detail Level
                                    objODBManager.OraclParameters = PKGL0701A2_GLReceiptDetail(objRow, stringNextPrimary, stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                    if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                                    {
                                        stringStatus1 = objODBManager.SaveData(stringQueryStatement, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                    }
                                    else stringStatus1 = "FAILED";
                                }
                                if (stringStatus1 == "SUCCESS" && blflag)
                                {
                                    blflag = true;
                                }
                                else if (stringStatus1 != "SUCCESS")
                                {
                                    blflag = false;
                                }
                                break;
                        }
                        
                    }
                }
          
                        if (blflag)
                       {
                           if (dtPrimaryId != null && dtPrimaryId.Rows.Count > 0) {
                               // ToTable with distinct set to true keeps each GR_ID once. If no
                               // header was saved, dtTempPrimaryId stays the empty table from its
                               // declaration and no receipt is confirmed.
                               dtTempPrimaryId = dtPrimaryId.DefaultView.ToTable( true, new string[]{"GR_ID"});
                           }
                            for (int loop = 0; loop < dtTempPrimaryId.Rows.Count; loop++)
                            {
                                // Each distinct receipt is confirmed inside the same transaction
                                // before the commit, and stringStatus1 ends up holding the result
                                // of the last confirmation.
                                objODBManager.OraclParameters = PKAC0101A0_ConfirmGLReceipt(dtTempPrimaryId.Rows[loop]["GR_ID"].ToString() , stringInfo, out stringQueryStatement, out stringStatus, out stringOutputResult);
                                if (objODBManager.OraclParameters != null && objODBManager.OraclParameters.Length > 0)
                                {
                                    stringStatus1 = objODBManager.SaveData(stringQueryStatement, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                }
                                else stringStatus1 = "FAILED";
                            }

                            // Whether to commit depends on stringStatus1. With no unposted rows it
                            // is still string.Empty, so the commit is skipped and the method
                            // returns the SUCCESS left by OpenConnection.
                            if (stringStatus1 == "SUCCESS")
                            {
                                oracleTransaction.Commit();
                                // Restoring slot 0 before the updates means they receive the
                                // caller's original stringInfo[0] rather than the DBLINK value.
                                stringInfo[0] = strDBConn;
                                for (int loop = 0; loop < dtTempPrimaryId.Rows.Count; loop++)
                                {
                                    // The GR_ID is quoted in the filter expression, which finds
                                    // every payment id recorded under that receipt.
                                    dataTableRows = dtPrimaryId.Select("GR_ID='" + dtTempPrimaryId.Rows[loop]["GR_ID"].ToString() + "'");
                                    for (int loop1 = 0; loop1 < dataTableRows.Length; loop1++)
                                    {
                                        // The PORD_ID from the first row of Tables[0] is used for
                                        // every update, so all rows passed in are treated as one
                                        // order.
                                        PKLO0625B0_UpdatePOSOrderPostingR1V1(objDataset.Tables[0].Rows[0]["PORD_ID"].ToString(), dataTableRows[loop1]["PORDPYTDT_ID"].ToString(), dtTempPrimaryId.Rows[loop]["GR_ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                                        // A failed update does not stop the loop, and only the
                                        // last failure is kept; the receipts are already committed
                                        // at this point.
                                        if (stringStatus != "SUCCESS") { stringPostingStatus = stringStatus; stringPostingOutput = stringOutputResult; }
                                    }
                                }                                    
                            }
                            // A recorded update failure overrides the status and output, even
                            // though the GL receipts stay committed.
                            if (stringPostingStatus != "SUCCESS") { stringStatus = stringPostingStatus; stringOutputResult = stringPostingOutput; }
                            if (stringStatus != "SUCCESS") return stringStatus;

                        }
                        else
                        {
                            // On FAILED, stringOutputResult is left as the last helper call set
                            // it.
                            stringStatus = "FAILED";
                            return stringStatus;
                        }
               
                return stringStatus;
                
            }
            catch (InvalidOperationException invalidExp)
            {
                // Both catch blocks return null and leave the status and message to
                // objCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, invalidExp, out stringStatus, out stringOutputResult);
                return null;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // stringInfo[0] is restored before DisposeConnection runs, so disposal receives
                // the caller's original value on every path.
                stringInfo[0] = strDBConn;
               objDatasetSource=null;
               stringQueryStatement = null; ;
               stringStatus1 = null;
               dtPrimaryId = null;
               objDataset = null;
               objODBManager.DisposeConnection(stringInfo);
                dataTableRows = null;
               stringNextPrimary = null;
               dtTempPrimaryId = null;
                drTempPrimaryId = null;
                drAutoPrimaryId = null;
                objRow = null;
                rowData = null;   
            }
        
        }
        #endregion 
    }
    #endregion
}
