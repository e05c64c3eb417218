/*
 * Saves, lists, converts and cancels web orders through Oracle stored procedures. Every call goes
 * through the one clsOracleDataBaseManager and the one clsCommonFunction that each instance
 * creates. The save paths turn each DataRow into a positional OracleParameter array with a builder
 * method, hand the array to the manager and commit a single transaction once all rows pass. The
 * header's returned key is copied into the item and cost-centre rows that follow it. Each step
 * reports through an out status that must equal SUCCESS before the next step runs, and caught
 * exceptions become a null return.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Class clsWebOrders
    /// 
    /// </summary>
    public class clsWebOrders
    {
        /// <summary>
        /// objODBManager
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        
        /// <summary>
        /// stringPrimaryID
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        /// stringErrorCode
        /// </summary>
        private string stringErrorCode;

        /// <summary>
        /// stringErrorMsg
        /// </summary>
        private string stringErrorMsg;

        /// <summary>
        /// stringErrorDetails
        /// </summary>
        private string stringErrorDetails;

        /// <summary>
        /// objCommonFunction
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// clsWebOrders
        /// </summary>
        public clsWebOrders()
        {
            // One manager serves every method of this instance. Methods leave the command text,
            // the command type and the parameter array on it, so whatever one call stores there is
            // still present when the next call on the same object starts. The connection and the
            // transaction are also reached through this object.
            objODBManager = new clsOracleDataBaseManager();
            // The helper is handed each parameter array with a starting index for the
            // reference-field and audit-trail slots. It also converts date text for Oracle and
            // turns a caught exception into the out status and output result that every method
            // returns to its caller.
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// ~clsWebOrders
        /// </summary>
        ~clsWebOrders()
        {
        }

        /// <summary>
        /// PBL0141_WebOrdersManipulationR1V1
        /// </summary>
        /// <returns>string</returns>
        /// <param name="objDataSet"></param>
        /// <param name="objDatasetDefault"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public string PBL0141_WebOrdersManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            NameValueCollection nvCollection = new NameValueCollection();
            // stringResult and the other locals in this block only hold values inside this call.
            // Nothing here is kept on the instance except stringPrimaryID, which the header save
            // writes.
            string stringResult;
            // Holds the key returned for the most recent header row. It starts empty, so if table
            // 0 has no rows, every item row is given an empty transaction_id before it is built.
            string stringID = string.Empty;
            string stringCommandText;
            string stringCommandResult = string.Empty;

            //Initialize the Output Parameter before the Status check for avoiding CS0177
            stringOutputResult = new string[3];

            //Condition for avoiding the storing of details, when the header is not Success
            bool bHeaderClear = true;

            //Condition to Check if the Dataset is Copied or not
            bool bClearDataset = false;

            // The transaction is begun on the manager's connection object, but none of the save
            // calls below receive it as an argument. It is committed once, after every table has
            // been walked.
            OracleTransaction objOTrans;

            DataRow objDRow;

            DataSet objDSConfirmDup = null;

            //Variable Declaration to declare number of Parameters for Confirm Duplicate
            DataRow[] objConfirmDuplicateRows = new DataRow[5];

            // Any exception from the merge, a builder or a save lands in the catch, which returns
            // null. The finally disposes the connection on every exit, including the early returns
            // taken when a status is not SUCCESS.
            try
            {
                //Merge
                objDatasetDefault.Merge(objDataSet);

                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failure to open the connection returns the status text itself, not null. A
                // caller can therefore tell a reported failure, which returns text, from an
                // exception, which returns null.
                if (stringStatus != "SUCCESS")
                    return (stringStatus);

                //Begin Transaction
                objOTrans = objODBManager.objOraclConnection.BeginTransaction();

                //Datatables
                for (int intTable = 0; intTable < objDatasetDefault.Tables.Count; intTable++)
                {
                    // Tables are walked in index order, and the index alone decides what a row is:
                    // table 0 holds header rows and table 1 holds item rows. Any further table has
                    // no case in the switch, so its rows are read but nothing is saved. Tables
                    // with no rows are skipped entirely.
                    if (objDatasetDefault.Tables[intTable].Rows.Count > 0 && bHeaderClear == true)
                    {
                        //DataRows
                        for (int intDataRow = 0; intDataRow < objDatasetDefault.Tables[intTable].Rows.Count; intDataRow++)
                        {
                            if (bHeaderClear == true)
                            {
                                // Rows come from the merged objDatasetDefault, not from
                                // objDataSet. Anything written into them below, such as
                                // transaction_id, changes the caller's objDatasetDefault.
                                objDRow = objDatasetDefault.Tables[intTable].Rows[intDataRow];
                                switch (intTable)
                                {
                                    case 0:
                                        // The builder fills the parameter array and the command
                                        // text. The array reaches the manager only through
                                        // OraclParameters, because SaveData below is given just
                                        // the command text. A failed build returns its status
                                        // before anything for this row is sent.
                                        objODBManager.OraclParameters = PBL0141A0_WebOrders(objDRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return (stringStatus);

                                        // This SaveData overload hands the new header's key back
                                        // through stringPrimaryID, an instance field. The key
                                        // therefore stays on the object after this call, and it is
                                        // what the method finally returns in stringOutputResult.
                                        stringCommandResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return (stringStatus);

                                        // Each header save replaces stringID, so items take the
                                        // key of the last header saved before table 1 is reached.
                                        // Example: if two header rows return keys X1 and X2, every
                                        // item row is given X2.
                                        stringID = stringPrimaryID;

                                        break;

                                    case 1:
                                        // Writing the header key into the row before building is
                                        // what ties the item to its header.
                                        // PBL0141A2_WebOrderItemR1V1 reads transaction_id for both
                                        // p_ord_id and p_trans_id_2. The write lands in
                                        // objDatasetDefault and stays there after the method
                                        // returns.
                                        objDRow["transaction_id"] = stringID;
                                        objODBManager.OraclParameters = PBL0141A2_WebOrderItemR1V1(objDRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return (stringStatus);

                                        // Item rows use the SaveData overload without a key
                                        // output, so stringPrimaryID keeps the header's key
                                        // through all the item saves.
                                        stringCommandResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            // Leaving here skips the Commit below. The header and
                                            // any earlier items were sent on the open transaction,
                                            // and the finally then disposes the connection.
                                            return (stringStatus);

                                        }
                                        
                                        break;
                                }

                            }
                        }
                    }
                }

                //Commit
                objOTrans.Commit();

                // On success the output array is replaced by one element holding stringPrimaryID.
                // If table 0 had no rows, that element is whatever the field already held from an
                // earlier call on this instance, or null on a fresh object.
                string[] str = new string[1];

                str[0] = stringPrimaryID;

                stringOutputResult = str;
                // The status returned here is the one from the last save. When no row was saved at
                // all, it is the SUCCESS that OpenConnection produced.
                return stringStatus;
            }
            catch (Exception e)
            {
                // clsCommonFunction.Exception sets both out values from the exception. The method
                // then returns null, unlike the failure checks above, which return the status
                // text.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                //Close and Dispose connection
                objODBManager.DisposeConnection(stringInfo);

                //Nullify the variables
                nvCollection = null;
                stringResult = null;
                stringCommandText = null;
                objOTrans = null;
                objDRow = null;
                objDSConfirmDup = null;
            }
        }

        /// <summary>
        /// PBL0141A0_WebOrders
        /// </summary>
        /// <returns>OracleParameter[]</returns>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PBL0141A0_WebOrders(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try so that the out value is set on every
            // path, including the catch. The caller passes it to SaveData as the procedure to run.
            stringCommandText = "PBL0141A0.web_orders";
            try
            {    //Oracle Parameter
                // Slots 0 to 188 are positional. Slot 0 is the return value, and slots 1 to 45 and
                // 61 onward are created here. The gaps at 46–60 and 64–69 are left to the
                // reference-field and audit-trail helpers. Adding or removing a parameter shifts
                // every later index, including the fixed starting indexes passed to those helpers.
                OracleParameter[] primParam = new OracleParameter[189] ;

                //BE ID
                primParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // stringInfo[1] feeds the BE ID parameter in every builder and lookup of this
                // class. If stringInfo has fewer than two elements, the index throws and the catch
                // returns null.
                primParam[1].Value = stringInfo[1];

                ////Order ID
                primParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // The order ID is sent as null. The caller reads the new header's key from
                // SaveData's out value rather than from any row column.
                primParam[2].Value = null;

                //Betrn ID
                primParam[3] = new OracleParameter("p_betrnt_betrn_id", OracleDbType.Varchar2);
                // This value and the one in slot 4 are fixed. Every header built here carries
                // them, whatever the row holds.
                primParam[3].Value = "WO";

                //Betrnt id
                primParam[4] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                primParam[4].Value = "OUT";

                //transaction type
                primParam[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                // Reading a column the row's table lacks throws, and the catch turns that into a
                // null return. Only bedc_id and delivery_option are checked for existence before
                // they are read.
                primParam[5].Value = objDataRow["trans_type"].ToString();

                //Trans Date
                primParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // ToString on a DBNull cell gives an empty string, so both a null cell and empty
                // text send a null date. Any other text goes through ConvertToOracleDate, and a
                // failed conversion ends the build with a null array and that status.
                if (objDataRow["trans_date"].ToString() == "")
                    primParam[6].Value = null;
                else
                {
                    primParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                //order date
                primParam[7] = new OracleParameter("p_order_date", OracleDbType.Date);
                
                    // The order date is always the current time, converted from its ToString text.
                    // The row has no influence on this value.
                    primParam[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
           

                //Bank code
                primParam[8] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                // becus_id is copied as text. An empty cell is sent as an empty string, not as
                // null.
                primParam[8].Value = objDataRow["becus_id"].ToString();

           
                //Agent Code
                primParam[9] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                // Slots 9, 10, 12 and 15 are all sent as the fixed text NA, without reading the
                // row.
                primParam[9].Value = "NA";

                //Salesperson
                primParam[10] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                primParam[10].Value = "NA";

                //Bank Dept Code
                primParam[11] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                primParam[11].Value = objDataRow["beo_id"].ToString(); ;

                //Customer Code
                primParam[12] = new OracleParameter("p_becus_po_id", OracleDbType.Varchar2);
                primParam[12].Value = "NA";

                //Profit Centre
                primParam[13] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                // Fixed value for every header, independent of the row.
                primParam[13].Value ="DW";

                ////Profit Centre
                primParam[14] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                // bedc_id is optional: a missing column or an empty cell both send "01". Example:
                // a row with bedc_id "05" sends "05", and a table without that column sends "01".
                if (objDataRow.Table.Columns.Contains("bedc_id") && objDataRow["bedc_id"].ToString().Length > 0)
                    primParam[14].Value = objDataRow["bedc_id"].ToString();
                else
                    primParam[14].Value = "01";

                ////Saleslocation
                primParam[15] = new OracleParameter("p_besal_id", OracleDbType.Varchar2);
                primParam[15].Value = "NA";

                ////Currency Code
                primParam[16] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                // The header's currency comes from the row. Item rows send their own fixed
                // currency instead of copying this one.
                primParam[16].Value = objDataRow["becur_id"].ToString();

                ////Qtn ID
                primParam[17] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                primParam[17].Value = null;

                //exrate
                primParam[18] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    primParam[18].Value = 1;
                else
                    primParam[18].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                //External system ref. no
                primParam[19] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                // Upper-cased and then trimmed, so " ab-12 " becomes "AB-12".
                primParam[19].Value = objDataRow["ext_sys_ref_no"].ToString().ToUpper().Trim();

                //External system ref. date
                primParam[20] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                primParam[20].Value = null;

                ////Status
                primParam[21] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                // A fixed transaction status is sent for every header. The row's own trans_status
                // is used only for the process status at slot 41.
                primParam[21].Value = "UF";

                ////BillTo
                primParam[22] = new OracleParameter("p_bill_to", OracleDbType.Varchar2);
                primParam[22].Value = objDataRow["bill_to"].ToString(); ;

                ////Billing Address
                primParam[23] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                // The three billing lines are joined with newline characters even when some of
                // them are empty. Example: "L1", "L2" and "" give "L1\nL2\n".
                primParam[23].Value = objDataRow["billing_address"].ToString() + "\n" + objDataRow["billing_address2"].ToString() + "\n"
                    + objDataRow["billing_address3"].ToString();

                ////Bill to Telephone
                primParam[24] = new OracleParameter("p_bill_to_telephone", OracleDbType.Varchar2);
                primParam[24].Value = objDataRow["bill_to_telephone"].ToString();

                ////Bill to Zip Code
                primParam[25] = new OracleParameter("p_bill_to_zipcode", OracleDbType.Varchar2);
                primParam[25].Value = objDataRow["bill_to_zipcode"].ToString();

                ////Bill to Fax
                primParam[26] = new OracleParameter("p_bill_to_fax", OracleDbType.Varchar2);
                primParam[26].Value = objDataRow["bill_to_fax"].ToString();

                ////Bill to Email
                primParam[27] = new OracleParameter("p_bill_to_email_id", OracleDbType.Varchar2);
                primParam[27].Value = objDataRow["bill_to_email_id"].ToString();

                ////Bill to contact person
                primParam[28] = new OracleParameter("p_bill_to_contact_person", OracleDbType.Varchar2);
                primParam[28].Value = objDataRow["bill_to_contact_person"].ToString();

                ////Ship to
                primParam[29] = new OracleParameter("p_ship_to", OracleDbType.Varchar2);
                primParam[29].Value = objDataRow["ship_to"].ToString();

                ////ShippingAddress
                primParam[30] = new OracleParameter("p_shipping_address", OracleDbType.Varchar2);
                // Only the single shipping_address column is sent here, unlike the three joined
                // billing lines above.
                primParam[30].Value = objDataRow["shipping_address"].ToString() ;

                ////Ship to Zipcode
                primParam[31] = new OracleParameter("p_ship_to_zipcode", OracleDbType.Varchar2);
                primParam[31].Value = objDataRow["ship_to_zipcode"].ToString();

                ////Ship to telephone
                primParam[32] = new OracleParameter("p_ship_to_telephone", OracleDbType.Varchar2);
                primParam[32].Value = objDataRow["ship_to_telephone"].ToString();

                ////Ship to Fax
                primParam[33] = new OracleParameter("p_ship_to_fax", OracleDbType.Varchar2);
                // Sent as null; the row is not read for this value.
                primParam[33].Value =null;

                ////Ship to Email
                primParam[34] = new OracleParameter("p_ship_to_email_id", OracleDbType.Varchar2);
                primParam[34].Value = objDataRow["ship_to_email_id"].ToString();

                //Ship to contact person
                primParam[35] = new OracleParameter("p_ship_to_contact_person", OracleDbType.Varchar2);
                primParam[35].Value = objDataRow["ship_to_contact_person"].ToString();

                ////Payment Term Code
                primParam[36] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                primParam[36].Value = objDataRow["bepytt_id"].ToString(); ;

                ////Invoice No
                primParam[37] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                primParam[37].Value = null;

                ////Ordered By
                primParam[38] = new OracleParameter("p_ordered_by", OracleDbType.Varchar2);
                primParam[38].Value = null;

                ////Delivery Date
                primParam[39] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                // An empty delivery date falls back to the current time, whereas an empty
                // trans_date sends null. Either branch ends the build if the conversion fails.
                if (objDataRow["delivery_date"].ToString() == "")
                {
                    primParam[39].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                {
                    primParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                ////Scheduled Batch ID
                primParam[40] = new OracleParameter("p_batch_id", OracleDbType.Varchar2);
                primParam[40].Value = null;

                ////Process Status
                primParam[41] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                // Maps the row's trans_status. "Completed" becomes "COMPLETED", "Open" becomes
                // "DRAFT", and anything else passes the row's process_status through unchanged.
                // The comparison is exact and case-sensitive, so "open" falls through to the last
                // branch.
                if (objDataRow["trans_status"].ToString() == "Completed")
                    primParam[41].Value = "COMPLETED";
                else if (objDataRow["trans_status"].ToString() == "Open")
                    primParam[41].Value = "DRAFT";
                else
                    primParam[41].Value = objDataRow["process_status"].ToString();

                ////Remarks
                primParam[42] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                primParam[42].Value = null;


                //Posted
                primParam[43] = new OracleParameter("p_posted", OracleDbType.Varchar2);
                primParam[43].Value =null;

                //Picking No:
                primParam[44] = new OracleParameter("p_picking_no", OracleDbType.Varchar2);
                primParam[44].Value = null;

                //Credit Terms:
                primParam[45] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                primParam[45].Value = null;


                
                // The helper is given 46 as its start. The lines below set Value on slots 46, 47
                // and 50 to 53 without creating parameters, so they rely on the helper having
                // placed parameters there; an empty slot would throw NullReferenceException into
                // the catch. Slots 48, 49 and 54 to 60 are not touched anywhere else in this
                // method.
                objCommonFunction.ReferenceFieldInfoNULL(46, objDataRow, stringInfo, primParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //Transaction ID
                primParam[46].Value = objDataRow["transaction_id"].ToString();

                //Customer Name:
                primParam[47].Value = objDataRow["cus_name"].ToString();

                //Delivery Option:
                if (objDataRow.Table.Columns.Contains("delivery_option"))
                {
                    // delivery_option is read only when the table has that column. A missing
                    // column sends null instead of throwing.
                    primParam[50].Value = objDataRow["delivery_option"].ToString();
                }
                else
                {
                    primParam[50].Value = null;
                }

                //Billing Partner Code
                primParam[51].Value = objDataRow["billing_partner_code"].ToString();

                //Delivery Address
                primParam[52].Value = objDataRow["delivery_address1"].ToString() + "\n" + objDataRow["delivery_address2"].ToString() + "\n"
                     + objDataRow["delivery_address3"].ToString() + "\n"+ objDataRow["delivery_address4"].ToString();

                //Reference 8
                primParam[53].Value = objDataRow["reference_8"].ToString();

                //p_delmark
                primParam[61] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // These three fixed values are sent the same way by every insert builder in this
                // class.
                primParam[61].Value = "N";

                //gw_status 
                primParam[62] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                primParam[62].Value = "UNSEND";

                //data_source 
                primParam[63] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                primParam[63].Value = "APPLICATION";

                //Audit Trial
                objCommonFunction.AuditTrialInfo2(64, stringInfo, primParam, out stringStatus, out stringOutputResult);
                // AuditTrialInfo2 received 64 as its start, and this method creates nothing from
                // 64 to 69, so those six slots come from the helper. Its status is checked before
                // any more parameters are built.
                if (stringStatus != "SUCCESS")
                    return null;


                // Slots 70 to 97 are mostly fixed: null, N or NA. None of them reads the row.
                primParam[70] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                primParam[70].Value = null;
                //document attached
                primParam[71] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                // Fixed flag; this builder never reports an attached document.
                primParam[71].Value = "N";

                //approval code
                primParam[72] = new OracleParameter("p_approval_code", OracleDbType.Varchar2);
                primParam[72].Value = null;

                //approval date
                primParam[73] = new OracleParameter("p_approval_date", OracleDbType.Date);
                primParam[73].Value = null;

                //approval status
                primParam[74] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                // The approval status is sent as the fixed text NA, and the approval code and date
                // stay null.
                primParam[74].Value = "NA";

                //archive date
                primParam[75] = new OracleParameter("p_archive_date", OracleDbType.Date);
                primParam[75].Value = null;

                //archive method
                primParam[76] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                primParam[76].Value = null;

                //archive remarks
                primParam[77] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                primParam[77].Value = null;

                //archive status
                primParam[78] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                primParam[78].Value = null;

                    
                //bank account id
                primParam[79] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                primParam[79].Value = null;

                //delivery address id
                primParam[80] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                primParam[80].Value = null;

                ////commodity
                primParam[81] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                primParam[81].Value = null;

                ////container size id
                primParam[82] = new OracleParameter("p_becons_id", OracleDbType.Varchar2);
                primParam[82].Value = null;

                ////cost centre type type id
                primParam[83] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                primParam[83].Value = null;

                ////cost type type cost centre id
                primParam[84] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                primParam[84].Value = null;

                ////cost type type cost centre type type id
                primParam[85] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                primParam[85].Value = null;

                ////cost type id
                primParam[86] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                primParam[86].Value = null;

                ////disc method id
                primParam[87] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                primParam[87].Value = null;

                ////location id
                primParam[88] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                // The location is the fixed NA, as with the other NA-valued identifiers above.
                primParam[88].Value = "NA";

                ////Trans Exp ID
                primParam[89] = new OracleParameter("p_bete_id", OracleDbType.Varchar2);
                primParam[89].Value = null;

                ////transport id
                primParam[90] = new OracleParameter("p_betra_id", OracleDbType.Varchar2);
                primParam[90].Value = null;

                ////trans id
                primParam[91] = new OracleParameter("p_betrnt_betrn_id_1", OracleDbType.Varchar2);
                primParam[91].Value = null;

                ////trans type
                primParam[92] = new OracleParameter("p_betrnt_id_1", OracleDbType.Varchar2);
                primParam[92].Value = null;

                ////trans type trans id
                primParam[93] = new OracleParameter("p_bett_id", OracleDbType.Varchar2);
                primParam[93].Value = null;

                ////cancelled date
                primParam[94] = new OracleParameter("p_cancelled_date", OracleDbType.Date);
                primParam[94].Value = null;

                ////credit limit
                primParam[95] = new OracleParameter("p_credit_limit", OracleDbType.Varchar2);
                // The credit limit goes in as the text "N" on a Varchar2 parameter, not as a
                // number.
                primParam[95].Value = "N";

                ////customer p.o
                primParam[96] = new OracleParameter("p_cus_po_date", OracleDbType.Date);
                primParam[96].Value = null;

                ////customer po no
                primParam[97] = new OracleParameter("p_cus_po_no", OracleDbType.Varchar2);
                primParam[97].Value = null;

                ////delivery address
                primParam[98] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                // p_delivery_address is built from the billing lines, not from the
                // delivery_address1–4 columns used for slot 52. The telephone at slot 101 and the
                // zip code at slot 103 likewise come from the bill_to columns.
                primParam[98].Value = objDataRow["billing_address"].ToString() + "\n" + objDataRow["billing_address2"].ToString() + "\n"
                    + objDataRow["billing_address3"].ToString();

                ////delivery city
                primParam[99] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                primParam[99].Value = null;

                ////delivery name
                primParam[100] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                primParam[100].Value = null;

                ////delivery telephone
                primParam[101] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                primParam[101].Value = objDataRow["bill_to_telephone"].ToString();

                ////delivery time
                primParam[102] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                primParam[102].Value = null;

                ////delivery zip code
                primParam[103] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                primParam[103].Value = objDataRow["bill_to_zipcode"].ToString();

                ////due date
                primParam[104] = new OracleParameter("p_due_date", OracleDbType.Date);
                primParam[104].Value = null;

                ////External Sys Ref BE ID
                primParam[105] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                primParam[105].Value = null;

                ////foc
                primParam[106] = new OracleParameter("p_foc", OracleDbType.Varchar2);
                primParam[106].Value = "N";

                ////Internal ref no
                primParam[107] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                primParam[107].Value = null;

                ////order selection
                primParam[108] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                primParam[108].Value = "N";

                ////our ref
                primParam[109] = new OracleParameter("p_our_ref", OracleDbType.Varchar2);
                primParam[109].Value = null;

                ////printed by
                primParam[110] = new OracleParameter("p_printed_by", OracleDbType.Varchar2);
                primParam[110].Value = null;

                ////print date
                primParam[111] = new OracleParameter("p_print_date", OracleDbType.Date);
                primParam[111].Value = null;

                ////print status
                primParam[112] = new OracleParameter("p_print_status", OracleDbType.Varchar2);
                primParam[112].Value = "N";

                ////process date
                primParam[113] = new OracleParameter("p_process_date", OracleDbType.Date);
                primParam[113].Value = null;

                ////route be id
                primParam[114] = new OracleParameter("p_route_be_id", OracleDbType.Varchar2);
                primParam[114].Value = null;

                ////route trans id
                primParam[115] = new OracleParameter("p_route_trans_id", OracleDbType.Varchar2);
                primParam[115].Value = null;

                ////service group
                primParam[116] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                primParam[116].Value = null;

                ////shift name
                primParam[117] = new OracleParameter("p_shift_name", OracleDbType.Varchar2);
                primParam[117].Value = null;

                ////stock availability
                primParam[118] = new OracleParameter("p_stock_availability", OracleDbType.Varchar2);
                primParam[118].Value = "N";

                ////tax allowed
                primParam[119] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                primParam[119].Value = "N"; 

                ////tax inclusive
                primParam[120] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                primParam[120].Value = "N";

                ////template flag
                primParam[121] = new OracleParameter("p_template_flag", OracleDbType.Varchar2);
                primParam[121].Value = null;

                ////terms
                primParam[122] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                primParam[122].Value = null;

                ////transaction message
                primParam[123] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                primParam[123].Value = null;

                ////WO BE ID
                primParam[124] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                primParam[124].Value = null;

                ////WO ID
                primParam[125] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                primParam[125].Value = null;

                ////your ref
                primParam[126] = new OracleParameter("p_your_ref", OracleDbType.Varchar2);
                // Only upper-cased, not trimmed, unlike ext_sys_ref_no at slot 19.
                primParam[126].Value = objDataRow["your_ref"].ToString().ToUpper();

                ////commission amount
                primParam[127] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                // From here to slot 139, and again at slots 148 to 150, every amount is sent as 0.
                // The header carries no totals taken from the row.
                primParam[127].Value = 0;

                ////commission value amount
                primParam[128] = new OracleParameter("p_comm_value_amt", OracleDbType.Double);
                primParam[128].Value = 0;

                ////discount amount
                primParam[129] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                primParam[129].Value = 0;

                ////discount percentage
                primParam[130] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                primParam[130].Value = 0;

                ////foc amount
                primParam[131] = new OracleParameter("p_foc_amt", OracleDbType.Double);
                primParam[131].Value = 0;

                ////gross amount
                primParam[132] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                primParam[132].Value = 0;

                ////local amount
                primParam[133] = new OracleParameter("p_local_amt", OracleDbType.Double);
                primParam[133].Value = 0;

                ////net amount
                primParam[134] = new OracleParameter("p_net_amt", OracleDbType.Double);
                primParam[134].Value = 0;

                ////order priority
                primParam[135] = new OracleParameter("p_order_priority", OracleDbType.Double);
                primParam[135].Value = 0;

                ////other discount amount
                primParam[136] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                primParam[136].Value = 0;

                ////taxable amount
                primParam[137] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                primParam[137].Value = 0;

                ////tax amount
                primParam[138] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                primParam[138].Value = 0;

                ////total amount
                primParam[139] = new OracleParameter("p_total_amt", OracleDbType.Double);
                primParam[139].Value =0;

                ////receipt No
                primParam[140] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                primParam[140].Value = null;

                ////receipt Date
                primParam[141] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                primParam[141].Value = null;

                ////receipt time
                primParam[142] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                primParam[142].Value = null;

                ////receipt user id
                primParam[143] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                primParam[143].Value = null;

                ////passport
                primParam[144] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                primParam[144].Value = null;

                ////flight no
                primParam[145] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                primParam[145].Value = null;

                ////nationality
                primParam[146] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                primParam[146].Value = null;

                ////project id
                primParam[147] = new OracleParameter("p_project_id", OracleDbType.Varchar2);
                primParam[147].Value = null;

                ////local taxable amount
                primParam[148] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double);
                primParam[148].Value = 0;

                ////local tax amount
                primParam[149] = new OracleParameter("p_local_tax_amt", OracleDbType.Double);
                primParam[149].Value = 0;

                ////local total amount
                primParam[150] = new OracleParameter("p_local_total_amt", OracleDbType.Double);
                primParam[150].Value = 0;

                ////order status
                primParam[151] = new OracleParameter("p_order_status", OracleDbType.Varchar2);
                primParam[151].Value = null;

                ////approved by
                primParam[152] = new OracleParameter("p_approved_by", OracleDbType.Varchar2);
                primParam[152].Value = null;

                ////approval remarks
                primParam[153] = new OracleParameter("p_approve_remarks", OracleDbType.Varchar2);
                primParam[153].Value = null;

                ////approval reason
                primParam[154] = new OracleParameter("p_approval_reason", OracleDbType.Varchar2);
                primParam[154].Value = null;

                ////valid Till date
                primParam[155] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // The valid-till date is the current time, the same source as the order date. A
                // failed conversion ends the build.
                primParam[155].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                ////discount Method
                primParam[156] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                // Copied from the row as text; an empty cell is sent as an empty string.
                primParam[156].Value = objDataRow["disc_methods"].ToString();

                ////confirm date
                primParam[157] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                primParam[157].Value = null;

                ////credit Limit approval required
                primParam[158] = new OracleParameter("p_credit_lmt_app_req", OracleDbType.Varchar2);
                primParam[158].Value = null;

                ////payment type approval required
                primParam[159] = new OracleParameter("p_payment_typ_app_req", OracleDbType.Varchar2);
                primParam[159].Value = null;

                ////credit term approval
                primParam[160] = new OracleParameter("p_credit_term_approval", OracleDbType.Varchar2);
                primParam[160].Value = null;

                ////payment approval
                primParam[161] = new OracleParameter("p_payment_approval", OracleDbType.Varchar2);
                primParam[161].Value = null;

                ////tax type
                primParam[162] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                // The tax type comes from the row, while tax allowed and tax inclusive above are
                // fixed at N.
                primParam[162].Value = objDataRow["tax_type"].ToString();

                ////credit term approval required
                primParam[163] = new OracleParameter("p_credit_ter_app_req", OracleDbType.Varchar2);
                primParam[163].Value = null;

                ////forwarder id
                primParam[164] = new OracleParameter("p_forwarder_id", OracleDbType.Varchar2);
                primParam[164].Value = null;

                ////forwarder address
                primParam[165] = new OracleParameter("p_forwarder_address", OracleDbType.Varchar2);
                primParam[165].Value = null;

                ////account no
                primParam[166] = new OracleParameter("p_account_no", OracleDbType.Varchar2);
                primParam[166].Value = null;

                ////instruction
                primParam[167] = new OracleParameter("p_instruction", OracleDbType.Varchar2);
                primParam[167].Value = null;

                ////dpa no
                primParam[168] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                primParam[168].Value = null;

                ////price Limit Approval Required
                primParam[169] = new OracleParameter("p_price_lmt_app_req", OracleDbType.Varchar2);
                primParam[169].Value = null;

                ////cost center
                primParam[170] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                primParam[170].Value = null;

                ////channel
                primParam[171] = new OracleParameter("p_channel", OracleDbType.Varchar2);
                ////insert from web order 'EMAIL'
                primParam[171].Value = "EMAIL";
                
                ////cost approval reason
                primParam[172] = new OracleParameter("p_cost_approval_reason", OracleDbType.Varchar2);
                primParam[172].Value = null;

                ////cost approval remarks
                primParam[173] = new OracleParameter("p_cost_approval_remarks", OracleDbType.Varchar2);
                primParam[173].Value = null;

                ////cost approval by
                primParam[174] = new OracleParameter("p_cost_approval_by", OracleDbType.Varchar2);
                primParam[174].Value = null;

                ////from operation hours
                primParam[175] = new OracleParameter("p_from_operation_hours", OracleDbType.Varchar2);
                primParam[175].Value =null;

                ////to operation hours
                primParam[176] = new OracleParameter("p_to_operation_hours", OracleDbType.Varchar2);
                primParam[176].Value = null;

                ////from lunch time
                primParam[177] = new OracleParameter("p_from_lunch_time", OracleDbType.Varchar2);
                primParam[177].Value = null;

                ////to lunch time
                primParam[178] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                primParam[178].Value = null;

                ////Paid by paypal
                primParam[179] =new OracleParameter("p_paid_by_paypal",OracleDbType.Varchar2);
                // Only the exact text "Fully Paid" in PAYMENT_STATUS sends "Y". Any other value,
                // including an empty cell or "fully paid", sends "N".
                if (objDataRow["PAYMENT_STATUS"].ToString() == "Fully Paid")
                    primParam[179].Value ="Y";
                else
                    primParam[179].Value ="N";
                

                //Module Name
                primParam[180] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Every builder and procedure call in this class passes the same module name.
                primParam[180].Value = "SALES";

                //Update ID
                primParam[181] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                primParam[181].Value = "Y";

                //Row ID
                primParam[182] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                primParam[182].Value = null;

                //Commit?
                primParam[183] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" here and in every other parameter list of this class. In the C#
                // code, the only commits are the objOTrans.Commit calls in the callers.
                primParam[183].Value = "N";

                //Error Code
                primParam[184] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The size argument bounds the text the procedure can return: 100 characters for
                // the code, 4000 for the message and the details. Here the code is output only,
                // while the message and details are sent both ways.
                primParam[184].Direction = ParameterDirection.Output;
                // Nothing in this class ever assigns the three error fields. Each of them is
                // therefore null, and for input-output parameters that null is what the procedure
                // receives.
                primParam[184].Value = stringErrorCode;

                //Error Msg.
                primParam[185] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                primParam[185].Direction = ParameterDirection.InputOutput;
                primParam[185].Value = stringErrorMsg;

                //Error Details
                primParam[186] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                primParam[186].Direction = ParameterDirection.InputOutput;
                primParam[186].Value = stringErrorDetails;

                //DML Indicator
                primParam[187] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The DML indicator is fixed at "I" for every header built here.
                // PWB0102A0_InsertUpdateWebOrderR1V1 instead takes it from the row.
                primParam[187].Value = "I";

                //PK
                primParam[188] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                primParam[188].Direction = ParameterDirection.Output;
                // For an Output parameter the assigned value is not sent in, so the current
                // stringPrimaryID has no effect on the call.
                primParam[188].Value = stringPrimaryID;

                // Slot 0 is created last but sits first in the array. The return-value parameter
                // therefore leads the list, and the procedure's inputs start at slot 1.
                primParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                primParam[0].Direction = ParameterDirection.ReturnValue;
                
                // SUCCESS is set explicitly because the last out assignment came from the slot 155
                // date conversion. The output result is cleared to null so that the caller sees no
                // leftover text on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return primParam;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }

        }

        /// <summary>
        /// PBL0141A2_WebOrderItemR1V1
        /// </summary>
        /// <returns>OracleParameter[]</returns>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        public OracleParameter[] PBL0141A2_WebOrderItemR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Named for the caller's SaveData in the same way as the header builder. It is set
            // before the try so that the out value is assigned on every path.
            stringCommandText = "PBL0141A2.web_order_items";
            try
            {    //Oracle Parameter
                // Slots 0 to 181, with gaps at 36–50 and 54–59 left to the reference-field and
                // audit-trail helpers. Moving any parameter shifts those starting indexes.
                OracleParameter[] primParam = new OracleParameter[182];

                //BE ID
                primParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // Same BE ID source as the header, so an item always carries the caller's
                // stringInfo[1] rather than a value from the row.
                primParam[1].Value = stringInfo[1];


                //Trans id
                primParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // The caller overwrote transaction_id with the header key just before this build,
                // so p_ord_id links the item to that header. The same value goes to p_trans_id_2
                // at slot 134.
                primParam[2].Value = objDataRow["transaction_id"].ToString();

                //Trans Detail id
                primParam[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                // The detail ID is left null for every item row; the row's own detail_id goes to
                // p_trans_id_3 instead.
                primParam[3].Value = null;

                //Req. Date
                primParam[4] = new OracleParameter("p_request_date", OracleDbType.Date);
                primParam[4].Value = null;

                //Schedule Date
                primParam[5] = new OracleParameter("p_schedule_date", OracleDbType.Date);
                primParam[5].Value = null;


                //Item Code
                primParam[6] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                // product_code is the only item identifier read from the row. Revision, lot, batch
                // and serial number are fixed at NA.
                primParam[6].Value = objDataRow["product_code"].ToString();

                //Item QT Code
                primParam[7] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                // Fixed text sent for every item, whatever the product.
                primParam[7].Value = "100";

                //Item Revision ID
                primParam[8] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                primParam[8].Value = "NA";

                //Lot No
                primParam[9] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                primParam[9].Value = "NA";

                //Batch No
                primParam[10] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                primParam[10].Value = "NA";

                //Base UOM ID
                primParam[11] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                // product_uom feeds four parameters: the base UOM here and the trans, volume and
                // weight UOMs at slots 60, 72 and 73.
                primParam[11].Value = objDataRow["product_uom"].ToString();

                //UOM formula
                primParam[12] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                primParam[12].Value = "NA";

                //UOM Qty
                primParam[13] = new OracleParameter("p_uom_qty", OracleDbType.Double);
                // quantity is parsed the same way into slots 13, 14 and 155. Example: "3" sends 3
                // to all three, and an empty cell sends 0 to all three. Text that is not a number
                // throws into the catch.
                if (objDataRow["quantity"].ToString() == "")
                    primParam[13].Value = 0;
                else
                    primParam[13].Value = Convert.ToDouble(objDataRow["quantity"].ToString());
                

                //Qty. ordered
                primParam[14] = new OracleParameter("p_qty_ordered", OracleDbType.Double);
                if (objDataRow["quantity"].ToString() == "")
                    primParam[14].Value = 0;
                else
                    primParam[14].Value = Convert.ToDouble(objDataRow["quantity"].ToString());

                //Qty. processed
                primParam[15] = new OracleParameter("p_qty_processed", OracleDbType.Double);
                // Processed, cancelled, balance and available quantities all start at 0, whatever
                // quantity was ordered.
                primParam[15].Value = 0;

                //Qty. cancelled
                primParam[16] = new OracleParameter("p_qty_cancelled", OracleDbType.Double);
                primParam[16].Value = 0;

                //Qty. balance
                primParam[17] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                primParam[17].Value = 0;

                //Qty. available
                primParam[18] = new OracleParameter("p_qty_available", OracleDbType.Double);
                primParam[18].Value = 0;

                //External Trans BE ID
                primParam[19] = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
                primParam[19].Value = null;

                //External Trans ID 1
                primParam[20] = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
                primParam[20].Value = null;

                //External Trans ID 2
                primParam[21] = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
                primParam[21].Value = null;

                //Trans Status
                primParam[22] = new OracleParameter("p_trans_status", OracleDbType.Varchar2) ;
                primParam[22].Value = "NA";

                ////Serial No
                primParam[23] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                primParam[23].Value = "NA";

                ////p_beserpo_id
                primParam[24] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                primParam[24].Value = null;

                ////SR type
                primParam[25] = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                primParam[25].Value = null;

                ////p_sri_id
                primParam[26] = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                primParam[26].Value =null;

                ////Destination Profit Center
                primParam[27] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                primParam[27].Value = null;

                ////p_isn_id
                primParam[28] = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                primParam[28].Value = null;

                ////Gross Weight
                primParam[29] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                primParam[29].Value = 0;

                ////Net Weight
                primParam[30] = new OracleParameter("p_net_weight", OracleDbType.Double);
                primParam[30].Value = 0;

                ////Volume
                primParam[31] = new OracleParameter("p_volume", OracleDbType.Double);
                primParam[31].Value = 0;

                ////Unit Price
                primParam[32] = new OracleParameter("p_unit_price", OracleDbType.Double);
                // An empty unit_price sends 0; any other text is parsed with the current culture.
                if (objDataRow["unit_price"].ToString() == "")
                    primParam[32].Value = 0;
                else
                    primParam[32].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                ////Remarks
                primParam[33] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                primParam[33].Value = null;

                ////Description
                primParam[34] = new OracleParameter("p_description", OracleDbType.Varchar2);
                primParam[34].Value = null;

                ////PICK
                primParam[35] = new OracleParameter("p_qty_pick", OracleDbType.Double);
                primParam[35].Value = 0;

                //Reference Fields
                objCommonFunction.ReferenceFieldInfoNULL(36, objDataRow, stringInfo, primParam, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfoNULL starts at 36 here, and the next slot this method creates
                // is 51, so slots 36 to 50 belong to the helper. A failed status ends the build.
                if (stringStatus != "SUCCESS")
                    return null;


                //p_delmark
                primParam[51] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Same three fixed values as the header and cost-centre builders.
                primParam[51].Value = "N";

                //gw_status 
                primParam[52] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                primParam[52].Value = "UNSEND";

                //data_source 
                primParam[53] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                primParam[53].Value ="APPLICATION";

                //Audit Trial
                objCommonFunction.AuditTrialInfo2(54, stringInfo, primParam, out stringStatus, out stringOutputResult);
                // AuditTrialInfo2 is given 54 and this method resumes at 60. That is the same
                // six-slot gap the header leaves at 64 to 69.
                if (stringStatus != "SUCCESS")
                    return null;


                //Trans UOM ID
                primParam[60] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                primParam[60].Value = objDataRow["product_uom"].ToString();

                //CV Rate
                primParam[61] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                // The conversion rate is fixed at 1, as is the exchange rate at slot 106.
                primParam[61].Value = 1;

                //BL No
                primParam[62] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                primParam[62].Value = null;

                //Invoice NO
                primParam[63] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                primParam[63].Value = null;

                //Bonded Lot No
                primParam[64] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                primParam[64].Value = null;

                //Container No
                primParam[65] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                primParam[65].Value = null;

                //Vessel name
                primParam[66] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                primParam[66].Value = null;

                //Inv Attribute1
                primParam[67] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                primParam[67].Value = null;

                //Inv Attribute2
                primParam[68] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                primParam[68].Value = null;

                //Inv Attribute3
                primParam[69] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                primParam[69].Value = null;

                //Color ID
                primParam[70] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                // The colour is upper-cased but not trimmed.
                primParam[70].Value = objDataRow["color_id"].ToString().ToUpper();

                //Qty 2
                primParam[71] = new OracleParameter("p_qty_2", OracleDbType.Double);
                primParam[71].Value = 0;

                //Vol UOM ID
                primParam[72] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                primParam[72].Value = objDataRow["product_uom"].ToString();

                //Weight UOM ID
                primParam[73] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                primParam[73].Value = objDataRow["product_uom"].ToString();

                //Tare Weight
                primParam[74] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                primParam[74].Value = 0;

                //Approval Status
                primParam[75] = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                primParam[75].Value = "NA";

                //Archive date
                primParam[76] = new OracleParameter("p_archive_date", OracleDbType.Date);
                primParam[76].Value = null;

                //Archive method
                primParam[77] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                primParam[77].Value = null;

                //Archive Remarks
                primParam[78] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                primParam[78].Value = null;

                //Archive Status
                primParam[79] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                primParam[79].Value = null;

                
                //Bank Account ID
                primParam[80] = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                primParam[80].Value = null;

                //Destination Address ID
                primParam[81] = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                primParam[81].Value =null;

                //Commodity
                primParam[82] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                primParam[82].Value = null;

                //Cost Type
                primParam[83] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                primParam[83].Value = null;

                //Cost Type Type
                primParam[84] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                primParam[84].Value = null;

                //Currency
                primParam[85] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                // A fixed currency code is sent for every item, independent of the header row's
                // becur_id.
                primParam[85].Value = "SGD";


                //Bank
                primParam[86] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                primParam[86].Value =null;

                //Profit Centre
                primParam[87] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                // Fixed "01" for every item. The header instead reads bedc_id from the row when
                // the column is present.
                primParam[87].Value = "01";

                //Discount Method
                primParam[88] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                primParam[88].Value =null;

                //Bank Dept
                primParam[89] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                primParam[89].Value = null;

                //Location
                primParam[90] = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                primParam[90].Value = null;

                //Sales Person
                primParam[91] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                primParam[91].Value = null;

                //Agent
                primParam[92] = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                primParam[92].Value =null;

                //Zone
                primParam[93] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                primParam[93].Value = null;

                //Check Digit
                primParam[94] = new OracleParameter("p_check_degit", OracleDbType.Varchar2);
                primParam[94].Value = null;

                //Commission
                primParam[95] = new OracleParameter("p_comm_amt", OracleDbType.Double);
                primParam[95].Value =0;

                //Delivery address
                primParam[96] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                primParam[96].Value= null;

                //Delivery city
                primParam[97] = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                primParam[97].Value =null;

                //Delivery date
                primParam[98] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                primParam[98].Value =null;

                //Delivery name
                primParam[99] = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                primParam[99].Value = null;

                //Delivery telephone
                primParam[100] = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                primParam[100].Value = null;

                //Delivery zip code
                primParam[101] = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                primParam[101].Value = null;

                //Discount
                primParam[102] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                primParam[102].Value =0;


                //Due date
                primParam[103] = new OracleParameter("p_due_date", OracleDbType.Date);
                primParam[103].Value = null;

                //Expected Delivery date
                primParam[104] = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                primParam[104].Value = null;

                //Expiry date
                primParam[105] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                primParam[105].Value = null;

                //Exchange Rate
                primParam[106] = new OracleParameter("p_exrate", OracleDbType.Double);
                // Fixed 1, even when the header row carried a different exrate.
                primParam[106].Value = 1;

                //External Sys BE ID
                primParam[107] = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                primParam[107].Value = null;

                //External Sys Ref Date
                primParam[108] = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                primParam[108].Value = null;

                //External Sys Ref No
                primParam[109] = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                primParam[109].Value = null;

                //Gross Amt
                primParam[110] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                primParam[110].Value = 0;

                //Height
                primParam[111] = new OracleParameter("p_height", OracleDbType.Double);
                primParam[111].Value = 0;

                //Internal Ref No
                primParam[112] = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                primParam[112].Value = null;

                //Length
                primParam[113] = new OracleParameter("p_length", OracleDbType.Double);
                primParam[113].Value = 0;

                //Local Amt
                primParam[114] = new OracleParameter("p_local_amt", OracleDbType.Double);
                primParam[114].Value = 0;

                //Maintenance Date
                primParam[115] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                primParam[115].Value = null;

                //MFG Date
                primParam[116] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                primParam[116].Value =null;

                //Net Amt
                primParam[117] = new OracleParameter("p_net_amt", OracleDbType.Double);
                primParam[117].Value =0;

                //Order selection
                primParam[118] = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                primParam[118].Value = "N";

                //Process date
                primParam[119] = new OracleParameter("p_process_date", OracleDbType.Date);
                primParam[119].Value = null;

                //Qty Delivered
                primParam[120] = new OracleParameter("p_qty_delivered", OracleDbType.Double);
                primParam[120].Value =0;

                //Qty Invoiced
                primParam[121] = new OracleParameter("p_qty_invoiced", OracleDbType.Double);
                primParam[121].Value = 0;

                //Qty MFG
                primParam[122] = new OracleParameter("p_qty_mfg", OracleDbType.Double);
                primParam[122].Value = 0;

                //Qty returned
                primParam[123] = new OracleParameter("p_qty_returned", OracleDbType.Double);
                primParam[123].Value = 0;

                //Schedule Flag
                primParam[124] = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                primParam[124].Value =null;

                //Stock in date
                primParam[125] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                primParam[125].Value = null;

                //Taxable Amt
                primParam[126] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                primParam[126].Value = 0;

                //Tax Allowed
                primParam[127] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                // The row's taxable text is passed unchanged; the header's p_tax_allowed is fixed
                // at N instead.
                primParam[127].Value = objDataRow["taxable"].ToString();

                //Tax Amt
                primParam[128] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                primParam[128].Value = 0;

                //Tax Inclusive
                primParam[129] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                primParam[129].Value = "N";

                //Total Amt
                primParam[130] = new OracleParameter("p_total_amt", OracleDbType.Double);
                primParam[130].Value = 0;

                //Trans BE ID
                primParam[131] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                primParam[131].Value = null;

                //Trans Date
                primParam[132] = new OracleParameter("p_trans_date", OracleDbType.Date);
                primParam[132].Value = null;
                // This replaces the null assigned just above with the current time. A failed
                // conversion ends the build with a null array.
                primParam[132].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(),
                    stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //Trans ID 1
                primParam[133] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                // Upper-cased and trimmed, like ext_sys_ref_no in the header.
                primParam[133].Value = objDataRow["transaction_no"].ToString().ToUpper().Trim();

                //Trans ID 2
                primParam[134] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                primParam[134].Value = objDataRow["transaction_id"].ToString();

                //Trans Msg
                primParam[135] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                primParam[135].Value = null;

                //Trans Type
                primParam[136] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                primParam[136].Value = null;

                //Width
                primParam[137] = new OracleParameter("p_width", OracleDbType.Double);
                primParam[137].Value = 0;

                //WO BE ID
                primParam[138] = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                primParam[138].Value = null;

                //WO ID
                primParam[139] = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                primParam[139].Value = null;

                //Billing City
                primParam[140] = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                primParam[140].Value = null;

                //Billing Name
                primParam[141] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                primParam[141].Value = null;

                //Billing Telephone
                primParam[142] = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                primParam[142].Value = null;

                //Billing Zip Code
                primParam[143] = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                primParam[143].Value = null;


                //Receipt No
                primParam[144] = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                primParam[144].Value = null;

                //Receipt Date
                primParam[145] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                primParam[145].Value = null;

                //Receipt Time
                primParam[146] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                primParam[146].Value = null;

                //Receipt user ID
                primParam[147] = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                primParam[147].Value = null;

                //Passport
                primParam[148] = new OracleParameter("p_passport", OracleDbType.Varchar2);
                primParam[148].Value = null;

                //Flight NO
                primParam[149] = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                primParam[149].Value = null;

                //Nationality
                primParam[150] = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                primParam[150].Value = null;

                //Qty Reserved
                primParam[151] = new OracleParameter("p_qty_reserved", OracleDbType.Double);
                primParam[151].Value = 0;

                //Qty mc received
                primParam[152] = new OracleParameter("p_qty_machine_received", OracleDbType.Double);
                primParam[152].Value = 0;

                //Qty inv allocated
                primParam[153] = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);
                primParam[153].Value = 0;

                //Qty to
                primParam[154] = new OracleParameter("p_qty_to", OracleDbType.Double);
                primParam[154].Value = 0;

                //Qty
                primParam[155] = new OracleParameter("p_qty", OracleDbType.Double);
                // Third use of quantity, parsed exactly as for slots 13 and 14.
                if (objDataRow["quantity"].ToString() == "")
                    primParam[155].Value = 0;
                else
                    primParam[155].Value = Convert.ToDouble(objDataRow["quantity"].ToString());

                //Qty allocated
               primParam[156] = new OracleParameter("p_qty_allocated", OracleDbType.Double);
                primParam[156].Value = 0;

                //Trans ID 3
                primParam[157] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                // The row's detail_id is carried here as text; p_ordi_id at slot 3 stays null.
                primParam[157].Value = objDataRow["detail_id"].ToString();

                //Trans ID 4
                primParam[158] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                primParam[158].Value = null;

                //Trans ID 5
                primParam[159] = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                primParam[159].Value = null;

                //Trans ID 6
                primParam[160] = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                primParam[160].Value = null;

                //Tax Pct
                primParam[161] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // A null value on a Double parameter, unlike the other numeric fields, which send
                // 0.
                primParam[161].Value = null;

                //Selling Price
                primParam[162] = new OracleParameter("p_selling_price", OracleDbType.Double);
                primParam[162].Value = 0;

                //Transfer Cost
                primParam[163] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                primParam[163].Value = 0;

                //PO Cost
                primParam[164] = new OracleParameter("p_po_cost", OracleDbType.Double);
                primParam[164].Value = 0;

                //Freight Cost
                primParam[165] = new OracleParameter("p_freight_cost", OracleDbType.Double);
                primParam[165].Value = 0;

                //Disc Pct
                primParam[166] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                primParam[166].Value = 0;

                //Disc Methods
                primParam[167] = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                primParam[167].Value = null;

                //Barcode
                primParam[168] = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                primParam[168].Value = null;

                //DPA No
                primParam[169] = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                primParam[169].Value = null;

                //DPA Price
                primParam[170] = new OracleParameter("p_dpa_price", OracleDbType.Double);
                primParam[170].Value = 0;

                //S No
                primParam[171] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                primParam[171].Value = null;

                //Cost Center
                primParam[172] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                primParam[172].Value = null;

                //Module Name
                primParam[173] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                primParam[173].Value = "SALES";

                //Update ID
                primParam[174] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                primParam[174].Value = "Y";

                //Row ID
                primParam[175] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                primParam[175].Value = null;

                //Commit?
                primParam[176] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                primParam[176].Value = "N";

                //Error Code
                primParam[177] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // All three error parameters are output only in this builder, whereas the header
                // builder sends the message and details both ways.
                primParam[177].Direction = ParameterDirection.Output;
                primParam[177].Value = stringErrorCode;

                //Error Msg.
                primParam[178] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                primParam[178].Direction = ParameterDirection.Output;
                primParam[178].Value = stringErrorMsg;

                //Error Details
                primParam[179] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                primParam[179].Direction = ParameterDirection.Output;
                primParam[179].Value = stringErrorDetails;

                //DML Indicator
                primParam[180] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Item rows are always sent with the fixed indicator "I".
                primParam[180].Value = "I";

                //PK
                primParam[181] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                primParam[181].Direction = ParameterDirection.Output;
                primParam[181].Value = stringPrimaryID;

                // As in the header, the return-value parameter occupies slot 0 ahead of the
                // inputs.
                primParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                primParam[0].Direction = ParameterDirection.ReturnValue;

                // Reset to SUCCESS because the last out assignment came from the trans date
                // conversion at slot 132.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return primParam;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PBL0141A1_WebOrdersListsR1V1
        /// </summary>
        /// <param name="stringBetrnt_id"></param>
        /// <param name="stringExpression"></param>
        /// <param name="stringOrderBy"></param>
        /// <param name="stringInfo"></param>
        /// <param name="intRecordFrom"></param>
        /// <param name="intRecordTo"></param>
        /// <param name="intTotal"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet PBL0141A1_WebOrdersListsR1V1(string stringBetrnt_id, string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {

            //Variable Declaration
            OracleParameter[] collectionOParams;
            // intTotal is assigned before the try, so the out value is set on every return. It
            // stays 0 on any failure.
            intTotal = 0;
            DataSet objDataset;

            try
            {   //Initializing the Objects
                // Replaced below by the DataSet that GetDataAdapter returns.
                objDataset = new DataSet();

                //Initializing the Object
                collectionOParams = new OracleParameter[9];

                // Command text and type are stored on the shared manager rather than passed as
                // arguments, so they must be set before GetDataAdapter runs. They stay on the
                // manager after this call.
                objODBManager._stringCommand = "PBL0141A1.get_web_order_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                //BE ID
                collectionOParams[0] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                collectionOParams[0].Value = stringInfo[1];

                //p_nature
                collectionOParams[1] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                collectionOParams[1].Value = stringBetrnt_id;

                //From Record No.
                collectionOParams[2] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed as given; this method does not check that
                // intRecordFrom is at most intRecordTo.
                collectionOParams[2].Value = intRecordFrom;

                //To Record No.
                collectionOParams[3] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                collectionOParams[3].Value = intRecordTo;

                //Condition
                collectionOParams[4] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by strings go to the procedure as plain input values,
                // with no changes made here.
                collectionOParams[4].Value = stringExpression;

                //Order by
                collectionOParams[5] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                collectionOParams[5].Value = stringOrderBy;

                //Count
                collectionOParams[6] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is output only, so the 0 assigned below is not sent. The count comes
                // back in this parameter after the call.
                collectionOParams[6].Direction = ParameterDirection.Output;
                collectionOParams[6].Value = intTotal;

                //Cursor
                collectionOParams[7] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor carries no value in. GetDataAdapter reads it after the call.
                collectionOParams[7].Direction = ParameterDirection.Output;

                //To Pass Error
                collectionOParams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                collectionOParams[8].Direction = ParameterDirection.InputOutput;
                collectionOParams[8].Value = stringErrorMsg;

                // Unlike the save methods, this method neither opens nor disposes the connection
                // itself.
                objDataset = objODBManager.GetDataAdapter(collectionOParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The total is read back from the output parameter. TryParse leaves intTotal at 0
                // when the text is not an integer. Example: an output of 250 gives intTotal 250.
                int.TryParse(collectionOParams[6].Value.ToString(), out intTotal);

                collectionOParams = null;
                // The finally sets objDataset to null only after this return value has been taken,
                // so the caller still receives the DataSet.
                return objDataset;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                //Nullify
                objDataset = null;
            }
        }

        /// <summary>
        /// PBL0141A1_WebOrdersLastRecordR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringBetrnt_id"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>DataSet</returns>
        public DataSet PBL0141A1_WebOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initializing the Object
            DataSet objDataset = new DataSet();
            // Same pattern as the list method: command set on the manager, parameters built, then
            // GetDataAdapter. It has no connection handling of its own.
            try
            {
                #region Oracle Parameters Declaration

                // The command text is shared with PBL0141A1_WebOrdersLastRecordR2V1, which passes
                // one more cursor.
                objODBManager._stringCommand = "PBL0141A1.get_web_order_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slots 0 to 9: the return value first, then three inputs, two cursors, the module
                // name and three error parameters.
                OracleParameter[] aryOParams = new OracleParameter[10];

                //Bank Code
                aryOParams[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2, 950);
                // These three inputs carry a size of 950. The R2V1 lookup builds the same inputs
                // without a size.
                aryOParams[1].Direction = ParameterDirection.Input;
                aryOParams[1].Value = stringInfo[1];

                //Transaction ID
                aryOParams[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, 950);
                aryOParams[2].Direction = ParameterDirection.Input;
                aryOParams[2].Value = stringID;

                //Transaction Type
                aryOParams[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2, 950);
                aryOParams[3].Direction = ParameterDirection.Input;
                aryOParams[3].Value = stringBetrnt_id;

                //Cursor
                aryOParams[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // Two output cursors are requested here; the R2V1 lookup adds a third, p_cursor_2.
                aryOParams[4].Direction = ParameterDirection.Output;

                //Cursor
                aryOParams[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                aryOParams[5].Direction = ParameterDirection.Output;

                //Module Name
                aryOParams[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                aryOParams[6].Value = "SALES";

                //Error Code
                aryOParams[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // Here the error code is input-output, unlike the output-only code in the save
                // builders.
                aryOParams[7].Direction = ParameterDirection.InputOutput;
                aryOParams[7].Value = stringErrorCode;

                //Error Msg.
                aryOParams[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                aryOParams[8].Direction = ParameterDirection.InputOutput;
                aryOParams[8].Value = stringErrorMsg;

                //Error Details
                aryOParams[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                aryOParams[9].Direction = ParameterDirection.InputOutput;
                aryOParams[9].Value = stringErrorDetails;

                // Slot 0 is filled last so that the return value leads the list, as in the
                // builders.
                aryOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                aryOParams[0].Direction = ParameterDirection.ReturnValue;


                #endregion

                #region Get DataSet
                // A status other than SUCCESS returns null; the out values then hold what
                // GetDataAdapter reported.
                objDataset = objODBManager.GetDataAdapter(aryOParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                #endregion

                aryOParams = null;
                // As in the list method, the finally clears only the local variable after this
                // value has been returned.
                return objDataset;
            }


            catch (Exception excep)
            {
                objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                excep = null;
                return null;
            }
            finally
            {
                //Nullify
                objDataset = null;
            }
        }

        /// <summary>
        /// PKLO0504B4_ProcessWebOrderR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringReturnID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>string</returns>
        public string PKLO0504B4_ProcessWebOrderR1V1(string stringID,
                                        string[] stringInfo,
                                        out string stringReturnID,
                                        out string stringStatus,
                                        out string[] stringOutputResult)
        {
            // The output array is assigned before the try so that the out value has a value even
            // before OpenConnection replaces it.
            stringOutputResult = new string[3];
            OracleTransaction objOTrans;
            OracleParameter[] aryOParams;
            DataSet objDS = new DataSet();
            // stringReturnID starts empty and stays empty on every failure path, and also on
            // success when no usable ID comes back.
            stringReturnID = string.Empty;

            try
            {
                //Open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Failures here return null, not the status text, unlike
                // PBL0141_WebOrdersManipulationR1V1. Callers must read stringStatus for the
                // reason.
                if (stringStatus != "SUCCESS")
                    return (null);

                //Begin Transaction
                objOTrans = objODBManager.objOraclConnection.BeginTransaction();

                // Set after the transaction begins and before ConfirmData, which runs whatever
                // command the manager holds.
                objODBManager._stringCommand = "PKLO0504B4.process_web_order_to_so";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                #region Oracle Parameters Declaration

                //BE ID
                aryOParams = new OracleParameter[19];
                // Slots 0 to 18, with the return value in slot 0 as elsewhere.
                aryOParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                aryOParams[1].Value = stringInfo[1];

                //ID
                aryOParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // stringID names the web order to process. It is passed through without any check.
                aryOParams[2].Value = stringID;



                //GW Status
                aryOParams[3] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                aryOParams[3].Value = "UNSEND";

                //Data Source
                aryOParams[4] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                aryOParams[4].Value = "APPLICATION";

                //Audit Trial
                aryOParams[5] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // stringInfo[3] feeds both created_at and modified_at, and stringInfo[2] feeds
                // both created_by and modified_by.
                aryOParams[5].Value = stringInfo[3];

                aryOParams[6] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                aryOParams[6].Value = stringInfo[2];

                aryOParams[7] = new OracleParameter("g_created_on", OracleDbType.Date);
                // The created and modified times are each converted separately from their own
                // DateTime.Now call. A failed conversion returns null before ConfirmData.
                aryOParams[7].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return (null);

                aryOParams[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                aryOParams[8].Value = stringInfo[3];

                aryOParams[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                aryOParams[9].Value = stringInfo[2];

                aryOParams[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                aryOParams[10].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return (null);


                //Module Name
                aryOParams[11] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                aryOParams[11].Value = "SALES";

                //Update ID
                aryOParams[12] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                aryOParams[12].Value = "Y";

                //Row ID
                aryOParams[13] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                aryOParams[13].Value = null;

                //Commit?
                aryOParams[14] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // As in the builders, p_commit is "N"; the Commit below is what commits.
                aryOParams[14].Value = "N";


                //Return ID
                aryOParams[15] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                // Output only, with room for 950 characters. The empty string assigned here is not
                // sent in.
                aryOParams[15].Direction = ParameterDirection.Output;
                aryOParams[15].Value = stringReturnID;

                //Error Code
                aryOParams[16] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                aryOParams[16].Direction = ParameterDirection.InputOutput;
                aryOParams[16].Value = stringErrorCode;

                //Error Msg.
                aryOParams[17] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                aryOParams[17].Direction = ParameterDirection.InputOutput;
                aryOParams[17].Value = stringErrorMsg;

                //Error Details
                aryOParams[18] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                aryOParams[18].Direction = ParameterDirection.InputOutput;
                aryOParams[18].Value = stringErrorDetails;


                aryOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                aryOParams[0].Direction = ParameterDirection.ReturnValue;


                #endregion

                #region Confirm Data
                // Unlike SaveData in the manipulation methods, ConfirmData is handed the array
                // directly.
                objODBManager.ConfirmData(aryOParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return (null);
                #endregion

                // Commit happens before the returned ID is read, so the ID is taken from the
                // parameter after the transaction has finished.
                objOTrans.Commit();

                // The ID is copied only when the output holds something that is neither null nor
                // the text "null". Otherwise stringReturnID stays empty, even with a SUCCESS
                // status. Example: an output of X7 gives stringReturnID X7.
                if (stringStatus == "SUCCESS" && aryOParams[15].Value != null && aryOParams[15].Value.ToString() != "null")
                    stringReturnID = aryOParams[15].Value.ToString();

                // On success this is the SUCCESS from ConfirmData.
                return stringStatus;

            }

            catch (NullReferenceException simpleNullExcep)
            {
                // C# requires this more specific catch to come before the general Exception catch.
                // Both handle the exception the same way and return null.
                objCommonFunction.Exception(stringInfo, simpleNullExcep, out stringStatus, out stringOutputResult);
                simpleNullExcep = null;
                return null;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                //Nullify variables
                objOTrans = null;
                // Runs on every exit, including the early null returns, so the connection opened
                // above is always disposed.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PWB0102_InsertUpdateWebOrderR1V1
        /// </summary>
        /// <param name="objDataTable"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringOrderID"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>string</returns>
        public string PWB0102_InsertUpdateWebOrderR1V1(DataTable objDataTable, string[] stringInfo, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection nvCollection = new NameValueCollection();
            string stringResult = string.Empty;
            // Assigned before the try so that the out value exists on every path.
            stringOutputResult = new string[3];
            // Stays empty unless some row's procedure call returns a usable ID.
            stringOrderID = string.Empty;

            try
            {
                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failure to open returns the status text; failures later in the loop mostly
                // return null.
                if (stringStatus != "SUCCESS")
                    return (stringStatus);

                //Begin Transaction
                OracleTransaction objOTrans = objODBManager.objOraclConnection.BeginTransaction();
                // An empty table skips the loop, commits nothing sent, and returns the SUCCESS
                // from OpenConnection with an empty stringOrderID.
                if (objDataTable.Rows.Count > 0)
                {
                    for (int intDataRow = 0; intDataRow < objDataTable.Rows.Count; intDataRow++)
                    {
                        // Rows are processed in table order, one procedure call per row, all on
                        // the same transaction.
                        DataRow objDRow = objDataTable.Rows[intDataRow];
                        // The builder also sets the manager's command text, so it has to run
                        // before ConfirmData. A failed build returns null rather than the status.
                        objODBManager.OraclParameters = PWB0102A0_InsertUpdateWebOrderR1V1(objDRow, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return null;

                        // The same array stored on OraclParameters is passed in, so slot 19 below
                        // is read from the array this call used.
                        stringResult = objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return (stringStatus);

                        // OraclParameters is cast back to an OracleParameter array to read slot
                        // 19, p_ret_id. Each row whose output is neither null nor the text "null"
                        // replaces stringOrderID, so the last such row wins. Example: outputs A,
                        // "null", C give C; outputs A, "null" give A.
                        if (((OracleParameter[])objODBManager.OraclParameters)[19].Value != null && ((OracleParameter[])objODBManager.OraclParameters)[19].Value.ToString() != "null")
                            stringOrderID = ((OracleParameter[])objODBManager.OraclParameters)[19].Value.ToString();
                    }
                }
                //Commit
                objOTrans.Commit();

                // The status here is the SUCCESS from the last ConfirmData call.
                return stringStatus;

            }

            catch (InvalidOperationException simpleInvExcep)
            {
                // The more specific InvalidOperationException catch must come before the general
                // one. Both return null after clsCommonFunction.Exception fills the out values.
                objCommonFunction.Exception(stringInfo, simpleInvExcep, out stringStatus, out stringOutputResult);
                simpleInvExcep = null;
                return null;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                stringResult = null;
                // Disposes the connection on every exit, including the early returns inside the
                // loop.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PWB0102A0_InsertUpdateWebOrderR1V1
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>OracleParameter[]</returns>
        public OracleParameter[] PWB0102A0_InsertUpdateWebOrderR1V1(DataRow objDataRow, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Sets the command on the shared manager as a side effect of building. The command
                // type is not touched, so it stays whatever the manager already holds.
                objODBManager._stringCommand = "PWB0102A0.insert_update_web_orders";

                // Slots 0 to 19. The return value is in slot 0, and p_ret_id in slot 19 is the one
                // the caller reads back.
                OracleParameter[] aryOParams = new OracleParameter[20];

                //Branch Code
                aryOParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                aryOParams[1].Value = stringInfo[1];

                //Order Id
                aryOParams[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // The order and detail IDs come from the row's upper-case column names. Other
                // columns in this builder are read in lower case.
                aryOParams[2].Value = objDataRow["ORD_ID"].ToString();

                //Order Id Detail
                aryOParams[3] = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                aryOParams[3].Value = objDataRow["ORDI_ID"].ToString();

                //Bank Code
                aryOParams[4] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                aryOParams[4].Value = objDataRow["becus_id"].ToString();

                //Item Code
                aryOParams[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                aryOParams[5].Value = objDataRow["bei_id"].ToString();

                //Color Id
                aryOParams[6] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                aryOParams[6].Value = objDataRow["color_id"].ToString();

                //Qty
                aryOParams[7] = new OracleParameter("p_qty", OracleDbType.Double);
                // A DBNull or empty qty has length 0 and sends 0. Otherwise the text is parsed
                // with the current culture, and text that is not a number throws into the catch.
                if (objDataRow["qty"].ToString().Length > 0)
                    aryOParams[7].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                else
                    aryOParams[7].Value = 0;
                
                //Created Data Source
                aryOParams[8] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                aryOParams[8].Value = "APPLICATION";

                //Created At
                aryOParams[9] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // Same stringInfo elements for the audit values as in the process methods: [3] for
                // the at fields, [2] for the by fields.
                aryOParams[9].Value = stringInfo[3];

                //Created By
                aryOParams[10] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                aryOParams[10].Value = stringInfo[2];

                //Created On
                aryOParams[11] = new OracleParameter("g_created_on", OracleDbType.Date);
                // Each audit date is the current time, converted on its own. Either conversion
                // failing ends the build with null.
                aryOParams[11].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //Modified At
                aryOParams[12] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                aryOParams[12].Value = stringInfo[3];

                //Modified By
                aryOParams[13] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                aryOParams[13].Value = stringInfo[2];

                //Modified On
                aryOParams[14] = new OracleParameter("g_modified_on", OracleDbType.Date);
                aryOParams[14].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                // No explicit SUCCESS is set on the way out, so the status the caller sees is the
                // one from this second conversion, already checked to be SUCCESS.
                if (stringStatus != "SUCCESS")
                    return null;

                //Error Code
                aryOParams[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                aryOParams[15].Direction = ParameterDirection.InputOutput;
                aryOParams[15].Value = stringErrorCode;

                //Error Msg
                aryOParams[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                aryOParams[16].Direction = ParameterDirection.InputOutput;
                aryOParams[16].Value = stringErrorMsg;

                //Error Details
                aryOParams[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                aryOParams[17].Direction = ParameterDirection.InputOutput;
                aryOParams[17].Value = stringErrorDetails;

                //DML Indicator
                aryOParams[18] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Taken from the row, whereas the other builders fix the indicator at "I".
                aryOParams[18].Value = objDataRow["dml_indicator"].ToString();

                //PK
                aryOParams[19] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                // Input-output with no value assigned, so nothing from an earlier row is sent in.
                // The caller reads it after ConfirmData.
                aryOParams[19].Direction = ParameterDirection.InputOutput;

                aryOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                aryOParams[0].Direction = ParameterDirection.ReturnValue;

                // The returned array becomes the manager's OraclParameters in the caller.
                return aryOParams;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// PWPL0101A1_WebOrderLogDeleteR1V1
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>string</returns>
        public string PWPL0101A1_WebOrderLogDeleteR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned inside the try and cleared in the finally.
            OracleParameter[] collectionOParams;
            try
            {
                //Initializing the parameters
                objODBManager._stringCommand = "PWPL0101A1.WEB_ORDER_LOG_DELETE";
                // Command text and type are set on the shared manager before SaveData, which
                // receives only the array.
                objODBManager._objCommandType = CommandType.StoredProcedure;

                #region Define Parameters

                //Initializing Parameter
                collectionOParams = new OracleParameter[5];

                // The BE ID is the only input. The remaining slots are the error parameters and
                // the return value.
                collectionOParams[1] = new OracleParameter("p_be_Id", OracleDbType.Varchar2);
                collectionOParams[1].Value = stringInfo[1];

                collectionOParams[2] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                collectionOParams[2].Direction = ParameterDirection.InputOutput;
                collectionOParams[2].Value = stringErrorCode;

                //Error Msg
                collectionOParams[3] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                collectionOParams[3].Direction = ParameterDirection.InputOutput;
                collectionOParams[3].Value = stringErrorMsg;

                //Error Details
                collectionOParams[4] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                collectionOParams[4].Direction = ParameterDirection.InputOutput;
                collectionOParams[4].Value = stringErrorDetails;

                //Return Value
                collectionOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                collectionOParams[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                #region Save Data

                // This SaveData overload takes the array directly. Its result text is what the
                // method returns when the status is SUCCESS.
                string stringCommandResult = objODBManager.SaveData(collectionOParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                #endregion

                // Returns the SaveData result text, not the status string, unlike the cancel
                // method.
                return stringCommandResult;
            }

            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                //Nullify the local variables
                collectionOParams = null;

                //Close and Dispose connection
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// PKMI0207A0_CancelWebOrderR1V1
        /// </summary>
        /// <param name="stringID"></param>
        /// <param name="stringInfo"></param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns>string</returns>
        public string PKMI0207A0_CancelWebOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // Only the command text is set; the command type stays whatever the manager holds
                // from construction or an earlier call.
                objODBManager._stringCommand = "PKEN0104A0.cancel_web_order";

                // Slots 0 to 7, all inputs or error parameters. Unlike the other methods, there is
                // no return-value slot, and p_be_id sits at slot 0.
                OracleParameter[] aryOParams = new OracleParameter[8];

                //Branch Code
                aryOParams[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                aryOParams[0].Value = stringInfo[1];

                //Order ID
                aryOParams[1] = new OracleParameter("p_id", OracleDbType.Varchar2);
                aryOParams[1].Value = stringID;

                aryOParams[2] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                aryOParams[2].Value = stringInfo[3];

                aryOParams[3] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                aryOParams[3].Value = stringInfo[2];

                aryOParams[4] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // Only the modified time is sent; no created values are built here.
                aryOParams[4].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                //Error Code
                aryOParams[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                aryOParams[5].Direction = ParameterDirection.InputOutput;
                aryOParams[5].Value = stringErrorCode;

                //Error Msg
                aryOParams[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                aryOParams[6].Direction = ParameterDirection.InputOutput;
                aryOParams[6].Value = stringErrorMsg;

                //Error Details
                aryOParams[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                aryOParams[7].Direction = ParameterDirection.InputOutput;
                aryOParams[7].Value = stringErrorDetails;

                #region Save Data

                // The SaveData result text is discarded; only the status decides what is returned.
                objODBManager.SaveData(aryOParams, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                #endregion

                // Returns the status text on success and null on failure, with no connection
                // opened or disposed here.
                return stringStatus;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Follows the same flow as PBL0141_WebOrdersManipulationR1V1, with one addition: rows of
        /// table 2 are saved as cost-centre rows through PBL0141A4_WebOrderCostCenterR1V1. It also
        /// has no header flag in its loop conditions. Tables beyond index 2 are read but not saved.
        /// </summary>
        public string PBL0141_WebOrdersManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Variable Declaration
            NameValueCollection nvCollection = new NameValueCollection();
            // These locals are cleared in the finally and play no part in the result.
            string stringResult;
            string stringID = string.Empty;
            string stringCommandText;
            string stringCommandResult = string.Empty;

            //Initialize the Output Parameter before the Status check for avoiding CS0177
            stringOutputResult = new string[3];

            //Condition to Check if the Dataset is Copied or not
            bool bClearDataset = false;

            // Begun on the manager's connection after OpenConnection succeeds and committed once,
            // after all three table kinds are saved.
            OracleTransaction objOTrans;

            DataRow objDRow;

            DataSet objDSConfirmDup = null;

            //Variable Declaration to declare number of Parameters for Confirm Duplicate
            DataRow[] objConfirmDuplicateRows = new DataRow[5];

            try
            {
                //Merge
                objDatasetDefault.Merge(objDataSet);

                //open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // As in R1V1, a failure to open returns the status text rather than null.
                if (stringStatus != "SUCCESS")
                    return (stringStatus);

                //Begin Transaction
                objOTrans = objODBManager.objOraclConnection.BeginTransaction();



                //Datatables
                for (int intTable = 0; intTable < objDatasetDefault.Tables.Count; intTable++)
                {
                    // Only non-empty tables are walked, in index order, so all headers are saved
                    // before any item or cost-centre row.
                    if (objDatasetDefault.Tables[intTable].Rows.Count > 0)
                    {
                        //DataRows
                        for (int intDataRow = 0; intDataRow < objDatasetDefault.Tables[intTable].Rows.Count; intDataRow++)
                        {
                            // Rows come from objDatasetDefault after the merge, so the
                            // transaction_id writes below change the caller's DataSet.
                            objDRow = objDatasetDefault.Tables[intTable].Rows[intDataRow];
                            switch (intTable)
                            {
                                case 0:
                                    // The header build and save work as in R1V1: the array goes
                                    // through OraclParameters and the key comes back in
                                    // stringPrimaryID.
                                    objODBManager.OraclParameters = PBL0141A0_WebOrders(objDRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return (stringStatus);

                                    stringCommandResult = objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return (stringStatus);

                                    // The last saved header's key is what every item and
                                    // cost-centre row receives.
                                    stringID = stringPrimaryID;

                                    break;

                                case 1:
                                    // Links the item to the last header before building, since the
                                    // item builder reads transaction_id.
                                    objDRow["transaction_id"] = stringID;
                                    objODBManager.OraclParameters = PBL0141A2_WebOrderItemR1V1(objDRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return (stringStatus);

                                    // Item saves use the overload without a key output, so
                                    // stringPrimaryID still holds the header key.
                                    stringCommandResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                    {
                                        return (stringStatus);

                                    }
                                        
                                    break;
                                    
                         
                                case 2:
                                    // Cost-centre rows receive the same header key as the items.
                                    // PBL0141A4_WebOrderCostCenterR1V1 reads it for p_ord_id.
                                    objDRow["transaction_id"] = stringID; 
                                    // The builder returns its command text, which the save below
                                    // runs.
                                    objODBManager.OraclParameters = PBL0141A4_WebOrderCostCenterR1V1(objDRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return (stringStatus);

                                    // Both the status and the returned result text are checked for
                                    // cost-centre rows. Header and item saves check only the
                                    // status.
                                    stringCommandResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return (stringStatus);

                                        
                                    // A cost-centre save whose result text is anything but
                                    // SUCCESS stops all later rows and tables. The method
                                    // returns that result text as the status before Commit,
                                    // so nothing saved up to that point is committed.
                                    if (stringCommandResult != "SUCCESS")
                                    {
                                        stringStatus = stringCommandResult;
                                        return (stringStatus);
                                    }
                                    break;

                            }

                        }
                    }
                }

                //Commit
                objOTrans.Commit();

                // As in R1V1, the output becomes a single element holding the last header key, or
                // whatever stringPrimaryID held before if no header row was saved.
                string[] str = new string[1];

                str[0] = stringPrimaryID;

                stringOutputResult = str;
                // Returns the status of the last save, or the SUCCESS from OpenConnection when
                // nothing was saved.
                return stringStatus;
            }
           
            catch (Exception e)
            {
                // Exceptions become a null return, with the out values set by
                // clsCommonFunction.Exception.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                //Close and Dispose connection
                objODBManager.DisposeConnection(stringInfo);

                //Nullify the variables
                nvCollection = null;
                stringResult = null;
                stringCommandText = null;
                objOTrans = null;
                objDRow = null;
                objDSConfirmDup = null;
            }
        }
         /// <summary>
         /// Builds the positional array for one cost-centre row. The caller must already have
         /// written the header key into transaction_id, because p_ord_id is read from that column.
         /// </summary>
         public OracleParameter[] PBL0141A4_WebOrderCostCenterR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The lower-case command text is returned for the caller's SaveData; it is set before
            // the try so the out value exists on every path.
            stringCommandText = "pbl0141a4.web_order_cost_centers";
            try
            {    //Oracle Parameter
                // Slots 0 to 75, with gaps at 29–57 and 61–66 left to ReferenceFieldInfoNULL29 and
                // AuditTrialInfo2.
                OracleParameter[] primParam = new OracleParameter[76];

                //BE ID
                primParam[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                primParam[1].Value = stringInfo[1];

                //Trans id
                primParam[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // Holds the header key that PBL0141_WebOrdersManipulationR2V1 wrote into the row.
                primParam[2].Value = objDataRow["transaction_id"].ToString();

                //Cost Center Detail id
                primParam[3] = new OracleParameter("p_ordcc_id", OracleDbType.Varchar2);
                primParam[3].Value = null;

                //COST CENTER
                primParam[4] = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                // Upper-cased but not trimmed.
                primParam[4].Value = objDataRow["cost_center"].ToString().ToUpper();

                //Bank
                primParam[5] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                primParam[5].Value = null;

                //TRANSACTION DATE
                primParam[6] = new OracleParameter("p_trans_date", OracleDbType.Date);
                primParam[6].Value = null;

                //DISABLED FLAG
                primParam[7] = new OracleParameter("p_disabled_flag", OracleDbType.Varchar2);
                primParam[7].Value = "N";

                //BUDGET TYPE
                primParam[8] = new OracleParameter("p_budget_type", OracleDbType.Varchar2);
                primParam[8].Value = null;

                //USED BUDGET
                primParam[9] = new OracleParameter("p_used_budget", OracleDbType.Double);
                primParam[9].Value = 0;

                //AVAILABLE BUDGET
                primParam[10] = new OracleParameter("p_available_budget", OracleDbType.Double);
                primParam[10].Value = 0;

                //BUDGET RESET DATE
                primParam[11] = new OracleParameter("p_budget_reset_date", OracleDbType.Date);
                primParam[11].Value = null;

                //BUDGET RESET PERIOD
                primParam[12] = new OracleParameter("p_budget_reset_period", OracleDbType.Varchar2);
                primParam[12].Value = null;

                //START DATE
                primParam[13] = new OracleParameter("p_start_date", OracleDbType.Date);
                primParam[13].Value =null;

                //END DATE
                primParam[14] = new OracleParameter("p_end_date", OracleDbType.Date);
                primParam[14].Value = null;

                //BUDGET AMOUNT
                primParam[15] = new OracleParameter("p_budget_amount", OracleDbType.Double);
                primParam[15].Value = 0;

                //TRANSACTION STATUS
                primParam[16] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                primParam[16].Value = null;

                //PROCESS STATUS
                primParam[17] = new OracleParameter("p_process_status", OracleDbType.Varchar2);
                primParam[17].Value = null;

                //REMARKS
                primParam[18] =new OracleParameter("p_remarks", OracleDbType.Varchar2);
                primParam[18].Value =null;

                //Disc amt.
                primParam[19] = new OracleParameter("p_disc_amt", OracleDbType.Double);
                primParam[19].Value = 0;

                //Disc pct
                primParam[20] = new OracleParameter("p_disc_pct", OracleDbType.Double);
                primParam[20].Value = 0;

                //Gross amt.
                primParam[21] = new OracleParameter("p_gross_amt", OracleDbType.Double);
                // A DBNull or empty gross_amt has length 0 and sends 0. Example: "120.5" sends
                // 120.5 where the period is the decimal separator. Text that is not a number
                // throws into the catch.
                if (objDataRow["gross_amt"].ToString().Length > 0)
                    primParam[21].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                else
                    primParam[21].Value = 0;

                //Local amt.
                primParam[22] = new OracleParameter("p_local_amt", OracleDbType.Double);
                primParam[22].Value = 0;

                //Net amt.
                primParam[23] = new OracleParameter("p_net_amt", OracleDbType.Double);
                primParam[23].Value = 0;
                
                //Other discount amt.
                primParam[24] = new OracleParameter("p_other_disc_amt", OracleDbType.Double);
                primParam[24].Value = 0;

                //Taxable amt.
                primParam[25] = new OracleParameter("p_taxable_amt", OracleDbType.Double);
                primParam[25].Value = 0;

                //Tax amt.
                primParam[26] = new OracleParameter("p_tax_amt", OracleDbType.Double);
                primParam[26].Value = 0;

                //Total amt
                primParam[27] = new OracleParameter("p_total_amt", OracleDbType.Double);
                primParam[27].Value = 0;

                //Percentage
                primParam[28] = new OracleParameter("p_percentage", OracleDbType.Double);
                // Parsed the same way as gross_amt. These are the only two numbers this builder
                // reads from the row.
                if (objDataRow["percentage"].ToString().Length > 0)
                    primParam[28].Value = Convert.ToDouble(objDataRow["percentage"].ToString());
                else
                    primParam[28].Value = 0;

                //Reference Fields
                objCommonFunction.ReferenceFieldInfoNULL29(29, objDataRow, stringInfo, primParam, out stringStatus, out stringOutputResult);
                // ReferenceFieldInfoNULL29 is given 29 and this method resumes at 58, so slots 29
                // to 57 are the helper's. A failed status ends the build.
                if (stringStatus != "SUCCESS")
                    return null;


                //p_delmark
                primParam[58] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Same three fixed flag values as the header and item builders.
                primParam[58].Value = "N";

                //gw_status 
                primParam[59] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                primParam[59].Value = "UNSEND";

                //data_source 
                primParam[60] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                primParam[60].Value = "APPLICATION";

                //Audit Trial
                objCommonFunction.AuditTrialInfo2(61, stringInfo, primParam, out stringStatus, out stringOutputResult);
                // AuditTrialInfo2 starts at 61 and the next slot created here is 67, the same
                // six-slot gap as in the other builders.
                if (stringStatus != "SUCCESS")
                    return null;


                //Module Name
                primParam[67] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                primParam[67].Value = "SALES";

                //Update ID
                primParam[68] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                primParam[68].Value = "Y";

                //Row ID
                primParam[69] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                primParam[69].Value = null;

                //Commit?
                primParam[70] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                primParam[70].Value = "N";

                //Error Code
                primParam[71] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                primParam[71].Direction = ParameterDirection.InputOutput;
                primParam[71].Value = stringErrorCode;

                //Error Msg.
                primParam[72] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                primParam[72].Direction = ParameterDirection.InputOutput;
                primParam[72].Value = stringErrorMsg;

                //Error Details
                primParam[73] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                // Error details are output only here, while the code and the message are sent both
                // ways.
                primParam[73].Direction = ParameterDirection.Output;
                primParam[73].Value = stringErrorDetails;

                //DML Indicator
                primParam[74] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Cost-centre rows are always sent with the fixed indicator "I".
                primParam[74].Value = "I";

                //PK
                primParam[75] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                primParam[75].Direction = ParameterDirection.Output;
                primParam[75].Value = stringPrimaryID;

                // The return value occupies slot 0 ahead of the inputs, as in the other builders.
                primParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                primParam[0].Direction = ParameterDirection.ReturnValue;
                
                // Reset to SUCCESS because the last out assignment came from AuditTrialInfo2.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return primParam;
            }

            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
            }

        }
         /// <summary>
         /// Same lookup as PBL0141A1_WebOrdersLastRecordR1V1, with a third output cursor,
         /// p_cursor_2. Its input parameters are built without a size.
         /// </summary>
         public DataSet PBL0141A1_WebOrdersLastRecordR2V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
         {
             //Initializing the Object
             DataSet objDataset = new DataSet();
             try
             {
                 #region Oracle Parameters Declaration

                 objODBManager._stringCommand = "PBL0141A1.get_web_order_all";
                 objODBManager._objCommandType = CommandType.StoredProcedure;

                 // Slots 0 to 10; the extra cursor shifts the module name and error parameters up
                 // by one compared with R1V1.
                 OracleParameter[] aryOParams = new OracleParameter[11];

                 //Bank Code
                 aryOParams[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                 aryOParams[1].Value = stringInfo[1];

                 //Transaction ID
                 aryOParams[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                 aryOParams[2].Value = stringID;

                 //Transaction Type
                 aryOParams[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2);
                 aryOParams[3].Value = stringBetrnt_id;

                 //Cursor
                 aryOParams[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                 aryOParams[4].Direction = ParameterDirection.Output;

                 //Cursor
                 aryOParams[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                 aryOParams[5].Direction = ParameterDirection.Output;

                 //Cursor
                 
                 aryOParams[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                 // Output only; like the other two cursors, it carries no value in.
                 aryOParams[6].Direction = ParameterDirection.Output;
                 

                 //Module Name
                 aryOParams[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                 aryOParams[7].Value = "SALES";

                 //Error Code
                 aryOParams[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                 aryOParams[8].Direction = ParameterDirection.InputOutput;
                 aryOParams[8].Value = stringErrorCode;

                 //Error Msg.
                 aryOParams[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                 aryOParams[9].Direction = ParameterDirection.InputOutput;
                 aryOParams[9].Value = stringErrorMsg;

                 //Error Details
                 aryOParams[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                 aryOParams[10].Direction = ParameterDirection.InputOutput;
                 aryOParams[10].Value = stringErrorDetails;

                 aryOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                 aryOParams[0].Direction = ParameterDirection.ReturnValue;


                 #endregion

                 #region Get DataSet
                 // The manager's command text and type were set above. The connection is neither
                 // opened nor disposed by this method.
                 objDataset = objODBManager.GetDataAdapter(aryOParams, stringInfo, out stringStatus, out stringOutputResult);
                 if (stringStatus != "SUCCESS")
                     return null;
                 #endregion

                 aryOParams = null;
                 // The finally clears only the local variable, so the caller still receives this
                 // DataSet.
                 return objDataset;
             }


             catch (Exception excep)
             {
                 objCommonFunction.Exception(stringInfo, excep, out stringStatus, out stringOutputResult);
                 excep = null;
                 return null;
             }
             finally
             {
                 //Nullify
                 objDataset = null;
             }
         }
         /// <summary>
         /// Calls the same procedure as PKLO0504B4_ProcessWebOrderR1V1, with delivery details added
         /// as inputs at slots 3 to 11. Every later parameter therefore sits nine slots higher, and
         /// the return ID is read from slot 24.
         /// </summary>
         public string PKLO0504B4_ProcessWebOrderR2V1(string stringID,
                                        string stringDeliverTo,
                                        string stringContactPerson,
                                        string stringTelephone,
                                        string stringEmail,
                                        string stringAddress,
                                        string stringCountryLoc,
                                        string stringPostalCode,
                                        DateTime? objDatetTimeDeliveryDate, 
                                        string stringRemarks, 
                                        string[] stringInfo,
                                        out string stringReturnID,
                                        out string stringStatus,
                                        out string[] stringOutputResult)

         {
             // Assigned before the try so that the out value exists even if OpenConnection throws.
             stringOutputResult = new string[3];
             OracleTransaction objOTrans;
             OracleParameter[] aryOParams;
             DataSet objDS = new DataSet();
             // Stays empty on every failure, and on success when no usable ID comes back.
             stringReturnID = string.Empty;

             try
             {
                 //Open connection
                 objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                 // Like R1V1, a failure returns null and leaves the reason in stringStatus.
                 if (stringStatus != "SUCCESS")
                     return (null);

                 //Begin Transaction
                 objOTrans = objODBManager.objOraclConnection.BeginTransaction();

                 // Set on the shared manager after the transaction begins, so ConfirmData runs
                 // this procedure.
                 objODBManager._stringCommand = "PKLO0504B4.process_web_order_to_so";
                 objODBManager._objCommandType = CommandType.StoredProcedure;

                 #region Oracle Parameters Declaration

                 //BE ID
                 aryOParams = new OracleParameter[28];
                 // Slots 0 to 27. Slot 0 is the return value and slot 24 is the return ID.
                 aryOParams[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                 aryOParams[1].Value = stringInfo[1];

                 //ID
                 aryOParams[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                 aryOParams[2].Value = stringID;

                 aryOParams[3] = new OracleParameter("p_deliver_to", OracleDbType.Varchar2);
                 // The delivery values from slot 3 to slot 11 are passed as given, with no
                 // trimming, case change or empty check.
                 aryOParams[3].Value = stringDeliverTo;

                 aryOParams[4] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                 aryOParams[4].Value = stringContactPerson;

                 aryOParams[5] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                 aryOParams[5].Value = stringTelephone;

                 aryOParams[6] = new OracleParameter("p_email", OracleDbType.Varchar2);
                 aryOParams[6].Value = stringEmail;

                 aryOParams[7] = new OracleParameter("p_address", OracleDbType.Varchar2);
                 aryOParams[7].Value = stringAddress;

                 aryOParams[8] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                 // stringCountryLoc is sent under the parameter name p_becty_id.
                 aryOParams[8].Value = stringCountryLoc;

                 aryOParams[9] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                 aryOParams[9].Value = stringPostalCode;

                 aryOParams[10] = new OracleParameter("p_delivery_date", OracleDbType.Date);
                 // The nullable date is assigned directly, without ConvertToOracleDate. A null
                 // argument gives the parameter a null value.
                 aryOParams[10].Value = objDatetTimeDeliveryDate;

                 aryOParams[11] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                 aryOParams[11].Value = stringRemarks;


                 //GW Status
                 aryOParams[12] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                 aryOParams[12].Value = "UNSEND";

                 //Data Source
                 aryOParams[13] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                 aryOParams[13].Value = "APPLICATION";

                 //Audit Trial
                 aryOParams[14] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                 aryOParams[14].Value = stringInfo[3];

                 aryOParams[15] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                 aryOParams[15].Value = stringInfo[2];

                 aryOParams[16] = new OracleParameter("g_created_on", OracleDbType.Date);
                 // The created and modified times each come from their own DateTime.Now call, and
                 // either failed conversion returns null.
                 aryOParams[16].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                 if (stringStatus != "SUCCESS")
                     return (null);

                 aryOParams[17] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                 aryOParams[17].Value = stringInfo[3];

                 aryOParams[18] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                 aryOParams[18].Value = stringInfo[2];

                 aryOParams[19] = new OracleParameter("g_modified_on", OracleDbType.Date);
                 aryOParams[19].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                 if (stringStatus != "SUCCESS")
                     return (null);


                 //Module Name
                 aryOParams[20] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                 aryOParams[20].Value = "SALES";

                 //Update ID
                 aryOParams[21] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                 aryOParams[21].Value = "Y";

                 //Row ID
                 aryOParams[22] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                 aryOParams[22].Value = null;

                 //Commit?
                 aryOParams[23] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                 // As everywhere in this class, p_commit is "N" and the Commit below is what
                 // commits.
                 aryOParams[23].Value = "N";


                 //Return ID
                 aryOParams[24] = new OracleParameter("p_ret_id", OracleDbType.Varchar2, 950);
                 // Output only, 950 characters; the empty string assigned next is not sent in.
                 aryOParams[24].Direction = ParameterDirection.Output;
                 aryOParams[24].Value = stringReturnID;

                 //Error Code
                 aryOParams[25] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                 aryOParams[25].Direction = ParameterDirection.InputOutput;
                 aryOParams[25].Value = stringErrorCode;

                 //Error Msg.
                 aryOParams[26] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                 aryOParams[26].Direction = ParameterDirection.InputOutput;
                 aryOParams[26].Value = stringErrorMsg;

                 //Error Details
                 aryOParams[27] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                 aryOParams[27].Direction = ParameterDirection.InputOutput;
                 aryOParams[27].Value = stringErrorDetails;


                 aryOParams[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                 aryOParams[0].Direction = ParameterDirection.ReturnValue;


                 #endregion

                 #region Confirm Data
                 // ConfirmData receives the array directly. A status other than SUCCESS returns
                 // null before Commit.
                 objODBManager.ConfirmData(aryOParams, stringInfo, out stringStatus, out stringOutputResult);
                 if (stringStatus != "SUCCESS")
                     return (null);
                 #endregion

                 objOTrans.Commit();

                 // The ID is copied only when slot 24 holds something that is neither null nor the
                 // text "null", as in R1V1.
                 if (stringStatus == "SUCCESS" && aryOParams[24].Value != null && aryOParams[24].Value.ToString() != "null")
                     stringReturnID = aryOParams[24].Value.ToString();

                 return stringStatus;

             }

             catch (NullReferenceException simpleNullExcep)
             {
                 // This specific catch has to precede the general one; both return null after
                 // filling the out values.
                 objCommonFunction.Exception(stringInfo, simpleNullExcep, out stringStatus, out stringOutputResult);
                 simpleNullExcep = null;
                 return null;
             }
             catch (Exception exception)
             {
                 objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                 exception = null;
                 return null;
             }
             finally
             {
                 //Nullify variables
                 objOTrans = null;
                 // Disposes the connection on every exit, including the early null returns after
                 // OpenConnection succeeded.
                 objODBManager.DisposeConnection(stringInfo);
             }
         }


    }
}
