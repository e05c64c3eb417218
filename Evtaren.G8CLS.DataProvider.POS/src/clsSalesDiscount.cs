/*
 * Saves sales discount records, along with their shop and item rows, through Oracle stored
 * procedures, and reads them back either as a paged list or as one full record. The save method
 * walks the dataset's tables in order and asks one of three builder methods for an OracleParameter
 * array for each changed row. It hands that array to the shared database manager's SaveData. When
 * a header insert succeeds, the id returned in its output parameter is mapped from the row's own
 * sal_disc_id, and later inserted shop and item rows carrying that value are rewritten to the new
 * id before their parameters are built. The rows run inside one transaction, committed only after
 * every table has been processed, and the two read methods set the command name on the manager and
 * pass their parameter arrays to GetDataAdapter.
 */
using System;
using System.Data;
using System.Collections.Specialized;



using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;


namespace Evtaren.G8CLS.DataProvider.POS
{
    /// <summary>
    /// Instance fields outlive a single call: the manager, the helper and the primary id field are
    /// shared by every method, so two calls running at once on one instance would share them.
    /// </summary>
    public class clsSalesDiscount
    {
        /// <summary>
        /// Single manager used for opening the connection, starting the transaction, SaveData and
        /// GetDataAdapter; the save loop assigns each builder's array to its OraclParameters
        /// property before calling SaveData.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// Holds the p_id read back from the last successful header insert. It is not reset when a
        /// save starts, so the id a save returns can come from an earlier call on this instance, or
        /// be null if no insert has succeeded yet.
        /// </summary>
        private string stringPrimaryID;

        /// <summary>
        /// The three error fields are declared without initializers, so the error parameters they
        /// seed start as null.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Helper used for date conversion, for filling the shared reference and audit parameter
        /// blocks, and for turning a caught exception into a status and output array.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Both collaborators are created here, so every method can use them directly.
        /// </summary>
        public clsSalesDiscount()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Empty finalizer; the connection is released in the save method's finally block, not
        /// here.
        /// </summary>
        ~clsSalesDiscount()
        {
        }

