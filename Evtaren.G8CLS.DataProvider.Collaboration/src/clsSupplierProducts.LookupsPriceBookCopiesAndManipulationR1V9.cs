/*
 * Data-access methods for supplier products, product barcodes, supplier price-book imports and
 * copy counts, each running an Oracle stored procedure through the shared objODBManager. Each
 * method first sets the manager's command name (and, for reads, the command type), then builds an
 * OracleParameter array. For reads it calls GetDataAdapter and returns the DataSet. For writes it
 * opens a connection and starts a transaction. It then loops over DataSet rows, asks a per-row
 * builder for parameters, and stores them in objODBManager.OraclParameters before calling
 * ConfirmData or SaveData. It commits only after every row has succeeded. Success is signalled by
 * a status string equal to "SUCCESS", and any other value makes the caller return early.
 */
using System;
using System.Data;
using System.Data.Common;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        /// <summary>
        /// Reads one page of supplier products. The rows come back as a DataSet, and the full match
        /// count is returned through intTotal. Returns null when the status is not "SUCCESS" or an
        /// exception is caught, so callers must check stringStatus or test for null.
        /// </summary>
        public System.Data.DataSet PCL0403A1_GetSupplierProductsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            // The out parameter must be assigned on every path, so it starts at 0 and stays 0
            // whenever the method returns before the count is parsed.
            intTotal = 0;
            try
            {

                // The command name and type live on the shared manager, so they must be set before
                // GetDataAdapter runs, or the call would use whatever command the previous method
                // left behind.
                objODBManager._stringCommand = "PCL0403A1.get_Supplier_products_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOraclePara = new OracleParameter[8];

                // stringInfo[1] is the value sent as p_be_id here and in every other method of
                // this class, so callers must supply at least two elements.
                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclePara[0].Value = stringInfo[1];
                // The from and to record numbers bound the page. For example, 21 and 40 ask the
                // procedure for the second block of twenty rows.
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOraclePara[2].Value = intRecordTo;

                // The filter and sort texts are passed through unchanged as string parameters, so
                // their format is whatever the procedure expects.
                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOraclePara[4].Value = stringOrderBy;

                // p_count is output-only; assigning intTotal (0) just gives the parameter an
                // initial value before the procedure overwrites it.
                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32); objOraclePara[5].Direction = ParameterDirection.Output; objOraclePara[5].Value = intTotal;
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraclePara[6].Direction = ParameterDirection.Output;
                // p_error_msg is InputOutput and seeded from the stringErrorMsg field, so the
                // procedure can both read and replace it; 4000 is the size reserved for the
                // returned text.
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[7].Direction = ParameterDirection.InputOutput; objOraclePara[7].Value = stringErrorMsg;

                // GetDataAdapter executes the command with these parameters and fills the DataSet
                // from the returned cursor, reporting its outcome through stringStatus and
                // stringOutputResult.
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // The count is read only after the call succeeds. TryParse leaves intTotal at 0 if
                // the value does not parse, and "137" gives 137.
                Int32.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception objException)
            {
                // Exceptions are turned into status and output text by the common helper rather
                // than rethrown, and null is returned to mark the failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing locals in finally does not affect the caller, because the return value
                // was already evaluated before finally ran.
                stringOrderBy = null;
                objOraclePara = null;
                objDataSet = null;
            }
        }

        /// <summary>
        /// Fetches every record for one product and supplier pair through
        /// get_Supplier_products_all. Unlike the paged list, it returns the adapter's DataSet
        /// without checking stringStatus, so the caller must inspect the status itself.
        /// </summary>
        public System.Data.DataSet PCL0403A1_GetSupplierProductsLastRecordR1V1(string stringBEI_ID, string stringBesup_ID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            try
            {

                objODBManager._stringCommand = "PCL0403A1.get_Supplier_products_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Ten slots are used. Slot 0 is filled last, at the end of the block, so the
                // return-value parameter still heads the array.
                objOraclePara = new OracleParameter[10];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950); objOraclePara[1].Direction = ParameterDirection.Input; objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2, 950); objOraclePara[2].Direction = ParameterDirection.Input; objOraclePara[2].Value = stringBEI_ID;
                objOraclePara[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2, 950); objOraclePara[3].Direction = ParameterDirection.Input; objOraclePara[3].Value = stringBesup_ID;

                // Two InputOutput ref cursors are bound, so the resulting DataSet can hold one
                // table per cursor.
                objOraclePara[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOraclePara[4].Direction = ParameterDirection.InputOutput;
                objOraclePara[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); objOraclePara[5].Direction = ParameterDirection.InputOutput;


                // The module name is sent as a fixed literal, spelled exactly as the procedure
                // receives it.
                objOraclePara[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOraclePara[6].Direction = ParameterDirection.Input; objOraclePara[6].Value = "COLLOBORATION";
                // The three error fields are seeded from class-level fields and declared
                // InputOutput, so the procedure can return a code, message and details in them.
                objOraclePara[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclePara[7].Direction = ParameterDirection.InputOutput; objOraclePara[7].Value = stringErrorCode;
                objOraclePara[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[8].Direction = ParameterDirection.InputOutput; objOraclePara[8].Value = stringErrorMsg;
                objOraclePara[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclePara[9].Direction = ParameterDirection.InputOutput; objOraclePara[9].Value = stringErrorDetails;

                // The return value of the stored function is captured as a Varchar2 of up to 255
                // characters in slot 0.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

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
                objOraclePara = null;
                objDataSet = null;
            }
        }


        /// <summary>
        /// Same paging contract as the first method, including intTotal and the null-on-failure
        /// return, but it calls get_item_supplier_lists in package PCL0504A1.
        /// </summary>
        public System.Data.DataSet PCL0504A1_GetSupplierProductsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            intTotal = 0;

            // These assignments sit before the try block, so they are not covered by the catch
            // below.
            objODBManager._stringCommand = "PCL0504A1.get_item_supplier_lists";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {

                OracleParameter[] objOraclePara = new OracleParameter[8];

                objOraclePara[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclePara[0].Value = stringInfo[1];
                objOraclePara[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32); objOraclePara[1].Value = intRecordFrom;
                objOraclePara[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32); objOraclePara[2].Value = intRecordTo;

                objOraclePara[3] = new OracleParameter("p_condition", OracleDbType.Varchar2); objOraclePara[3].Value = stringExpression;
                objOraclePara[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2); objOraclePara[4].Value = stringOrderBy;

                objOraclePara[5] = new OracleParameter("p_count", OracleDbType.Int32); objOraclePara[5].Direction = ParameterDirection.Output; objOraclePara[5].Value = intTotal;
                objOraclePara[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500); objOraclePara[6].Direction = ParameterDirection.Output;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[7].Direction = ParameterDirection.InputOutput; objOraclePara[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

                // As in the first list method, a count that does not parse leaves intTotal at 0.
                Int32.TryParse(objOraclePara[5].Value.ToString(), out intTotal);

                objOraclePara = null;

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
                objDataSet = null;
            }
        }




        #region " Get Collaboration Product Information "

        #region " Product Barcode "

        /// <summary>
        /// Loads barcode records for the product whose id is passed in stringID, sent as p_bei_id.
        /// It runs get_product_barcode_all in package PCL0504A1 and, like the other all-records
        /// reads, does not test stringStatus before returning.
        /// </summary>
        public System.Data.DataSet PCL0403A1_GetProductBarcodeLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objOraclePara;
            DataSet objDataSet = new DataSet();
            try
            {

                objODBManager._stringCommand = "PCL0504A1.get_product_barcode_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Nine slots: return value, two inputs, two cursors, module name and three error
                // fields.
                objOraclePara = new OracleParameter[9];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclePara[1].Value = stringInfo[1];
                objOraclePara[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objOraclePara[2].Value = stringID;

                // Both cursors are InputOutput ref cursors, matching the layout used by the
                // supplier-products all-records read.
                objOraclePara[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950); objOraclePara[3].Direction = ParameterDirection.InputOutput;
                objOraclePara[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950); objOraclePara[4].Direction = ParameterDirection.InputOutput;

                objOraclePara[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950); objOraclePara[5].Value = "COLLOBORATION";
                objOraclePara[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclePara[6].Direction = ParameterDirection.InputOutput; objOraclePara[6].Value = stringErrorCode;
                objOraclePara[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[7].Direction = ParameterDirection.InputOutput; objOraclePara[7].Value = stringErrorMsg;
                objOraclePara[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclePara[8].Direction = ParameterDirection.InputOutput; objOraclePara[8].Value = stringErrorDetails;

                // Filled last but placed at index 0, so the return-value parameter leads the
                // array.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclePara[0].Direction = ParameterDirection.ReturnValue;
                objDataSet = objODBManager.GetDataAdapter(objOraclePara, stringInfo, out stringStatus, out stringOutputResult);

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
                objOraclePara = null;
                objDataSet = null;
            }
        }

        #endregion

        #endregion


        #region " PKLO0903 - Import Supplier PriceBook "

        /// <summary>
        /// Imports a price book for one supplier inside a single transaction. It returns
        /// stringStatus on success or at the first failed step. If an exception is thrown, it
        /// returns null.
        /// </summary>
        public string PKLO0903_ImportSupplierPriceBookR1V1(DataSet objDataset, string stringSupplier, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The output array is created up front, and later calls replace it through their own
            // out parameters.
            stringOutputResult = new string[3];
            try
            {
                // A connection must be open before BeginTransaction can be called on
                // objOraclConnection, so a failed open returns straight away.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                OracleTransaction objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                DataRow objDataRow;

                // These hold each row's parsed costs and are overwritten on every pass of the
                // loop.
                double doubleBuyCost = 0;
                double doublePreviousBuyCost = 0;

                // Only the first table of the DataSet is read, and each row is one price-book
                // line.
                for (int intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    #region " Convert Buy Cost values to Double "

                    // A blank or non-numeric cost parses to 0 instead of throwing. For example,
                    // "12.50" gives 12.5, while an empty cell gives 0.
                    Double.TryParse(objDataRow["Buy Cost"].ToString(), out doubleBuyCost);
                    Double.TryParse(objDataRow["Previous Buy Cost"].ToString(), out doublePreviousBuyCost);

                    #endregion


                    // The builder also sets objODBManager._stringCommand, so the command name is
                    // in place on the shared manager before ConfirmData reads OraclParameters.
                    objODBManager.OraclParameters = PKLO0903A0_ImportSupplierPriceBookR1V1(objDataRow, stringSupplier, doubleBuyCost, doublePreviousBuyCost, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return stringStatus;

                    // Each row is sent before the next is built, and the first failure returns
                    // without reaching the Commit below.
                    objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return stringStatus;
                }

                // << Committing data into Database >>
                objOracleTransaction.Commit();

                // Reached only after the commit, so the status returned here is the one from the
                // last ConfirmData call.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception the method returns null rather than a status string, which lets
                // callers tell a caught exception apart from a reported failure.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every path: success, early status return and
                // exception.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion

        #region " PKLO0903 - Import Supplier PriceBook "
        /// <summary>
        /// Builds the 18 parameters for importing one price-book row into
        /// get_import_supplier_price_book. It returns null if a date conversion or any other step
        /// fails, and the caller tells these cases apart through stringStatus.
        /// </summary>
        public OracleParameter[] PKLO0903A0_ImportSupplierPriceBookR1V1(DataRow objDataRow, string stringSupplier, double doubleBuyCost, double doublePreviousBuyCost, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {

                // Only the command name is set here, and the command type is left as the shared
                // manager already holds it.
                objODBManager._stringCommand = "PKLO0903A0.get_import_supplier_price_book";

                OracleParameter[] objOraclePara = new OracleParameter[18];
                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclePara[1].Value = stringInfo[1];
                // The row must contain columns with these exact names. A missing column throws, is
                // caught below, and makes the method return null.
                objOraclePara[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objOraclePara[2].Value = objDataRow["Product ID"].ToString();
                objOraclePara[3] = new OracleParameter("p_color_Id", OracleDbType.Varchar2); objOraclePara[3].Value = objDataRow["Color ID"].ToString();
                objOraclePara[4] = new OracleParameter("p_Barcode", OracleDbType.Varchar2); objOraclePara[4].Value = objDataRow["International Barcode"].ToString();
                // The parsed double costs are bound as Oracle Decimal values.
                objOraclePara[5] = new OracleParameter("p_buy_cost", OracleDbType.Decimal); objOraclePara[5].Value = doubleBuyCost;
                objOraclePara[6] = new OracleParameter("p_previous_buy_cost", OracleDbType.Decimal); objOraclePara[6].Value = doublePreviousBuyCost;
                // The fixed "IMPORT" marks the operation type passed to the procedure.
                objOraclePara[7] = new OracleParameter("p_type", OracleDbType.Varchar2); objOraclePara[7].Value = "IMPORT";
                objOraclePara[8] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objOraclePara[8].Value = stringSupplier;

                #region "Common Fields"

                // stringInfo[3] and stringInfo[2] supply the created/modified "at" and "by"
                // values, so stringInfo needs at least four elements.
                objOraclePara[9] = new OracleParameter("g_created_at", OracleDbType.Varchar2); objOraclePara[9].Value = stringInfo[3];
                objOraclePara[10] = new OracleParameter("g_created_by", OracleDbType.Varchar2); objOraclePara[10].Value = stringInfo[2];
                // The current time is converted by the common helper, and a non-"SUCCESS" status
                // from that conversion aborts the build with null.
                objOraclePara[11] = new OracleParameter("g_created_on", OracleDbType.Date); objOraclePara[11].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOraclePara[12] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objOraclePara[12].Value = stringInfo[3];
                objOraclePara[13] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objOraclePara[13].Value = stringInfo[2];
                objOraclePara[14] = new OracleParameter("g_modified_on", OracleDbType.Date); objOraclePara[14].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                // Error fields are InputOutput so the procedure can report a code, message and
                // details for this row.
                objOraclePara[15] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclePara[15].Direction = ParameterDirection.InputOutput; objOraclePara[15].Value = stringErrorCode;
                objOraclePara[16] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[16].Direction = ParameterDirection.InputOutput; objOraclePara[16].Value = stringErrorMsg;
                objOraclePara[17] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclePara[17].Direction = ParameterDirection.InputOutput; objOraclePara[17].Value = stringErrorDetails;

                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                return objOraclePara;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        #region " PKWM0913 - Update Number Of Copy"

        /// <summary>
        /// Updates copy counts inside one transaction. Only rows marked "U" in dml_indicator are
        /// processed, and every other row is skipped.
        /// </summary>
        public string PKWM0913_UpdateNoOfCopyR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Created before the connection opens, and replaced by the out parameters of later
            // calls.
            stringOutputResult = new string[3];
            DataRow objDataRow;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // All updates share this transaction, and it is committed only when the loop
                // finishes with no failed row.
                OracleTransaction objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (int intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    // The comparison is exact and case-sensitive, so "u" or " U" would not count
                    // as an update.
                    if (objDataRow["dml_indicator"].ToString() == "U")
                    {
                        // The builder sets the update command name on the shared manager as a side
                        // effect, before ConfirmData runs.
                        objODBManager.OraclParameters = PKWM0913A0_UpdateNoOfCopyR1V1(objDataRow, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.ConfirmData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // << Committing data into Database >>
                objOracleTransaction.Commit();

                // If no row is marked "U", nothing is sent and the status left by OpenConnection
                // is returned after the commit.
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed whichever way the method exits.
                objDataRow = null;

                objODBManager.DisposeConnection(stringInfo);
            }
        }

        /// <summary>
        /// Builds the twelve parameters that update one item-supplier copy count through
        /// update_no_of_copy_item_sup.
        /// </summary>
        public OracleParameter[] PKWM0913A0_UpdateNoOfCopyR1V1(DataRow objDataRow, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {

                objODBManager._stringCommand = "PKWM0913A0.update_no_of_copy_item_sup";

                OracleParameter[] objOraclePara = new OracleParameter[12];

                objOraclePara[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOraclePara[1].Value = stringInfo[1];
                // The row must carry bei_id, besup_id, color_id and no_of_copy columns. A missing
                // column throws, and the catch then returns null.
                objOraclePara[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2); objOraclePara[2].Value = objDataRow["bei_id"].ToString();
                objOraclePara[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); objOraclePara[3].Value = objDataRow["besup_id"].ToString();
                objOraclePara[4] = new OracleParameter("p_color_Id", OracleDbType.Varchar2); objOraclePara[4].Value = objDataRow["color_id"].ToString();

                objOraclePara[5] = new OracleParameter("p_no_of_copy", OracleDbType.Decimal);
                // An empty cell, including a database null that converts to an empty string, sends
                // 0. "3" sends 3.0, and non-numeric text throws a FormatException that ends in
                // null.
                if (objDataRow["no_of_copy"] != null && objDataRow["no_of_copy"].ToString().Length > 0)
                    objOraclePara[5].Value = Convert.ToDouble(objDataRow["no_of_copy"].ToString());
                else
                    objOraclePara[5].Value = 0;

                #region "Common Fields"

                // Only modified-by fields are sent, because this procedure updates existing rows
                // and takes no created-by values.
                objOraclePara[6] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objOraclePara[6].Value = stringInfo[3];
                objOraclePara[7] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objOraclePara[7].Value = stringInfo[2];
                // A failed date conversion returns null with the helper's status, and the caller's
                // status check stops the loop.
                objOraclePara[8] = new OracleParameter("g_modified_on", OracleDbType.Date); objOraclePara[8].Value = objCommonFunction.ConvertToOracleDate(System.DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;


                objOraclePara[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOraclePara[9].Direction = ParameterDirection.InputOutput; objOraclePara[9].Value = stringErrorCode;
                objOraclePara[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOraclePara[10].Direction = ParameterDirection.InputOutput; objOraclePara[10].Value = stringErrorMsg;
                objOraclePara[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOraclePara[11].Direction = ParameterDirection.InputOutput; objOraclePara[11].Value = stringErrorDetails;

                // Filled last but kept at index 0 so the return-value parameter leads the array.
                objOraclePara[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOraclePara[0].Direction = ParameterDirection.ReturnValue;

                #endregion

                return objOraclePara;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }


        #endregion



        #region "PCL0403A0_supplier_productsR1V1"


        /// <summary>
        /// Adds or updates supplier products from table "t2" in one transaction. Each row that has
        /// a non-empty dml_indicator is built into parameters and saved in turn, and the work is
        /// committed only when all rows succeed.
        /// </summary>
        public string PCL0403_SupplierProductsManipulationR1V9(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataRow objDataRow;

            // Receives the id from the per-row builder, which is then passed to SaveData.
            string stringSupplierProductsID = string.Empty;

            string stringSaveResult = string.Empty;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Begun on the connection opened above, and shared by every SaveData call in the
                // loop.
                OracleTransaction objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                bool blStatus = true;

                // Rows are read from the table named "t2", so a DataSet without that table throws
                // and the catch returns null.
                for (int intCount = 0; intCount < objDataSet.Tables["t2"].Rows.Count; intCount++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intCount];


                    // Any non-empty indicator is processed, so this builder handles both add and
                    // update rows, and rows with an empty indicator are skipped.
                    if (objDataRow["dml_indicator"].ToString() != "" && blStatus == true)  //Add or Update  
                    {
                        // The builder returns parameters into the shared manager and sets
                        // stringSupplierProductsID through its out parameter, so it must run
                        // before SaveData uses that id.
                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR1V9(objDataRow, stringInfo, out stringSupplierProductsID, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // SaveData takes the id produced for this row, and a non-"SUCCESS" status
                        // stops the loop before the commit.
                        stringSaveResult = objODBManager.SaveData(stringSupplierProductsID, stringInfo, out stringStatus, out stringOutputResult);


                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }

                // << Committing data into Database >>
                objOracleTransaction.Commit();

                // Returns the status of the last save, or the status from OpenConnection when no
                // row had an indicator.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // As in the other write methods, a caught exception returns null instead of a
                // status string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including the early status
                // returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objDataRow = null;
                stringSupplierProductsID = null;
            }
        }

        #endregion

    }
}
