/*
 * Saves price books and their product prices through Oracle stored procedures, reads them back
 * (one price book, or a paged list), and updates approval status and unit prices. The Manipulation
 * methods merge the caller's rows into a default DataSet, open one connection and transaction, and
 * walk table 0 as price book rows and table 1 as product price rows. Each changed row may go
 * through the UpdatedRow check, then a builder that fills an OracleParameter array, then SaveData,
 * and all rows are committed together at the end. Every public method reports through out
 * stringStatus, where any value other than "SUCCESS" means failure, and every catch hands the
 * exception to clsCommonFunction.Exception and returns null. The command name, command type,
 * parameter array and connection all live on one shared clsOracleDataBaseManager, so each method
 * sets them just before the manager call that reads them.
 */
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Every public method takes stringInfo, and element 1 of it is sent as p_be_id in every
    /// procedure call made here. Where audit values are passed directly rather than through
    /// AuditTrialInfoP, element 2 is sent as the modified-by value and element 3 as the modified-at
    /// value.
    /// </summary>
    public class clsProductPriceBooks
    {
        #region private member variable declaration

        /// <summary>
        /// One manager serves every method on this instance. Its _stringCommand, _objCommandType
        /// and OraclParameters are overwritten by each call, and its connection is opened by
        /// OpenConnection and released by DisposeConnection. A value set for one call carries into
        /// the next unless that call sets it again.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private string stringPrimaryID;
        /// <summary>
        /// These three fields are never assigned in this class, so they start as null. They only
        /// seed the InputOutput error parameters that the procedures can write back into.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;
        /// <summary>
        /// The helper does the shared work: it converts date text into Oracle dates, fills the
        /// reference and audit parameter ranges, runs the UpdatedRow comparison, and turns
        /// exceptions into a status and an output array.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        #endregion

        #region Constructor
        /// <summary>
        /// Each instance builds its own manager and helper, so separate instances do not share
        /// command text, parameters or connections.
        /// </summary>
        public clsProductPriceBooks()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region Destructor
        /// <summary>
        /// The finalizer body is empty and releases nothing. Connections are released by the
        /// DisposeConnection calls in the methods' finally blocks.
        /// </summary>
        ~clsProductPriceBooks()
        {

        }
        #endregion
        #region PCL0941 Product Price Book creation and Modification

        /// <summary>
        /// Saves a price book and its product prices from objDataSet in one transaction. On success
        /// it returns the status of the last database call. When a fetch, open, check or save fails
        /// partway, it returns that failing status. After an exception it returns null, with the
        /// details in the out parameters. objDataSet must contain a table named "t1" with at least
        /// one row. A missing table or an empty one throws, and the general catch handles it.
        /// </summary>
        public string PCL0941_ProductPriceBooksManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnIsSuccess = true;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataSet objDataSetLastRecord = null;

            try
            {
                // Record is being modified from the iteration screen(collaboration)
                // then it should be display the current price book details not from the default one
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // Every value of the first t1 row's DML_INDICATOR other than "I" loads the
                    // stored price book by that row's ID. This includes an empty value. The fetch
                    // runs before OpenConnection, so it is not part of the transaction opened
                    // below. For an insert, objDataSetLastRecord stays null, and it is only read
                    // by the UpdatedRow calls made for "U" rows.
                    objDataSetLastRecord = PCL0941A1_GetProductPriceBooksLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // When the fetch fails, the method stops here, before any connection is
                    // opened. The caller gets the fetch's status.
                    if (stringStatus != "SUCCESS") return stringStatus;

                    // The fetched tables arrive with their default names. Renaming them to "t1"
                    // and "t2" lets Merge and UpdatedRow match them by name against the caller's
                    // tables.
                    objDataSetLastRecord.Tables[0].TableName = "t1";
                    objDataSetLastRecord.Tables[1].TableName = "t2";

                    // Default rows are merged into the fetched copy before the caller's changes
                    // reach objDatasetDefault, so this copy holds the stored and default rows
                    // only. DataSet.Merge matches tables by name. It updates rows whose primary
                    // key matches, when the tables define one, and appends the other rows.
                    objDataSetLastRecord.Merge(objDatasetDefault);
                    // This replaces the output array left by the fetch, so a successful fetch
                    // leaves no stale output behind.
                    stringOutputResult = new string[3];

                }
                // The caller's rows are merged into the default set, and the loop below walks that
                // set. Tables already in objDatasetDefault keep their positions, and tables found
                // only in objDataSet are appended after them. The price book table must therefore
                // sit at index 0 and the product price table at index 1 for the switch to route
                // rows correctly.
                objDatasetDefault.Merge(objDataSet);

                // The connection is opened only after the fetch and the merges. If opening fails,
                // the method returns that status with no transaction started.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // This transaction is the only commit point for the save. Each save passes
                // p_commit as "N", and the Commit below runs only after every row has been saved.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Tables are walked in index order, so every price book row in table 0 is saved
                // before any product price row in table 1. Those product price rows carry a
                // price_book_id.
                for (int intDataSetTableCount = 0; intDataSetTableCount < objDatasetDefault.Tables.Count; intDataSetTableCount++)
                {

                    // Empty tables are passed over without entering the row loop.
                    if (objDatasetDefault.Tables[intDataSetTableCount].Rows.Count > 0 && blnIsSuccess)
                    {

                        for (int intDataSetRecordCount = 0; intDataSetRecordCount < objDatasetDefault.Tables[intDataSetTableCount].Rows.Count; intDataSetRecordCount++)
                        {
                            objDataRow = objDatasetDefault.Tables[intDataSetTableCount].Rows[intDataSetRecordCount];

                            // A row whose dml_indicator is empty is left unsaved.
                            // DBNull.ToString() yields an empty string, so a null indicator is
                            // also skipped. Any other value, such as "I" or "U", goes through the
                            // switch.
                            if (objDataRow["dml_indicator"].ToString() != "" && blnIsSuccess)
                            {
                                // The table index alone chooses the builder. Rows in tables at
                                // index 2 or higher match no case and are passed over, even when
                                // they carry an indicator.
                                switch (intDataSetTableCount)
                                {
                                    case 0:    //Price book

                                        // Only "U" rows go through the UpdatedRow comparison, with
                                        // "t1" as the table and PRICE_BOOK_ID as the key. Inserts
                                        // and other indicators go straight to the builder. The row
                                        // is passed by ref, so the builder reads whichever row
                                        // UpdatedRow leaves in objDataRow. A non-success status
                                        // ends the save before Commit.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "PRICE_BOOK_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // The builder returns the parameter array and the
                                        // procedure name. The array is stored on the manager
                                        // because the SaveData call below takes only the command
                                        // text and reads the parameters from OraclParameters.
                                        objODBManager.OraclParameters = PCL0940A0_PriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // Each save runs on the connection that holds the open
                                        // transaction. stringReturnValue is overwritten for every
                                        // row, so only the last procedure return value is kept,
                                        // and the method does not return it.
                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;

                                    case 1:   //Product prices

                                        // Product price rows are compared in table "t2" by their
                                        // ID column, not by PRICE_BOOK_ID.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer

                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t2", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Product price rows are built by
                                        // PCL0941A0_ProductPriceBooksR1V1 and saved with
                                        // PCL0941A0.product_price_books.
                                        objODBManager.OraclParameters = PCL0941A0_ProductPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }

                }

                // Commit is reached only when no row stopped the loop. Any early return or
                // exception skips it.
                objOracleTransaction.Commit();

                // This returns the status of the last call that set it. If no row carried an
                // indicator, that is the status from OpenConnection.
                return stringStatus;
            }
            catch (InvalidOperationException lvar_exception)
            {
                // An InvalidOperationException gets the same handling as any other exception. The
                // helper fills stringStatus and stringOutputResult, and the null return marks the
                // exception path.
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit from the try block, including the early
                // returns made before OpenConnection was called. Setting objDataSet to null clears
                // only the local parameter. The caller's DataSet is untouched.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 45 parameters for PCL0940A0.price_books from one price book row. It returns
        /// null with the helper's status when a date conversion, ReferenceFieldInfo or
        /// AuditTrialInfoP fails, or when any exception occurs.
        /// </summary>
        public OracleParameter[] PCL0940A0_PriceBooksR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try block, so the out value is set on every
            // path, including the failure paths that return null.
            stringCommandText = "PCL0940A0.price_books";

            try
            {
                // Slot 0 holds the return value, and slots 1 to 44 are filled here or by the two
                // helpers. The array size must stay equal to the highest index plus one. A slot
                // left unset would stay null in the array handed to SaveData.
                OracleParameter[] objOraclePrameters = new OracleParameter[45];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is the value sent as p_be_id in every procedure call in this
                // class.
                objOraclePrameters[1].Value = stringInfo[1];

                objOraclePrameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Text columns are passed through ToString(), so a DBNull column reaches the
                // procedure as an empty string, not as a database null.
                objOraclePrameters[2].Value = objDataRow["id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_start_date", OracleDbType.Date);
                // An empty date column is sent as a null value. Any other text goes through
                // ConvertToOracleDate. end_date and archive_date below follow the same rule.
                if (objDataRow["start_date"].ToString() == "")
                    objOraclePrameters[4].Value = null;
                else
                {
                    objOraclePrameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed date conversion ends the build. The status and output from
                    // ConvertToOracleDate are returned to the caller unchanged.
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraclePrameters[5] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    objOraclePrameters[5].Value = null;
                else
                {
                    objOraclePrameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["remarks"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["description"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objOraclePrameters[8].Value = null;
                else
                {
                    objOraclePrameters[8].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[9] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["archive_status"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["archive_remarks"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objOraclePrameters[11].Value = objDataRow["archive_method"].ToString();

                // ReferenceFieldInfo receives the array and the start index 12. This method sets
                // nothing itself from slot 12 to slot 26, and slot 27 is the next slot it fills,
                // which leaves 15 slots for the helper.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[27].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and p_data_source are constants, the same for every row saved
                // through this builder.
                objOraclePrameters[28].Value = "UNSEND";

                objOraclePrameters[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = "APPLICATION";


                // AuditTrialInfoP starts at slot 30, and this method fills slot 36 next, which
                // leaves 6 slots. The product price builders leave the same 15-slot and 6-slot
                // gaps after their own start indexes.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[36] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraclePrameters[36].Value = objDataRow["brand_id"].ToString();

                //Parameters for DML Indicator
                objOraclePrameters[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is sent as "COLLOBORATION" here. The product price builders send
                // "SALES".
                objOraclePrameters[37].Value = "COLLOBORATION";

                objOraclePrameters[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[38].Value = "Y";

                objOraclePrameters[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row's rowid column is passed as text, along with the row's id.
                objOraclePrameters[39].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N" while the calling method commits its own transaction at the end.
                objOraclePrameters[40].Value = "N";

                objOraclePrameters[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[41].Direction = ParameterDirection.InputOutput;
                // The InputOutput error parameters carry a size, 100 for the code and 4000 for the
                // message and details, which sets how much returned text the provider can hold.
                objOraclePrameters[41].Value = stringErrorCode;

                objOraclePrameters[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[42].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[42].Value = stringErrorMsg;

                objOraclePrameters[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[43].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[43].Value = stringErrorDetails;

                objOraclePrameters[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator parameter is sized for one character. The same value decided in
                // the calling loop whether this row was saved at all.
                objOraclePrameters[44].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored at slot 0. Its position in
                // the array, not the order in which it was created, places it first.
                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                // This sets a plain SUCCESS and clears the output array, replacing whatever the
                // helper calls above left in them.
                stringStatus = "SUCCESS";
                stringOutputResult = null;


                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the 46 parameters for PCL0941A0.product_price_books from one product price row.
        /// The row's price_book_id ties it to its price book. Failures return null with the
        /// helper's status.
        /// </summary>
        public OracleParameter[] PCL0941A0_ProductPriceBooksR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0941A0.product_price_books";
            try
            {
                // Slot 0 holds the return value. Slots 1 to 13 are set here, 14 to 28 are left for
                // ReferenceFieldInfo, 29 to 31 are set here, 32 to 37 are left for
                // AuditTrialInfoP, and 38 to 45 hold the module, commit, error and indicator
                // parameters.
                OracleParameter[] objOraclePrameters = new OracleParameter[46];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];


                objOraclePrameters[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = objDataRow["price_book_id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[4].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrameters[5].Value = objDataRow["bei_id"].ToString();

                objOraclePrameters[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["beiqt_id"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["base_uom_id"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[8].Value = objDataRow["trans_uom_id"].ToString();

                objOraclePrameters[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["weight_uom_id"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["volume_uom_id"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString() == "")
                    objOraclePrameters[11].Value = null;
                else
                    objOraclePrameters[11].Value = Convert.ToDouble(objDataRow["list_price"].ToString());



                objOraclePrameters[12] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    objOraclePrameters[12].Value = null;
                else
                    objOraclePrameters[12].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());


                objOraclePrameters[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[13].Value = objDataRow["remarks"].ToString();

                // The reference range starts at 14 here, two slots later than in the price book
                // builder, because this builder also carries price_book_id and two price columns.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                

                objOraclePrameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePrameters[30].Value = "UNSEND";

                objOraclePrameters[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[31].Value = "APPLICATION";

                // The audit range starts at 32 and is followed directly by g_module_name at 38.
                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                
                //Parameters for DML Indicator

                objOraclePrameters[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Product price saves send "SALES" as the module name.
                objOraclePrameters[38].Value = "SALES";

                objOraclePrameters[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[39].Value = "Y";

                objOraclePrameters[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrameters[40].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrameters[41].Value = "N";

                objOraclePrameters[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[42].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[42].Value = stringErrorCode;

                objOraclePrameters[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[43].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[43].Value = stringErrorMsg;

                objOraclePrameters[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[44].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[44].Value = stringErrorDetails;

                objOraclePrameters[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's indicator goes with the parameters, so the procedure receives the same
                // value that the calling loop tested.
                objOraclePrameters[45].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
               
                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reads one page of price book list rows for the condition text in stringExpression. The
        /// total count comes back through intTotal. The array has seven parameters and no
        /// return-value slot. It returns null when GetDataAdapter fails or throws.
        /// </summary>
        public DataSet PCL0941A1_GetProductPriceBooksListsR1V1(string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                      out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameter;
            DataSet objDataSetAgency = new DataSet();
            // intTotal is set to 0 first, so the out value is assigned even on the failure paths.
            intTotal = 0;

            // GetDataAdapter receives only the parameters, so the procedure name and command type
            // must be placed on the shared manager before the call.
            objODBManager._stringCommand = "PCL0941A1.get_product_price_books_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objOraParameter = new OracleParameter[7];

                objOraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[0].Value = stringInfo[1];

                objOraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParameter[1].Value = intRecordFrom;

                objOraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParameter[2].Value = intRecordTo;
                objOraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition is passed as text exactly as the caller built it.
                objOraParameter[3].Value = stringExpression;

                objOraParameter[4] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is an Output parameter. The seeded value 0 is replaced by what the
                // procedure returns.
                objOraParameter[4].Direction = ParameterDirection.Output;
                objOraParameter[4].Value = intTotal;

                // The rows come back through this RefCursor, which GetDataAdapter reads into the
                // returned DataSet.
                objOraParameter[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParameter[5].Direction = ParameterDirection.Output;

                objOraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringErrorMsg;

                objDataSetAgency = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse turns the returned count text into intTotal, so "120" gives 120. Text
                // that does not parse as an integer leaves intTotal at 0 instead of throwing.
                Int32.TryParse(objOraParameter[4].Value.ToString(), out intTotal);

                objOraParameter = null;

                return objDataSetAgency;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the DataSet already chosen as the
                // return value. The caller still receives it.
                objDataSetAgency = null;

            }
        }

        /// <summary>
        /// Loads one price book by ID as two cursors. The Manipulation methods read Tables[0] and
        /// Tables[1] from the result and rename them t1 and t2, so a successful result must hold at
        /// least two tables. Slot 0 holds the return value.
        /// </summary>
        public DataSet PCL0941A1_GetProductPriceBooksLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraParameter;
            DataSet objDataSetLastRecordHF = new DataSet();

            objODBManager._stringCommand = "PCL0941A1.get_product_price_books_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                objOraParameter = new OracleParameter[9];

                // The inputs are given a size of 950, which does not change the value sent.
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParameter[1].Direction = ParameterDirection.Input;
                objOraParameter[1].Value = stringInfo[1];

                objOraParameter[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2, 950);
                objOraParameter[2].Direction = ParameterDirection.Input;
                objOraParameter[2].Value = stringID;

                // Both cursors are declared InputOutput, p_cursor first and p_cursor_1 second.
                objOraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParameter[3].Direction = ParameterDirection.InputOutput;

                objOraParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOraParameter[4].Direction = ParameterDirection.InputOutput;

                objOraParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParameter[5].Direction = ParameterDirection.Input;
                // The lookup sends "SALES" as the module name.
                objOraParameter[5].Value = "SALES";

                objOraParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[6].Direction = ParameterDirection.InputOutput;
                objOraParameter[6].Value = stringErrorCode;

                objOraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[7].Direction = ParameterDirection.InputOutput;
                objOraParameter[7].Value = stringErrorMsg;

                objOraParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[8].Direction = ParameterDirection.InputOutput;
                objOraParameter[8].Value = stringErrorDetails;

                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSetLastRecordHF = objODBManager.GetDataAdapter(objOraParameter, stringInfo, out stringStatus, out stringOutputResult);
                // On failure this returns null. The callers test stringStatus before touching
                // Tables, so they never read from the null result.
                if (stringStatus != "SUCCESS") return null;

                objOraParameter = null;

                return objDataSetLastRecordHF;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the list method, clearing the local here leaves the returned DataSet
                // intact.
                objDataSetLastRecordHF = null;

            }
        }


        #endregion


        #region PKLO0504B5 Product Price Book creation in collaboration from sales order screen

        /// <summary>
        /// Calls PKLO0504B5.ins_pdt_price_books with a from and a to price book ID plus
        /// modification audit values. It returns the value from SaveData, or null with a failing
        /// status.
        /// </summary>
        public string PKLO0504B5_InsertProductPriceBookR1V1(string stringFromBookID, string stringToBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array is created up front, so it exists even when the first call that
            // sets it is never reached.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.ins_pdt_price_books";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array has eight parameters and, unlike the builders, no return-value slot at
                // index 0. Index 0 here is p_be_id.
                OracleParameter[] objOraclePrametered = new OracleParameter[8];

                objOraclePrametered[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrametered[0].Direction = ParameterDirection.Input;
                objOraclePrametered[0].Value = stringInfo[1];

                objOraclePrametered[1] = new OracleParameter("p_from_book_id", OracleDbType.Varchar2);
                objOraclePrametered[1].Direction = ParameterDirection.Input;
                objOraclePrametered[1].Value = stringFromBookID;

                objOraclePrametered[2] = new OracleParameter("p_to_book_id", OracleDbType.Varchar2);
                objOraclePrametered[2].Direction = ParameterDirection.Input;
                objOraclePrametered[2].Value = stringToBookID;

                objOraclePrametered[3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                // The modified-at value comes from stringInfo[3] and the modified-by value from
                // stringInfo[2].
                objOraclePrametered[3].Value = stringInfo[3];

                objOraclePrametered[4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOraclePrametered[4].Value = stringInfo[2];

                objOraclePrametered[5] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The timestamp is DateTime.Now turned into text in the current culture's format
                // and then converted by ConvertToOracleDate. If that conversion fails, the method
                // returns null before calling the procedure.
                objOraclePrametered[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrametered[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is "N", and this method opens no transaction of its own.
                objOraclePrametered[6].Value = "N";

                objOraclePrametered[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrametered[7].Direction = ParameterDirection.InputOutput;
                objOraclePrametered[7].Value = stringErrorMsg;

                // This SaveData overload takes the parameter array directly and uses the procedure
                // name set on the manager above.
                string stringReturnValue = objODBManager.SaveData(objOraclePrametered, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return stringReturnValue;
            }
            catch (NullReferenceException lvar_exception)
            {
                // A NullReferenceException is handled exactly like any other exception.
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit, even though this method never calls
                // OpenConnection itself.
                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Calls PKLO0504B5.update_Sales_price_status to set a status, approval remarks and
        /// approval reason on one price book. It returns the procedure's value from SaveData, or
        /// null on failure.
        /// </summary>
        public string PKLO0504B5_UpdateSalesPriceStatusR1V1(string stringPriceBookID, string stringProcessStatus, string stringApprovalRemarks, string stringApprovalReason,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.update_Sales_price_status";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // The array has ten slots. Slot 0 is the return value, created at the end, and
                // slots 1 to 9 are the inputs and the error message.
                OracleParameter[] objOraclePrametered = new OracleParameter[10];

                objOraclePrametered[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                        objOraclePrametered[1].Direction = ParameterDirection.Input;
                        objOraclePrametered[1].Value = stringInfo[1];


                // The parameter is sent under the name p_pirce_book_id, as written.
                objOraclePrametered[2] = new OracleParameter("p_pirce_book_id", OracleDbType.Varchar2);
                objOraclePrametered[2].Value = stringPriceBookID;

                objOraclePrametered[3] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraclePrametered[3].Value = stringProcessStatus;

                objOraclePrametered[4] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objOraclePrametered[4].Value = stringInfo[3];

                objOraclePrametered[5] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOraclePrametered[5].Value = stringInfo[2];

                objOraclePrametered[6] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // The modified-on date is taken from the local clock at call time, through the
                // same text conversion as the insert method.
                objOraclePrametered[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrametered[7] = new OracleParameter("p_approval_remarks", OracleDbType.Varchar2);
                objOraclePrametered[7].Value = stringApprovalRemarks;

                objOraclePrametered[8] = new OracleParameter("p_approval_reasons", OracleDbType.Varchar2);
                objOraclePrametered[8].Value = stringApprovalReason;

                objOraclePrametered[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrametered[9].Direction = ParameterDirection.InputOutput;
                objOraclePrametered[9].Value = stringErrorMsg;



                objOraclePrametered[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrametered[0].Direction = ParameterDirection.ReturnValue;

                // The procedure's return value goes back to the caller unchanged when the status
                // is SUCCESS.
                string stringReturnValue = objODBManager.SaveData(objOraclePrametered, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return stringReturnValue;
            }
            catch (NullReferenceException lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit from the try block.
                objODBManager.DisposeConnection(stringInfo);
            }
        }


        #endregion

        #region PKLO0903 Update Unit Price
        /// <summary>
        /// Applies unit price updates from objDataset in one transaction. Only "U" rows in table 0
        /// are sent. Each row's parameters are built by PKLO0903A0_UpdateUnitPriceDetailR1V1 and
        /// run by ConfirmData, and a single Commit follows. It returns the last status, or null
        /// after an exception.
        /// </summary>
        public string PKLO0903_UpdateUnitPriceDetailR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;

            try
            {

                // The connection is opened before anything else here. No stored record is fetched
                // first.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intDataSetTableCount = 0; intDataSetTableCount < objDataset.Tables.Count; intDataSetTableCount++)
                {

                    // Empty tables are passed over.
                    if (objDataset.Tables[intDataSetTableCount].Rows.Count > 0)
                    {

                        for (int intDataSetRecordCount = 0; intDataSetRecordCount < objDataset.Tables[intDataSetTableCount].Rows.Count; intDataSetRecordCount++)
                        {
                            objDataRow = objDataset.Tables[intDataSetTableCount].Rows[intDataSetRecordCount];

                            // Only "U" rows are sent. Rows marked "I" or with any other indicator
                            // are passed over.
                            if (objDataRow["dml_indicator"].ToString() == "U")
                            {
                                // Only table 0 has a case. Rows in any other table are read but
                                // never sent.
                                switch (intDataSetTableCount)
                                {
                                    case 0:    
                                        // The columns map to the parameters as follows: BEI_ID
                                        // goes to p_bei_id and ID to p_id, MARK_UP_PERCENTAGE goes
                                        // to p_mark_up, and SELLING_PRICE goes to p_sup_cost. The
                                        // two numbers are converted without an empty check, so an
                                        // empty or DBNull value throws FormatException. The catch
                                        // then returns null, and Commit is never reached.
                                        objODBManager.OraclParameters = PKLO0903A0_UpdateUnitPriceDetailR1V1(
                                                objDataRow["BEI_ID"].ToString()
                                                ,objDataRow["ID"].ToString()
                                                , objDataRow["TYPE"].ToString()
                                                , Convert.ToDouble(objDataRow["MARK_UP_PERCENTAGE"].ToString())
                                                , Convert.ToDouble(objDataRow["SELLING_PRICE"].ToString())
                                                , objDataRow["SHARED_PRICING_FLAG"].ToString()
                                                ,stringInfo, out stringStatus, out stringOutputResult);

                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        // ConfirmData reads the array the builder just stored and
                                        // the procedure name the builder set on the manager. The
                                        // builder must therefore run before ConfirmData for every
                                        // row.
                                        objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;

                                        break;
                                }
                            }
                        }
                    }

                }

                // Commit runs only after every updated row has been confirmed.
                objOracleTransaction.Commit();
                // If no row was sent, this is the status from OpenConnection. Otherwise it is the
                // status from the last ConfirmData call.
                return stringStatus;
            }
         
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the transaction and row locals affects nothing outside this method.
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null;
                objDataRow = null;
            }
        }
        //set prams for update unit price 
        public OracleParameter[] PKLO0903A0_UpdateUnitPriceDetailR1V1(
                        string stringProduct,
                        string stringPricebookID,
                        string stringType,
                        double doubleRetailMarkup,
                        double doubleSupplierCost,
                        string stringPricingFlag,
                        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the 14 parameters for PKLO0903A0.get_unit_price_update and also sets that
            // procedure name on the manager for the caller. There is no explicit SUCCESS
            // assignment, so on success the status is whatever ConvertToOracleDate left.
            stringOutputResult = new string[3];
            DataSet objDataSetLastRecordHF = new DataSet();
            try
            {
                objODBManager._stringCommand = "PKLO0903A0.get_unit_price_update";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] objOraclePrameters = new OracleParameter[14];
                // Slot 0 is the return value. Slots 1 to 13 carry the IDs, the two numbers, the
                // type, the flag, the audit values and the error parameters.
                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];

                objOraclePrameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = stringPricebookID;

                objOraclePrameters[3] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = stringProduct;

                objOraclePrameters[4] = new OracleParameter("p_mark_up", OracleDbType.Double);
                // The markup and cost arrive already converted to double, so no empty-text
                // handling is needed here.
                objOraclePrameters[4].Value = doubleRetailMarkup;

                objOraclePrameters[5] = new OracleParameter("p_sup_cost", OracleDbType.Double);
                objOraclePrameters[5].Value = doubleSupplierCost;

                objOraclePrameters[6] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = stringType;

                objOraclePrameters[7] = new OracleParameter("p_pricing_flag", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = stringPricingFlag;

                objOraclePrameters[8] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                // The audit values here use g_ names and come straight from stringInfo[3] and
                // stringInfo[2], not from AuditTrialInfoP.
                objOraclePrameters[8].Value = stringInfo[3];

                objOraclePrameters[9] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = stringInfo[2];

                objOraclePrameters[10] = new OracleParameter("g_modified_on", OracleDbType.Date);
                // This date conversion is the last step that can fail. Its status is the one the
                // caller sees on success.
                objOraclePrameters[10].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[11] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[11].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[11].Value = stringErrorCode;

                objOraclePrameters[12] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[12].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[12].Value = stringErrorMsg;

                objOraclePrameters[13] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[13].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[13].Value = stringErrorDetails;

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                // The array is returned with the status and output left by ConvertToOracleDate.
                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
        //Pull data for unit price
        public DataSet PKLO0903A0_GetUnitPriceDetailR1V1(string stringProduct, string stringExpression, string stringOrderBy, string[] stringInfo
                                                                              , int intRecordFrom, int intRecordTo, out int intRecordCount,
                                                                              out string stringStatus, out string[] stringOutputResult)
        {

            // Reads one page of unit price rows for a product, filtered by stringExpression and
            // sorted by stringOrderBy. The total goes to intRecordCount. It returns null when the
            // read fails.
            DataSet objDataSetUnitPriceHF = new DataSet();
            // The count is set to 0 first, so it is assigned on every path.
            intRecordCount = 0;
            try
            {
                // The procedure name and command type are set on the shared manager, which
                // GetDataAdapter reads.
                objODBManager._stringCommand = "PKLO0903A0.get_unit_price_details";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] objOraclePrametered = new OracleParameter[12];
                //global parameters
                objOraclePrametered[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrametered[1].Value = stringInfo[1];

                objOraclePrametered[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrametered[2].Value = stringProduct;
                
                objOraclePrametered[3] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraclePrametered[3].Value = intRecordFrom;

                objOraclePrametered[4] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraclePrametered[4].Value = intRecordTo;

                objOraclePrametered[5] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and sort text are passed through as given.
                objOraclePrametered[5].Value = stringExpression;

                objOraclePrametered[6] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraclePrametered[6].Value = stringOrderBy;

                objOraclePrametered[7] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraclePrametered[7].Direction = ParameterDirection.Output;
                // p_count sits at slot 7, and that index is where the count is read back after the
                // call.
                objOraclePrametered[7].Value = intRecordCount;


                // The rows come back through this RefCursor into the returned DataSet.
                objOraclePrametered[8] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclePrametered[8].Direction = ParameterDirection.Output;

                objOraclePrametered[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrametered[9].Direction = ParameterDirection.InputOutput;
                objOraclePrametered[9].Value = stringErrorCode;

                objOraclePrametered[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrametered[10].Direction = ParameterDirection.InputOutput;
                objOraclePrametered[10].Value = stringErrorMsg;

                objOraclePrametered[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrametered[11].Direction = ParameterDirection.InputOutput;
                objOraclePrametered[11].Value = stringErrorDetails;

                objOraclePrametered[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrametered[0].Direction = ParameterDirection.ReturnValue;


                objDataSetUnitPriceHF = objODBManager.GetDataAdapter(objOraclePrametered, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // A count that parses as an integer replaces the 0, so "35" gives 35. Any other
                // text leaves the count at 0.
                Int32.TryParse(objOraclePrametered[7].Value.ToString(), out intRecordCount);

                objOraclePrametered = null;

                return objDataSetUnitPriceHF;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing the local does not affect the DataSet already returned.
                objDataSetUnitPriceHF = null;
            }
        }

        #endregion

        #region PCL0941_V3
        /// <summary>
        /// Same flow as PCL0941_ProductPriceBooksManipulationR1V1, with price book rows built by
        /// PCL0940A0_PriceBooksR1V3 and product price rows by PCL0941A0_ProductPriceBooksR1V3.
        /// Builder and SaveData failures return null here, while fetch, open and UpdatedRow
        /// failures return the status string, so callers must read stringStatus rather than rely on
        /// the return value.
        /// </summary>
        public string PCL0941_ProductPriceBooksManipulationR1V3(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnIsSuccess = true;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataSet objDataSetLastRecord = null;

            try
            {
                // Record is being modified from the iteration screen(collaboration)
                // then it should be display the current price book details not from the default one
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored record is loaded with
                    // PCL0941A1_GetProductPriceBooksLastRecordR1V1, the same lookup used by every
                    // Manipulation method.
                    objDataSetLastRecord = PCL0941A1_GetProductPriceBooksLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objDataSetLastRecord.Tables[0].TableName = "t1";
                    objDataSetLastRecord.Tables[1].TableName = "t2";

                    // The fetched copy again takes in the default rows before the caller's rows
                    // are merged into objDatasetDefault.
                    objDataSetLastRecord.Merge(objDatasetDefault);
                    stringOutputResult = new string[3];

                }
                // As before, the table order of objDatasetDefault decides which builder each
                // table's rows reach.
                objDatasetDefault.Merge(objDataSet);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // Every save below runs inside this transaction and is committed only at the end.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intDataSetTableCount = 0; intDataSetTableCount < objDatasetDefault.Tables.Count; intDataSetTableCount++)
                {

                    if (objDatasetDefault.Tables[intDataSetTableCount].Rows.Count > 0 && blnIsSuccess)
                    {

                        for (int intDataSetRecordCount = 0; intDataSetRecordCount < objDatasetDefault.Tables[intDataSetTableCount].Rows.Count; intDataSetRecordCount++)
                        {
                            objDataRow = objDatasetDefault.Tables[intDataSetTableCount].Rows[intDataSetRecordCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && blnIsSuccess)
                            {
                                switch (intDataSetTableCount)
                                {
                                    case 0:    //Price book

                                        // As above, only "U" rows go through UpdatedRow, with "t1"
                                        // as the table and PRICE_BOOK_ID as the key.
                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "PRICE_BOOK_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // The builder's status is checked before SaveData runs, so
                                        // a failed build never reaches the database.
                                        objODBManager.OraclParameters = PCL0940A0_PriceBooksR1V3(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;

                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;

                                    case 1:   //Product prices

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer

                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t2", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Product price rows use PCL0941A0_ProductPriceBooksR1V3,
                                        // and the builder's status is checked before saving.
                                        objODBManager.OraclParameters = PCL0941A0_ProductPriceBooksR1V3(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;
                                }
                            }
                        }
                    }

                }

                // Commit runs only after every row in tables 0 and 1 has saved.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, and clearing objDataSet affects only
                // the local parameter.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 46 parameters for PCL0940A0.price_books. It matches PCL0940A0_PriceBooksR1V1
        /// except for p_shared_pricing_flag at slot 37, which moves the module, commit, error and
        /// indicator parameters up one slot, to 38 through 45.
        /// </summary>
        public OracleParameter[] PCL0940A0_PriceBooksR1V3(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0940A0.price_books";

            try
            {
                // Slot 0 is the return value, and slots 1 to 45 are set here or by the helpers at
                // 12 and 30.
                OracleParameter[] objOraclePrameters = new OracleParameter[46];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];

                objOraclePrameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = objDataRow["id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_start_date", OracleDbType.Date);
                if (objDataRow["start_date"].ToString() == "")
                    objOraclePrameters[4].Value = null;
                else
                {
                    // Empty date text becomes null, and other text goes through
                    // ConvertToOracleDate, which ends the build on failure.
                    objOraclePrameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOraclePrameters[5] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    objOraclePrameters[5].Value = null;
                else
                {
                    objOraclePrameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["remarks"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["description"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objOraclePrameters[8].Value = null;
                else
                {
                    objOraclePrameters[8].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[9] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["archive_status"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["archive_remarks"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objOraclePrameters[11].Value = objDataRow["archive_method"].ToString();

                // As before, ReferenceFieldInfo starts at 12, and slot 27 is the next one set
                // here.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[27].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePrameters[28].Value = "UNSEND";

                objOraclePrameters[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = "APPLICATION";


                // AuditTrialInfoP starts at 30, and slot 36 follows.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[36] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraclePrameters[36].Value = objDataRow["brand_id"].ToString();

                objOraclePrameters[37] = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);
                // The shared pricing flag is read as text from the row. A DBNull value is sent as
                // an empty string.
                objOraclePrameters[37].Value = objDataRow["shared_pricing_flag"].ToString();

                //Parameters for DML Indicator
                objOraclePrameters[38] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name stays "COLLOBORATION" for price book saves.
                objOraclePrameters[38].Value = "COLLOBORATION";

                objOraclePrameters[39] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[39].Value = "Y";

                objOraclePrameters[40] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrameters[40].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[41] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrameters[41].Value = "N";

                objOraclePrameters[42] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[42].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[42].Value = stringErrorCode;

                objOraclePrameters[43] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[43].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[43].Value = stringErrorMsg;

                objOraclePrameters[44] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[44].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[44].Value = stringErrorDetails;

                objOraclePrameters[45] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator now sits at slot 45, the last slot of the 46.
                objOraclePrameters[45].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;


                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Builds the 60 parameters for PCL0941A0.product_price_books. Slots 0 to 37 are laid out
        /// as in PCL0941A0_ProductPriceBooksR1V1. Slots 38 to 51 add buy, sell and transfer values,
        /// validity dates, brand, sizes and the spec columns, and slots 52 to 59 hold the module,
        /// commit, error and indicator parameters.
        /// </summary>
        public OracleParameter[] PCL0941A0_ProductPriceBooksR1V3(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0941A0.product_price_books";
            try
            {
                // The array size, 60, must stay one more than the last index used, which is 59.
                OracleParameter[] objOraclePrameters = new OracleParameter[60];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];


                objOraclePrameters[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = objDataRow["price_book_id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[4].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrameters[5].Value = objDataRow["bei_id"].ToString();

                objOraclePrameters[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["beiqt_id"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["base_uom_id"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[8].Value = objDataRow["trans_uom_id"].ToString();

                objOraclePrameters[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["weight_uom_id"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["volume_uom_id"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString() == "")
                    objOraclePrameters[11].Value = null;
                else
                    objOraclePrameters[11].Value = Convert.ToDouble(objDataRow["list_price"].ToString());



                objOraclePrameters[12] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    objOraclePrameters[12].Value = null;
                else
                    objOraclePrameters[12].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());


                objOraclePrameters[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[13].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;



                objOraclePrameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePrameters[30].Value = "UNSEND";

                objOraclePrameters[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[31].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[38] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[38].Value = objDataRow["buy_cur_id"].ToString();

                objOraclePrameters[39] = new OracleParameter("p_buy_price", OracleDbType.Double);
                // buy_price follows the same numeric rule as the list and selling prices: empty
                // text becomes null, and non-numeric text throws.
                if (objDataRow["buy_price"].ToString() == "")
                    objOraclePrameters[39].Value = null;
                else
                    objOraclePrameters[39].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());

                objOraclePrameters[40] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[40].Value = objDataRow["sell_cur_id"].ToString();

                objOraclePrameters[41] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    objOraclePrameters[41].Value = null;
                else
                    objOraclePrameters[41].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());

                objOraclePrameters[42] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[42].Value = objDataRow["transfer_cur_id"].ToString();

                objOraclePrameters[43] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                // The test is written as non-empty first, but the result matches the other dates:
                // empty text becomes null, and other text is converted.
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objOraclePrameters[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclePrameters[43].Value = null;

                objOraclePrameters[44] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraclePrameters[44].Value = objDataRow["brand_id"].ToString();

                objOraclePrameters[45] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOraclePrameters[45].Value = objDataRow["sizes"].ToString();

                objOraclePrameters[46] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraclePrameters[46].Value = objDataRow["bepdtt_id"].ToString();

                // valid_from_date and valid_to_date each become null when empty, and each
                // conversion ends the build on failure.
                objOraclePrameters[47] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() == "")
                    objOraclePrameters[47].Value = null;
                else
                {
                    objOraclePrameters[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclePrameters[48] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() == "")
                    objOraclePrameters[48].Value = null;
                else
                {
                    objOraclePrameters[48].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // These ID columns are sent as text, with DBNull sent as an empty string.
                objOraclePrameters[49] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objOraclePrameters[49].Value = objDataRow["speci_id"].ToString();

                objOraclePrameters[50] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOraclePrameters[50].Value = objDataRow["spec_id"].ToString();

                objOraclePrameters[51] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePrameters[51].Value = objDataRow["becty_id"].ToString();

                //Parameters for DML Indicator

                objOraclePrameters[52] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module, rowid, commit, error and indicator parameters start at slot 52 here.
                objOraclePrameters[52].Value = "SALES";

                objOraclePrameters[53] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[53].Value = "Y";

                objOraclePrameters[54] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrameters[54].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[55] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrameters[55].Value = "N";

                objOraclePrameters[56] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[56].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[56].Value = stringErrorCode;

                objOraclePrameters[57] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[57].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[57].Value = stringErrorMsg;

                objOraclePrameters[58] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[58].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[58].Value = stringErrorDetails;

                objOraclePrameters[59] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is in the last slot, 59.
                objOraclePrameters[59].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;

              
                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }




        #endregion

        #region PCL0941_V20
        /// <summary>
        /// Same flow as PCL0941_ProductPriceBooksManipulationR1V3, with product price rows built by
        /// PCL0941A0_ProductPriceBooksR1V20 instead. Price book rows still use
        /// PCL0940A0_PriceBooksR1V3.
        /// </summary>
        public string PCL0941_ProductPriceBooksManipulationR1V20(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnIsSuccess = true;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataSet objDataSetLastRecord = null;

            try
            {
                // Record is being modified from the iteration screen(collaboration)
                // then it should be display the current price book details not from the default one
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored record is loaded by the first t1 row's ID, unless that row is an
                    // insert.
                    objDataSetLastRecord = PCL0941A1_GetProductPriceBooksLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objDataSetLastRecord.Tables[0].TableName = "t1";
                    objDataSetLastRecord.Tables[1].TableName = "t2";

                    objDataSetLastRecord.Merge(objDatasetDefault);
                    stringOutputResult = new string[3];

                }
                // The caller's rows are merged last, into objDatasetDefault, which is the set the
                // loop walks.
                objDatasetDefault.Merge(objDataSet);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intDataSetTableCount = 0; intDataSetTableCount < objDatasetDefault.Tables.Count; intDataSetTableCount++)
                {

                    if (objDatasetDefault.Tables[intDataSetTableCount].Rows.Count > 0 && blnIsSuccess)
                    {

                        for (int intDataSetRecordCount = 0; intDataSetRecordCount < objDatasetDefault.Tables[intDataSetTableCount].Rows.Count; intDataSetRecordCount++)
                        {
                            objDataRow = objDatasetDefault.Tables[intDataSetTableCount].Rows[intDataSetRecordCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && blnIsSuccess)
                            {
                                switch (intDataSetTableCount)
                                {
                                    case 0:    //Price book

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "PRICE_BOOK_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // Price book rows reuse PCL0940A0_PriceBooksR1V3, so they
                                        // get the same 46-slot layout.
                                        objODBManager.OraclParameters = PCL0940A0_PriceBooksR1V3(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;

                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;

                                    case 1:   //Product prices

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer

                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t2", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Product price rows go through the 66-slot builder, and a
                                        // failed build returns null before SaveData.
                                        objODBManager.OraclParameters = PCL0941A0_ProductPriceBooksR1V20(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;
                                }
                            }
                        }
                    }

                }

                // Commit happens once, after both tables have been processed.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is released on every exit.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 66 parameters for PCL0941A0.product_price_books. It keeps the layout of
        /// PCL0941A0_ProductPriceBooksR1V3 through slot 51, adds six markup and minimum-price
        /// values at slots 52 to 57, and moves the trailing parameters to slots 58 through 65.
        /// </summary>
        public OracleParameter[] PCL0941A0_ProductPriceBooksR1V20(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0941A0.product_price_books";
            try
            {
                // The array size, 66, is one more than the indicator's slot, 65.
                OracleParameter[] objOraclePrameters = new OracleParameter[66];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];


                objOraclePrameters[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = objDataRow["price_book_id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[4].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrameters[5].Value = objDataRow["bei_id"].ToString();

                objOraclePrameters[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["beiqt_id"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["base_uom_id"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[8].Value = objDataRow["trans_uom_id"].ToString();

                objOraclePrameters[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["weight_uom_id"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["volume_uom_id"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString() == "")
                    objOraclePrameters[11].Value = null;
                else
                    objOraclePrameters[11].Value = Convert.ToDouble(objDataRow["list_price"].ToString());



                objOraclePrameters[12] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    objOraclePrameters[12].Value = null;
                else
                    objOraclePrameters[12].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());


                objOraclePrameters[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[13].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;



                objOraclePrameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePrameters[30].Value = "UNSEND";

                objOraclePrameters[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[31].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[38] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[38].Value = objDataRow["buy_cur_id"].ToString();

                objOraclePrameters[39] = new OracleParameter("p_buy_price", OracleDbType.Double);
                if (objDataRow["buy_price"].ToString() == "")
                    objOraclePrameters[39].Value = null;
                else
                    objOraclePrameters[39].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());

                objOraclePrameters[40] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[40].Value = objDataRow["sell_cur_id"].ToString();

                objOraclePrameters[41] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    objOraclePrameters[41].Value = null;
                else
                    objOraclePrameters[41].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());

                objOraclePrameters[42] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[42].Value = objDataRow["transfer_cur_id"].ToString();

                objOraclePrameters[43] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objOraclePrameters[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclePrameters[43].Value = null;

                objOraclePrameters[44] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraclePrameters[44].Value = objDataRow["brand_id"].ToString();

                objOraclePrameters[45] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOraclePrameters[45].Value = objDataRow["sizes"].ToString();

                objOraclePrameters[46] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraclePrameters[46].Value = objDataRow["bepdtt_id"].ToString();

                objOraclePrameters[47] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() == "")
                    objOraclePrameters[47].Value = null;
                else
                {
                    objOraclePrameters[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclePrameters[48] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() == "")
                    objOraclePrameters[48].Value = null;
                else
                {
                    objOraclePrameters[48].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[49] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objOraclePrameters[49].Value = objDataRow["speci_id"].ToString();

                objOraclePrameters[50] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOraclePrameters[50].Value = objDataRow["spec_id"].ToString();

                objOraclePrameters[51] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePrameters[51].Value = objDataRow["becty_id"].ToString();

                objOraclePrameters[52] = new OracleParameter("p_profit_percentage", OracleDbType.Double);
                if (objDataRow["profit_percentage"].ToString() == "")
                    objOraclePrameters[52].Value = null;
                else
                    objOraclePrameters[52].Value = Convert.ToDouble(objDataRow["profit_percentage"].ToString());

                objOraclePrameters[53] = new OracleParameter("p_mark_up_type", OracleDbType.Varchar2);
                // mark_up_type is the only text value among the six added pricing slots.
                objOraclePrameters[53].Value = objDataRow["mark_up_type"].ToString();

                objOraclePrameters[54] = new OracleParameter("p_mark_up_value", OracleDbType.Double);
                if (objDataRow["mark_up_value"].ToString() == "")
                    objOraclePrameters[54].Value = null;
                else
                    objOraclePrameters[54].Value = Convert.ToDouble(objDataRow["mark_up_value"].ToString());

                objOraclePrameters[55] = new OracleParameter("p_min_price_percentage", OracleDbType.Double);
                if (objDataRow["min_price_percentage"].ToString() == "")
                    objOraclePrameters[55].Value = null;
                else
                    objOraclePrameters[55].Value = Convert.ToDouble(objDataRow["min_price_percentage"].ToString());

                objOraclePrameters[56] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                    objOraclePrameters[56].Value = null;
                else
                    objOraclePrameters[56].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

                objOraclePrameters[57] = new OracleParameter("p_mark_up_percentage", OracleDbType.Double);
                if (objDataRow["mark_up_percentage"].ToString() == "")
                    objOraclePrameters[57].Value = null;
                else
                    objOraclePrameters[57].Value = Convert.ToDouble(objDataRow["mark_up_percentage"].ToString());

                //Parameters for DML Indicator

                objOraclePrameters[58] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name moves to slot 58 here and is still "SALES".
                objOraclePrameters[58].Value = "SALES";

                objOraclePrameters[59] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[59].Value = "Y";

                objOraclePrameters[60] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrameters[60].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[61] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrameters[61].Value = "N";

                objOraclePrameters[62] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[62].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[62].Value = stringErrorCode;

                objOraclePrameters[63] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[63].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[63].Value = stringErrorMsg;

                objOraclePrameters[64] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[64].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[64].Value = stringErrorDetails;

                objOraclePrameters[65] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is in the last slot, 65.
                objOraclePrameters[65].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;


                // Success returns the filled array with the status set to SUCCESS and a null
                // output array.
                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }




        #endregion

        #region PCL0941_V21
        /// <summary>
        /// Same flow as PCL0941_ProductPriceBooksManipulationR1V20, with product price rows built
        /// by PCL0941A0_ProductPriceBooksR1V21. Price book rows still use PCL0940A0_PriceBooksR1V3.
        /// </summary>
        public string PCL0941_ProductPriceBooksManipulationR1V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            string stringReturnValue = string.Empty;
            bool blnIsSuccess = true;
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataSet objDataSetLastRecord = null;

            try
            {
                // Record is being modified from the iteration screen(collaboration)
                // then it should be display the current price book details not from the default one
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The stored record is loaded unless the first t1 row is an insert, and a
                    // failed load returns its status before any connection opens.
                    objDataSetLastRecord = PCL0941A1_GetProductPriceBooksLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return stringStatus;

                    objDataSetLastRecord.Tables[0].TableName = "t1";
                    objDataSetLastRecord.Tables[1].TableName = "t2";

                    objDataSetLastRecord.Merge(objDatasetDefault);
                    stringOutputResult = new string[3];

                }
                // The merge target's table order still decides which builder each row reaches.
                objDatasetDefault.Merge(objDataSet);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intDataSetTableCount = 0; intDataSetTableCount < objDatasetDefault.Tables.Count; intDataSetTableCount++)
                {

                    if (objDatasetDefault.Tables[intDataSetTableCount].Rows.Count > 0 && blnIsSuccess)
                    {

                        for (int intDataSetRecordCount = 0; intDataSetRecordCount < objDatasetDefault.Tables[intDataSetTableCount].Rows.Count; intDataSetRecordCount++)
                        {
                            objDataRow = objDatasetDefault.Tables[intDataSetTableCount].Rows[intDataSetRecordCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && blnIsSuccess)
                            {
                                switch (intDataSetTableCount)
                                {
                                    case 0:    //Price book

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer
                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t1", "PRICE_BOOK_ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }

                                        // Price book rows again use the 46-slot
                                        // PCL0940A0_PriceBooksR1V3 builder.
                                        objODBManager.OraclParameters = PCL0940A0_PriceBooksR1V3(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;

                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;

                                    case 1:   //Product prices

                                        if (objDataRow["dml_indicator"].ToString() == "U")
                                        {
                                            //check if any one has updated the data after it has been selected in UI layer

                                            objCommonFunction.UpdatedRow(objDataSet, objDataSetLastRecord, ref objDataRow, "t2", "ID", stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS") return stringStatus;
                                        }
                                        // Product price rows use the 67-slot builder below.
                                        objODBManager.OraclParameters = PCL0941A0_ProductPriceBooksR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        stringReturnValue = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return null;
                                        break;
                                }
                            }
                        }
                    }

                }

                // Commit is reached only when every row was built and saved.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (InvalidOperationException lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            catch (Exception lvar_exception)
            {
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }

        /// <summary>
        /// Builds the 67 parameters for PCL0941A0.product_price_books. It matches
        /// PCL0941A0_ProductPriceBooksR1V20 through slot 57, adds p_shared_pricing_flag at slot 58,
        /// and moves the module, commit, error and indicator parameters to slots 59 through 66.
        /// </summary>
        public OracleParameter[] PCL0941A0_ProductPriceBooksR1V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText,
                                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0941A0.product_price_books";
            try
            {
                // The array size, 67, is one more than the last index used, 66.
                OracleParameter[] objOraclePrameters = new OracleParameter[67];

                objOraclePrameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclePrameters[1].Value = stringInfo[1];


                objOraclePrameters[2] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                objOraclePrameters[2].Value = objDataRow["price_book_id"].ToString();

                objOraclePrameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraclePrameters[3].Value = objDataRow["id"].ToString();

                objOraclePrameters[4] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclePrameters[4].Value = objDataRow["becur_id"].ToString();

                objOraclePrameters[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objOraclePrameters[5].Value = objDataRow["bei_id"].ToString();

                objOraclePrameters[6] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objOraclePrameters[6].Value = objDataRow["beiqt_id"].ToString();

                objOraclePrameters[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[7].Value = objDataRow["base_uom_id"].ToString();

                objOraclePrameters[8] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[8].Value = objDataRow["trans_uom_id"].ToString();

                objOraclePrameters[9] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[9].Value = objDataRow["weight_uom_id"].ToString();

                objOraclePrameters[10] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                objOraclePrameters[10].Value = objDataRow["volume_uom_id"].ToString();

                objOraclePrameters[11] = new OracleParameter("p_list_price", OracleDbType.Double);
                if (objDataRow["list_price"].ToString() == "")
                    objOraclePrameters[11].Value = null;
                else
                    objOraclePrameters[11].Value = Convert.ToDouble(objDataRow["list_price"].ToString());



                objOraclePrameters[12] = new OracleParameter("p_selling_price", OracleDbType.Double);
                if (objDataRow["selling_price"].ToString() == "")
                    objOraclePrameters[12].Value = null;
                else
                    objOraclePrameters[12].Value = Convert.ToDouble(objDataRow["selling_price"].ToString());


                objOraclePrameters[13] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclePrameters[13].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;



                objOraclePrameters[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclePrameters[29].Value = objDataRow["delmark"].ToString();

                objOraclePrameters[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclePrameters[30].Value = "UNSEND";

                objOraclePrameters[31] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOraclePrameters[31].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfoP(32, objDataRow, stringInfo, objOraclePrameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraclePrameters[38] = new OracleParameter("p_buy_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[38].Value = objDataRow["buy_cur_id"].ToString();

                objOraclePrameters[39] = new OracleParameter("p_buy_price", OracleDbType.Double);
                if (objDataRow["buy_price"].ToString() == "")
                    objOraclePrameters[39].Value = null;
                else
                    objOraclePrameters[39].Value = Convert.ToDouble(objDataRow["buy_price"].ToString());

                objOraclePrameters[40] = new OracleParameter("p_sell_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[40].Value = objDataRow["sell_cur_id"].ToString();

                objOraclePrameters[41] = new OracleParameter("p_transfer_cost", OracleDbType.Double);
                if (objDataRow["transfer_cost"].ToString() == "")
                    objOraclePrameters[41].Value = null;
                else
                    objOraclePrameters[41].Value = Convert.ToDouble(objDataRow["transfer_cost"].ToString());

                objOraclePrameters[42] = new OracleParameter("p_transfer_cur_id", OracleDbType.Varchar2);
                objOraclePrameters[42].Value = objDataRow["transfer_cur_id"].ToString();

                objOraclePrameters[43] = new OracleParameter("p_valid_till_date", OracleDbType.Date);
                if (objDataRow["valid_till_date"].ToString() != "")
                {
                    objOraclePrameters[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclePrameters[43].Value = null;

                objOraclePrameters[44] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objOraclePrameters[44].Value = objDataRow["brand_id"].ToString();

                objOraclePrameters[45] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objOraclePrameters[45].Value = objDataRow["sizes"].ToString();

                objOraclePrameters[46] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objOraclePrameters[46].Value = objDataRow["bepdtt_id"].ToString();

                objOraclePrameters[47] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString() == "")
                    objOraclePrameters[47].Value = null;
                else
                {
                    objOraclePrameters[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objOraclePrameters[48] = new OracleParameter("p_valid_to_date", OracleDbType.Date);
                if (objDataRow["valid_to_date"].ToString() == "")
                    objOraclePrameters[48].Value = null;
                else
                {
                    objOraclePrameters[48].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOraclePrameters[49] = new OracleParameter("p_speci_id", OracleDbType.Varchar2);
                objOraclePrameters[49].Value = objDataRow["speci_id"].ToString();

                objOraclePrameters[50] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objOraclePrameters[50].Value = objDataRow["spec_id"].ToString();

                objOraclePrameters[51] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclePrameters[51].Value = objDataRow["becty_id"].ToString();

                // The six pricing values at slots 52 to 57 keep the empty-to-null handling of the
                // 66-slot builder.
                objOraclePrameters[52] = new OracleParameter("p_profit_percentage", OracleDbType.Double);
                if (objDataRow["profit_percentage"].ToString() == "")
                    objOraclePrameters[52].Value = null;
                else
                    objOraclePrameters[52].Value = Convert.ToDouble(objDataRow["profit_percentage"].ToString());

                objOraclePrameters[53] = new OracleParameter("p_mark_up_type", OracleDbType.Varchar2);
                objOraclePrameters[53].Value = objDataRow["mark_up_type"].ToString();

                objOraclePrameters[54] = new OracleParameter("p_mark_up_value", OracleDbType.Double);
                if (objDataRow["mark_up_value"].ToString() == "")
                    objOraclePrameters[54].Value = null;
                else
                    objOraclePrameters[54].Value = Convert.ToDouble(objDataRow["mark_up_value"].ToString());

                objOraclePrameters[55] = new OracleParameter("p_min_price_percentage", OracleDbType.Double);
                if (objDataRow["min_price_percentage"].ToString() == "")
                    objOraclePrameters[55].Value = null;
                else
                    objOraclePrameters[55].Value = Convert.ToDouble(objDataRow["min_price_percentage"].ToString());

                objOraclePrameters[56] = new OracleParameter("p_min_price", OracleDbType.Double);
                if (objDataRow["min_price"].ToString() == "")
                    objOraclePrameters[56].Value = null;
                else
                    objOraclePrameters[56].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

                objOraclePrameters[57] = new OracleParameter("p_mark_up_percentage", OracleDbType.Double);
                if (objDataRow["mark_up_percentage"].ToString() == "")
                    objOraclePrameters[57].Value = null;
                else
                    objOraclePrameters[57].Value = Convert.ToDouble(objDataRow["mark_up_percentage"].ToString());


                objOraclePrameters[58] = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);
                // The shared pricing flag is read as text from the row, as in the price book
                // builder.
                objOraclePrameters[58].Value = objDataRow["shared_pricing_flag"].ToString();

                //Parameters for DML Indicator
                objOraclePrameters[59] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name moves to slot 59 and is still "SALES".
                objOraclePrameters[59].Value = "SALES";

                objOraclePrameters[60] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclePrameters[60].Value = "Y";

                objOraclePrameters[61] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclePrameters[61].Value = objDataRow["rowid"].ToString();

                objOraclePrameters[62] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclePrameters[62].Value = "N";

                objOraclePrameters[63] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclePrameters[63].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[63].Value = stringErrorCode;

                objOraclePrameters[64] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclePrameters[64].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[64].Value = stringErrorMsg;

                objOraclePrameters[65] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclePrameters[65].Direction = ParameterDirection.InputOutput;
                objOraclePrameters[65].Value = stringErrorDetails;

                objOraclePrameters[66] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is in the last slot, 66.
                objOraclePrameters[66].Value = objDataRow["dml_indicator"].ToString();

                objOraclePrameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclePrameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;


                // Success returns the array with the status set to SUCCESS and a null output
                // array.
                return objOraclePrameters;
            }
            catch (Exception lvar_exception)
            {
                // An exception, such as a FormatException from a price column, is turned into a
                // status by the helper and returns null.
                objCommonFunction.Exception(stringInfo, lvar_exception, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }




        #endregion

    }
}