        /// <summary>
        /// Saves a dataset whose table 0 holds header rows, table 1 shop rows and table 2 item
        /// rows, all inside one transaction on the manager's connection. It returns the final
        /// status string, or null after an exception; on success stringOutputResult holds a single
        /// element, the primary id field. Table order matters because child rows are processed
        /// after their header, so ids issued by header inserts can be substituted into them.
        /// </summary>
        public string PSL0940_SalesDiscountManipulationR1V1(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            NameValueCollection objNameValueCollection = new NameValueCollection();
            OracleTransaction objOracleTransaction;
            System.Data.DataRow objDataRow;
            string stringOriginalDocumentID = string.Empty;
            string stringCommandText;
            string stringActiveDocumentID = string.Empty;
            string stringDataStatus;
            bool flag = true;
            // Set after the first successful header insert in this call; child rows are looked up
            // in the id map only once it is true.
            bool iCreate = false;

            try
            {
                // The connection must be open before BeginTransaction is called on the manager's
                // connection object; a non-SUCCESS status returns here, before any transaction
                // exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Every builder passes p_commit as N, and the single Commit on this transaction
                // comes after all tables have been processed.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are visited by index, so index 0 must be the header table; rows in any
                // table at index 3 or higher are read but match no switch case and are not saved.
                for (int i = 0; i < objDataSet.Tables.Count; i++)
                {
                    if (objDataSet.Tables[i].Rows.Count > 0 & flag)
                    {
                        for (int j = 0; j < objDataSet.Tables[i].Rows.Count; j++)
                        {
                            objDataRow = objDataSet.Tables[i].Rows[j];

                            // Rows with an empty dml_indicator are skipped, so unchanged rows can
                            // travel in the dataset without being saved; a DBNull indicator also
                            // converts to an empty string and is skipped.
                            if ((objDataRow["dml_indicator"].ToString() != "") && flag)
                            {

                                switch (i)
                                {
                                    // Header rows: build the parameter array for
                                    // PSL0940A0.sales_discounts and pass it to SaveData. A failure
                                    // status from either step returns at once, so the Commit below
                                    // is not reached, while the finally block still disposes the
                                    // connection.
                                    case 0:
                                        //Sales Discounts
                                        objODBManager.OraclParameters = PSL0940A0_SalesDiscountR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringDataStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Only inserts (indicator I) whose SaveData result is
                                        // SUCCESS yield a new id; updates and other indicators
                                        // keep their sal_disc_id and add nothing to the map.
                                        if (stringDataStatus == "SUCCESS" & objDataRow["dml_indicator"].ToString() == "I")
                                        {
                                            // Index 41 is the p_id Output parameter in the header
                                            // builder's 42-slot array, so moving that parameter in
                                            // the builder requires changing this index too.
                                            stringPrimaryID = objODBManager.OraclParameters[41].Value.ToString();
                                            objNameValueCollection.Add(objDataRow["sal_disc_id"].ToString(), stringPrimaryID);
                                            stringOriginalDocumentID = stringPrimaryID;
                                            flag = true;
                                            iCreate = true;
                                        }
                                        break;
                                    // Shop rows: an inserted shop whose sal_disc_id matches a
                                    // header's own id is rewritten to the id issued for that
                                    // header. Unmatched ids, and every row when no header was
                                    // inserted in this call, pass through as given.
                                    case 1:
                                        //Shops
                                        if (objDataRow["dml_indicator"].ToString() == "I" && iCreate == true)
                                        {
                                            stringActiveDocumentID = objDataRow["sal_disc_id"].ToString();
                                            // A null lookup means this call issued no id for that
                                            // value, for example when the row already carries a
                                            // stored id, so the row keeps it.
                                            if (objNameValueCollection[stringActiveDocumentID] != null)
                                                objDataRow["sal_disc_id"] = objNameValueCollection[stringActiveDocumentID];
                                        }

                                        // The rewrite above writes into the DataRow itself, so the
                                        // caller's dataset holds the new sal_disc_id after the
                                        // call.
                                        objODBManager.OraclParameters = PSL0940A2_SalesDiscountShops(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringDataStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    // Item rows follow the same id substitution as shop rows, then
                                    // go to PSL0940A4.sales_discount_items.
                                    case 2:
                                        //Items
                                        if (objDataRow["dml_indicator"].ToString() == "I" && iCreate == true)
                                        {
                                            stringActiveDocumentID = objDataRow["sal_disc_id"].ToString();
                                            if (objNameValueCollection[stringActiveDocumentID] != null)
                                                objDataRow["sal_disc_id"] = objNameValueCollection[stringActiveDocumentID];
                                        }
                                        objODBManager.OraclParameters = PSL0940A4_SalesDiscountItems(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        stringDataStatus = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // Reached only when every processed row returned SUCCESS from both its builder and
                // SaveData.
                objOracleTransaction.Commit();

                // On success the output array is replaced with one element, discarding whatever
                // SaveData last put there.
                stringOutputResult = new string[1];
                stringOutputResult[0] = stringPrimaryID;
                // The status returned is that of the last SaveData call, or of OpenConnection if
                // no row had a dml_indicator.
                return stringStatus;
            }

            catch (InvalidOperationException objException)
            {
                // Both catch blocks let the helper set the status and output array, then return
                // null rather than a status, so callers need to check the out status and not only
                // the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop, so the
                // connection is disposed whether or not Commit ran; clearing objDataSet only
                // clears the local parameter, not the caller's reference.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 42-slot parameter array for a header row and returns it with the procedure
        /// name in stringCommandText; it runs nothing itself. Array order is the order the
        /// parameters reach the manager, with slot 0 the return value, so inserting a parameter
        /// shifts every later index, including the 41 read by the save loop. Returns null with a
        /// status set on any failure.
        /// </summary>
        public OracleParameter[] PSL0940A0_SalesDiscountR1V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value is set even when building fails.
            stringCommandText = "PSL0940A0.sales_discounts";

            try
            {
                OracleParameter[] objOraclParameter = new OracleParameter[42];

                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The second element of stringInfo is bound as p_be_id here and in both read
                // methods; the shop and item builders bind it as p_pord_be_id.
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_sal_disc_id", OracleDbType.Varchar2);
                objOraclParameter[2].Value = objDataRow["sal_disc_id"].ToString();

                objOraclParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameter[3].Value = objDataRow["description"].ToString();

                objOraclParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date);
                // An empty or DBNull trans_date (DBNull converts to an empty string) binds a null
                // date; otherwise the helper converts the text, and a non-SUCCESS status abandons
                // the whole array. start_date and end_date below follow the same pattern.
                if (objDataRow["trans_date"].ToString() == "") objOraclParameter[4].Value = null;
                else
                {
                    objOraclParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraclParameter[5].Value = objDataRow["trans_type"].ToString();

                objOraclParameter[6] = new OracleParameter("p_start_date", OracleDbType.Date);
                if (objDataRow["start_date"].ToString() == "") objOraclParameter[6].Value = null;
                else
                {
                    objOraclParameter[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclParameter[7] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "") objOraclParameter[7].Value = null;
                else
                {
                    objOraclParameter[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclParameter[8] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameter[8].Value = objDataRow["remarks"].ToString();


                // The helper receives the start index 9 and the array itself; this method sets
                // nothing between 9 and 23, so that range is left to it.
                objCommonFunction.ReferenceFieldInfo(9, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclParameter[24] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameter[24].Value = objDataRow["delmark"].ToString();

                objOraclParameter[25] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Every saved row is marked UNSEND with data source APPLICATION; these are
                // constants, not row values, and the shop and item builders send the same two.
                objOraclParameter[25].Value = "UNSEND";

                objOraclParameter[26] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameter[26].Value = "APPLICATION";

               
                // Audit parameters start at 27; slots 27 to 32 are not set directly in this
                // method.
                objCommonFunction.AuditTrialInfoP(27, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The module name differs by method: COLLOBORATION here, POS for shops and items,
                // SALES in the full-record read.
                objOraclParameter[33] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameter[33].Value = "COLLOBORATION";

                objOraclParameter[34] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameter[34].Value = "Y";

                objOraclParameter[35] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameter[35].Value = objDataRow["rowid"].ToString();

                // p_commit is N in all three builders; the only Commit in this class is the one
                // the save loop issues after all tables.
                objOraclParameter[36] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameter[36].Value = "N";

                // The header passes its error parameters as InputOutput seeded from the error
                // fields, while the shop and item builders use Output; sizes 100 and 4000 bound
                // the text the procedure can return.
                objOraclParameter[37] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[37].Direction = ParameterDirection.InputOutput;
                objOraclParameter[37].Value = stringErrorCode;

                objOraclParameter[38] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[38].Direction = ParameterDirection.InputOutput;
                objOraclParameter[38].Value = stringErrorMsg;

                objOraclParameter[39] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[39].Direction = ParameterDirection.InputOutput;
                objOraclParameter[39].Value = stringErrorDetails;

                objOraclParameter[40] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[40].Value = objDataRow["dml_indicator"].ToString();

                // Output p_id carries the new id back; the save loop reads it at index 41 after
                // SaveData.
                objOraclParameter[41] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraclParameter[41].Direction = ParameterDirection.Output;
                objOraclParameter[41].Value = stringPrimaryID;
                
                // Created last but placed in slot 0, ahead of every argument.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

             

                stringStatus = "SUCCESS";
                // On success the output array is a fresh three-element array of nulls.
                stringOutputResult = new string[3];
                return objOraclParameter;
            }
            catch (Exception objException)
            {
                // Failures caught here include a row lookup by a column name the table does not
                // have, which makes the DataRow indexer throw.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }


        /// <summary>
        /// Builds the 52-slot array for a shop row of PSL0940A2.sales_discount_shops. Its layout
        /// differs from the header: numeric quantity, discount and price columns fill slots 6 to
        /// 17, reference fields start at 18, audit fields at 36, and the error, indicator and id
        /// parameters sit at 47 to 51. The p_id output here is not read back by the save loop.
        /// </summary>
        public OracleParameter[] PSL0940A2_SalesDiscountShops(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0940A2.sales_discount_shops";

            try
            {
                OracleParameter[] objOraclParameter = new OracleParameter[52];

                objOraclParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_sal_disc_id", OracleDbType.Varchar2);
                objOraclParameter[2].Value = objDataRow["sal_disc_id"].ToString();

                objOraclParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraclParameter[3].Value = objDataRow["bedc_id"].ToString();

                objOraclParameter[4] = new OracleParameter("p_margin_type", OracleDbType.Varchar2);
                objOraclParameter[4].Value = objDataRow["margin_type"].ToString();

                objOraclParameter[5] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameter[5].Value = objDataRow["remarks"].ToString();

                objOraclParameter[6] = new OracleParameter("p_qty_1", OracleDbType.Double);
                if (objDataRow["qty_1"].ToString() == "") objOraclParameter[6].Value = 0;
                else objOraclParameter[6].Value = Convert.ToDouble(objDataRow["qty_1"].ToString());

                objOraclParameter[7] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "") objOraclParameter[7].Value = 0;
                else objOraclParameter[7].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());

                objOraclParameter[8] = new OracleParameter("p_qty_3", OracleDbType.Double);
                if (objDataRow["qty_3"].ToString() == "") objOraclParameter[8].Value = 0;
                else objOraclParameter[8].Value = Convert.ToDouble(objDataRow["qty_3"].ToString());

                objOraclParameter[9] = new OracleParameter("p_walk_disc_amt_1", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_1"].ToString() == "") objOraclParameter[9].Value = 0;
                else objOraclParameter[9].Value = Convert.ToDouble(objDataRow["walk_disc_amt_1"].ToString());

                objOraclParameter[10] = new OracleParameter("p_walk_disc_amt_2", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_2"].ToString() == "") objOraclParameter[10].Value = 0;
                else objOraclParameter[10].Value = Convert.ToDouble(objDataRow["walk_disc_amt_2"].ToString());

                objOraclParameter[11] = new OracleParameter("p_walk_disc_amt_3", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_3"].ToString() == "") objOraclParameter[11].Value = 0;
                else objOraclParameter[11].Value = Convert.ToDouble(objDataRow["walk_disc_amt_3"].ToString());

                objOraclParameter[12] = new OracleParameter("p_mem_disc_amt_1", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_1"].ToString() == "") objOraclParameter[12].Value = 0;
                else objOraclParameter[12].Value = Convert.ToDouble(objDataRow["mem_disc_amt_1"].ToString());

                objOraclParameter[13] = new OracleParameter("p_mem_disc_amt_2", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_2"].ToString() == "") objOraclParameter[13].Value = 0;
                else objOraclParameter[13].Value = Convert.ToDouble(objDataRow["mem_disc_amt_2"].ToString());

                objOraclParameter[14] = new OracleParameter("p_mem_disc_amt_3", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_3"].ToString() == "") objOraclParameter[14].Value = 0;
                else objOraclParameter[14].Value = Convert.ToDouble(objDataRow["mem_disc_amt_3"].ToString());

                objOraclParameter[15] = new OracleParameter("p_retail_cost", OracleDbType.Double);
                if (objDataRow["retail_cost"].ToString() == "") objOraclParameter[15].Value = 0;
                else objOraclParameter[15].Value = Convert.ToDouble(objDataRow["retail_cost"].ToString());

                objOraclParameter[16] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "") objOraclParameter[16].Value = 0;
                else objOraclParameter[16].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOraclParameter[17] = new OracleParameter("p_buy_price", OracleDbType.Double);
                if (objDataRow["buy_price"].ToString() == "") objOraclParameter[17].Value = 0;
                else objOraclParameter[17].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());



                // Reference fields start at 18; slots 18 to 32 are not set directly here.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOraclParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameter[33].Value = objDataRow["delmark"].ToString();

                objOraclParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameter[34].Value = "UNSEND";

                objOraclParameter[35] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameter[35].Value = "APPLICATION";


                // Audit fields start at 36; slots 36 to 41 are not set directly here.
                objCommonFunction.AuditTrialInfoP(36, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                // sal_disci_id is taken from the row as is; the save loop rewrites only
                // sal_disc_id, not this column.
                objOraclParameter[42] = new OracleParameter("p_sal_disci_id", OracleDbType.Varchar2);
                objOraclParameter[42].Value = objDataRow["sal_disci_id"].ToString();

               
                objOraclParameter[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameter[43].Value = "POS";

                objOraclParameter[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameter[44].Value = "Y";

                objOraclParameter[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameter[45].Value = objDataRow["rowid"].ToString();

                objOraclParameter[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameter[46].Value = "N";

                // Unlike the header builder, the error parameters here are Output rather than
                // InputOutput.
                objOraclParameter[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[47].Direction = ParameterDirection.Output;
                objOraclParameter[47].Value = stringErrorCode;

                objOraclParameter[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[48].Direction = ParameterDirection.Output;
                objOraclParameter[48].Value = stringErrorMsg;

                objOraclParameter[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[49].Direction = ParameterDirection.Output;
                objOraclParameter[49].Value = stringErrorDetails;

                objOraclParameter[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[50].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameter[51] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraclParameter[51].Direction = ParameterDirection.Output;
                objOraclParameter[51].Value = stringPrimaryID;


                // Slot 0 is again the return value, created after all arguments.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOraclParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }

        /// <summary>
        /// Builds the 54-slot array for an item row of PSL0940A4.sales_discount_items. It follows
        /// the shop layout with bei_id and beiqt_id inserted at 5 and 6, which moves every later
        /// slot two places along: numbers at 8 to 19, reference fields from 20, audit fields from
        /// 38, and error, indicator and id parameters at 49 to 53.
        /// </summary>
        public OracleParameter[] PSL0940A4_SalesDiscountItems(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSL0940A4.sales_discount_items";

            try
            {
                OracleParameter[] objOraclParameter = new OracleParameter[54];

                objOraclParameter[1] = new OracleParameter("p_pord_be_id", OracleDbType.Varchar2);
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_sal_disc_id", OracleDbType.Varchar2);
                objOraclParameter[2].Value = objDataRow["sal_disc_id"].ToString();

                objOraclParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                objOraclParameter[3].Value = objDataRow["bedc_id"].ToString();

                objOraclParameter[4] = new OracleParameter("p_margin_type", OracleDbType.Varchar2);
                objOraclParameter[4].Value = objDataRow["margin_type"].ToString();

                objOraclParameter[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclParameter[5].Value = objDataRow["bei_id"].ToString();

                objOraclParameter[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclParameter[6].Value = objDataRow["beiqt_id"].ToString();

                objOraclParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameter[7].Value = objDataRow["remarks"].ToString();

                objOraclParameter[8] = new OracleParameter("p_qty_1", OracleDbType.Double);
                if (objDataRow["qty_1"].ToString() == "") objOraclParameter[8].Value = 0;
                else objOraclParameter[8].Value = Convert.ToDouble(objDataRow["qty_1"].ToString());

                objOraclParameter[9] = new OracleParameter("p_qty_2", OracleDbType.Double);
                if (objDataRow["qty_2"].ToString() == "") objOraclParameter[9].Value = 0;
                else objOraclParameter[9].Value = Convert.ToDouble(objDataRow["qty_2"].ToString());

                objOraclParameter[10] = new OracleParameter("p_qty_3", OracleDbType.Double);
                if (objDataRow["qty_3"].ToString() == "") objOraclParameter[10].Value = 0;
                else objOraclParameter[10].Value = Convert.ToDouble(objDataRow["qty_3"].ToString());

                objOraclParameter[11] = new OracleParameter("p_walk_disc_amt_1", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_1"].ToString() == "") objOraclParameter[11].Value = 0;
                else objOraclParameter[11].Value = Convert.ToDouble(objDataRow["walk_disc_amt_1"].ToString());

                objOraclParameter[12] = new OracleParameter("p_walk_disc_amt_2", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_2"].ToString() == "") objOraclParameter[12].Value = 0;
                else objOraclParameter[12].Value = Convert.ToDouble(objDataRow["walk_disc_amt_2"].ToString());

                objOraclParameter[13] = new OracleParameter("p_walk_disc_amt_3", OracleDbType.Double);
                if (objDataRow["walk_disc_amt_3"].ToString() == "") objOraclParameter[13].Value = 0;
                else objOraclParameter[13].Value = Convert.ToDouble(objDataRow["walk_disc_amt_3"].ToString());

                objOraclParameter[14] = new OracleParameter("p_mem_disc_amt_1", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_1"].ToString() == "") objOraclParameter[14].Value = 0;
                else objOraclParameter[14].Value = Convert.ToDouble(objDataRow["mem_disc_amt_1"].ToString());

                objOraclParameter[15] = new OracleParameter("p_mem_disc_amt_2", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_2"].ToString() == "") objOraclParameter[15].Value = 0;
                else objOraclParameter[15].Value = Convert.ToDouble(objDataRow["mem_disc_amt_2"].ToString());

                objOraclParameter[16] = new OracleParameter("p_mem_disc_amt_3", OracleDbType.Double);
                if (objDataRow["mem_disc_amt_3"].ToString() == "") objOraclParameter[16].Value = 0;
                else objOraclParameter[16].Value = Convert.ToDouble(objDataRow["mem_disc_amt_3"].ToString());

                objOraclParameter[17] = new OracleParameter("p_retail_cost", OracleDbType.Double);
                if (objDataRow["retail_cost"].ToString() == "") objOraclParameter[17].Value = 0;
                else objOraclParameter[17].Value = Convert.ToDouble(objDataRow["retail_cost"].ToString());

                objOraclParameter[18] = new OracleParameter("p_unit_price", OracleDbType.Double);
                if (objDataRow["unit_price"].ToString() == "") objOraclParameter[18].Value = 0;
                else objOraclParameter[18].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOraclParameter[19] = new OracleParameter("p_buy_price", OracleDbType.Double);
                if (objDataRow["buy_price"].ToString() == "") objOraclParameter[19].Value = 0;
                else objOraclParameter[19].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());



                // Reference fields start at 20; slots 20 to 34 are not set directly here.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOraclParameter[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameter[35].Value = objDataRow["delmark"].ToString();

                objOraclParameter[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameter[36].Value = "UNSEND";

                objOraclParameter[37] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclParameter[37].Value = "APPLICATION";


                // Audit fields start at 38; slots 38 to 43 are not set directly here.
                objCommonFunction.AuditTrialInfoP(38, objDataRow, stringInfo, objOraclParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                objOraclParameter[44] = new OracleParameter("p_sal_disci_id", OracleDbType.Varchar2);
                objOraclParameter[44].Value = objDataRow["sal_disci_id"].ToString();

               
                objOraclParameter[45] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameter[45].Value = "POS";

                objOraclParameter[46] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameter[46].Value = "Y";

                objOraclParameter[47] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameter[47].Value = objDataRow["rowid"].ToString();

                objOraclParameter[48] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameter[48].Value = "N";

                // Output error parameters, as in the shop builder.
                objOraclParameter[49] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameter[49].Direction = ParameterDirection.Output;
                objOraclParameter[49].Value = stringErrorCode;

                objOraclParameter[50] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[50].Direction = ParameterDirection.Output;
                objOraclParameter[50].Value = stringErrorMsg;

                objOraclParameter[51] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameter[51].Direction = ParameterDirection.Output;
                objOraclParameter[51].Value = stringErrorDetails;

                objOraclParameter[52] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameter[52].Value = objDataRow["dml_indicator"].ToString();

                objOraclParameter[53] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objOraclParameter[53].Direction = ParameterDirection.Output;
                objOraclParameter[53].Value = stringPrimaryID;


                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOraclParameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }


        /// <summary>
        /// Fetches a page of discount list rows through PSL0940A1.get_sales_discount_list, filtered
        /// by stringExpression and bounded by intRecordFrom and intRecordTo, and reports a total
        /// count through intTotal. Returns the dataset from GetDataAdapter, or null on a failure
        /// status or exception, in which cases intTotal stays 0.
        /// </summary>
        public DataSet PSL0940A1_GetSalesDiscountListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            // The command name and type go on the shared manager rather than into GetDataAdapter's
            // arguments, so they remain set on the instance after this call.
            objODBManager._stringCommand = "PSL0940A1.get_sales_discount_list"; ;
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // No return-value slot here: the array starts directly with p_be_id at 0, unlike
                // the full-record read.
                objOraclParameter = new OracleParameter[7];
                objOraclParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameter[0].Value = stringInfo[1];

                objOraclParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclParameter[1].Value = intRecordFrom;

                objOraclParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclParameter[2].Value = intRecordTo;

                objOraclParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraclParameter[3].Value = stringExpression;

                // Output count, read back after the fetch.
                objOraclParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclParameter[4].Direction = ParameterDirection.Output;
                objOraclParameter[4].Value = intTotal;

                objOraclParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParameter[5].Direction = ParameterDirection.Output;

                objOraclParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameter[6].Direction = ParameterDirection.InputOutput;
                objOraclParameter[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;


                // The count comes back as the parameter's value; if its text is not an integer,
                // TryParse sets intTotal to 0. Example: a returned count of 125 gives intTotal
                // 125.
                if (stringStatus == "SUCCESS") int.TryParse(objOraclParameter[4].Value.ToString(), out intTotal);
                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the caller, because the return
                // value was already taken.
                objDataSet = null;

            }
        }


        /// <summary>
        /// Loads one discount by stringID through PSL0940A1.get_sales_discount_all, which receives
        /// three ref cursors, and returns whatever dataset GetDataAdapter builds from the call.
        /// Returns null on a failure status or exception.
        /// </summary>
        public DataSet PSL0940A1_GetSalesDiscountLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclParameter;
            DataSet objDataSet = new DataSet();

            objODBManager._stringCommand = "PSL0940A1.get_sales_discount_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Ten slots with the return value at 0, so the arguments occupy 1 to 9 in the
                // order shown.
                objOraclParameter = new OracleParameter[10];
                objOraclParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); 
                objOraclParameter[1].Direction = ParameterDirection.Input; 
                objOraclParameter[1].Value = stringInfo[1];

                objOraclParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950); 
                objOraclParameter[2].Direction = ParameterDirection.Input; 
                objOraclParameter[2].Value = stringID;

                // All three cursors are declared InputOutput here, whereas the list read uses an
                // Output cursor.
                objOraclParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); 
                objOraclParameter[3].Direction = ParameterDirection.InputOutput;

                objOraclParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); 
                objOraclParameter[4].Direction = ParameterDirection.InputOutput;
                objOraclParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950); 
                objOraclParameter[5].Direction = ParameterDirection.InputOutput;

                objOraclParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); 
                objOraclParameter[6].Direction = ParameterDirection.Input; 
                objOraclParameter[6].Value = "SALES";

                objOraclParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); 
                objOraclParameter[7].Direction = ParameterDirection.InputOutput; 
                objOraclParameter[7].Value = stringErrorCode;

                objOraclParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); 
                objOraclParameter[8].Direction = ParameterDirection.InputOutput; 
                objOraclParameter[8].Value = stringErrorMsg;

                objOraclParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); 
                objOraclParameter[9].Direction = ParameterDirection.InputOutput; 
                objOraclParameter[9].Value = stringErrorDetails;

                // Created last but placed first, matching the header builder's layout.
                objOraclParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); 
                objOraclParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
              
                objOraclParameter = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // As in the list read, clearing the local does not affect the dataset already
                // returned.
                objDataSet = null;
            }
        }

    }
}
