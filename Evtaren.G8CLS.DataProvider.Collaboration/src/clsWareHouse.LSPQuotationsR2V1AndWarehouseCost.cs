/*
 * Builds Oracle stored-procedure parameter arrays from DataRow values, and runs them as warehouse
 * LSP quotation updates and a warehouse unit-cost update through the shared objODBManager. The
 * builder methods only prepare parameters and set the command type. The loop methods open the
 * connection, begin a transaction, hand each row with a non-empty dml_indicator to a builder, call
 * SaveData, and commit once every row has passed. Each step reports through the out string
 * stringStatus, and any value other than "SUCCESS" ends the method at once. Exceptions go to
 * objCommonFunction.Exception, which fills the status and result, and the method then returns
 * null.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        /// <summary>
        /// Builds the 27-slot parameter set for PCL0701A0.update_warehouse_lsp, including
        /// p_valid_from_date at slot 22, and returns it with stringStatus "SUCCESS". It executes
        /// nothing, so the caller must assign the array to objODBManager.OraclParameters and call
        /// SaveData with the returned command text. A failed date conversion returns null with the
        /// converter's status, and an exception returns null with the status set by
        /// objCommonFunction.Exception.
        /// </summary>
        public OracleParameter[] PCL0701A0_UpdateWareHouseLSPR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is assigned before the try, so this out parameter is set on every
            // exit path, including the null returns.
            stringCommandText = "PCL0701A0.update_warehouse_lsp";
            // The command type is set on the shared manager here, so it stays in force for the
            // SaveData call the caller makes afterwards.
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Slot 0 is reserved for the return value and filled last. Slots 1 to 26 hold the
                // arguments in array order, so adding a parameter means shifting every later index
                // and enlarging the array.
                OracleParameter[] OraclParameters = new OracleParameter[27];
                // p_be_id comes from stringInfo[1] rather than from the row, and its direction is
                // left at the default Input.
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); OraclParameters[1].Value = stringInfo[1];
                // Text columns pass through ToString, so a DBNull column becomes an empty string
                // rather than a database null.
                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); OraclParameters[2].Direction = ParameterDirection.Input; OraclParameters[2].Value = objDataRow["id"].ToString();
                OraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); OraclParameters[3].Direction = ParameterDirection.Input; OraclParameters[3].Value = objDataRow["description"].ToString();
                OraclParameters[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); OraclParameters[4].Direction = ParameterDirection.Input; OraclParameters[4].Value = objDataRow["besp_id"].ToString();
                OraclParameters[5] = new OracleParameter("p_rental_type", OracleDbType.Varchar2); OraclParameters[5].Direction = ParameterDirection.Input; OraclParameters[5].Value = objDataRow["rental_type"].ToString();
                OraclParameters[6] = new OracleParameter("p_cost_price", OracleDbType.Double); OraclParameters[6].Direction = ParameterDirection.Input;
                if (objDataRow["cost_price"].ToString().Trim().Length == 0)
                    OraclParameters[6].Value = 0;
                else
                    OraclParameters[6].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                OraclParameters[7] = new OracleParameter("p_valid_till_date", OracleDbType.Date); OraclParameters[7].Direction = ParameterDirection.Input;
                // An empty valid_till_date is sent as DBNull.Value. A non-empty one goes through
                // ConvertToOracleDate, whose stringStatus decides whether building continues.
                if (objDataRow["valid_till_date"].ToString().Trim().Length == 0)
                    OraclParameters[7].Value = DBNull.Value;
                else
                {
                    OraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Returning null here leaves stringStatus and stringOutputResult as the
                    // converter set them, and the caller checks that status before using the
                    // array.
                    if (stringStatus != "SUCCESS") return null;
                }
                OraclParameters[8] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); OraclParameters[8].Direction = ParameterDirection.Input; OraclParameters[8].Value = objDataRow["base_uom_id"].ToString();
                OraclParameters[9] = new OracleParameter("p_amount", OracleDbType.Double); OraclParameters[9].Direction = ParameterDirection.Input;
                // amount follows the same rule as cost_price: blank or whitespace gives 0, and
                // anything else must parse as a double.
                if (objDataRow["amount"].ToString().Trim().Length == 0)
                    OraclParameters[9].Value = 0;
                else
                    OraclParameters[9].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                OraclParameters[10] = new OracleParameter("p_remarks", OracleDbType.Varchar2); OraclParameters[10].Direction = ParameterDirection.Input; OraclParameters[10].Value = objDataRow["remarks"].ToString();
                // The audit fields g_modified_at and g_modified_by come from stringInfo[3] and
                // stringInfo[2], not from the row.
                OraclParameters[11] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); OraclParameters[11].Value = stringInfo[3];
                OraclParameters[12] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); OraclParameters[12].Direction = ParameterDirection.Input; OraclParameters[12].Value = stringInfo[2];
                // The modification time is the server's DateTime.Now, turned into text and back
                // through ConvertToOracleDate. A failed conversion aborts with null.
                OraclParameters[13] = new OracleParameter("g_modified_on", OracleDbType.Date); OraclParameters[13].Direction = ParameterDirection.Input; OraclParameters[13].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                OraclParameters[14] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); OraclParameters[14].Direction = ParameterDirection.Input; OraclParameters[14].Value = objDataRow["becur_id"].ToString();
                OraclParameters[15] = new OracleParameter("p_exrate", OracleDbType.Double); OraclParameters[15].Direction = ParameterDirection.Input;
                if (objDataRow["exrate"].ToString() == "")
                    OraclParameters[15].Value = 0;
                else
                    OraclParameters[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                OraclParameters[16] = new OracleParameter("p_betat_id", OracleDbType.Varchar2); OraclParameters[16].Direction = ParameterDirection.Input; OraclParameters[16].Value = objDataRow["betat_id"].ToString();
                OraclParameters[17] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2); OraclParameters[17].Direction = ParameterDirection.Input; OraclParameters[17].Value = objDataRow["billing_frequency"].ToString();
                OraclParameters[18] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2); OraclParameters[18].Direction = ParameterDirection.Input; OraclParameters[18].Value = objDataRow["optional_to_extand"].ToString();
                OraclParameters[19] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2); OraclParameters[19].Direction = ParameterDirection.Input; OraclParameters[19].Value = objDataRow["contract_avail_english"].ToString();
                OraclParameters[20] = new OracleParameter("p_director_sign", OracleDbType.Varchar2); OraclParameters[20].Direction = ParameterDirection.Input; OraclParameters[20].Value = objDataRow["director_sign"].ToString();
                OraclParameters[21] = new OracleParameter("p_terms", OracleDbType.Varchar2); OraclParameters[21].Direction = ParameterDirection.Input; OraclParameters[21].Value = objDataRow["terms"].ToString();
                // p_valid_from_date appears only in this builder. A blank value gives
                // DBNull.Value; otherwise the converted date is used, with the same null return if
                // the conversion fails.
                OraclParameters[22] = new OracleParameter("p_valid_from_date", OracleDbType.Date); OraclParameters[22].Direction = ParameterDirection.Input;
                if (objDataRow["valid_from_date"].ToString().Trim().Length == 0)
                    OraclParameters[22].Value = DBNull.Value;
                else
                {
                    OraclParameters[22].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // The procedure receives "N" for p_commit; committing is left to the transaction
                // held by the calling method.
                OraclParameters[23] = new OracleParameter("p_commit", OracleDbType.Varchar2); OraclParameters[23].Direction = ParameterDirection.Input; OraclParameters[23].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure can write back text up to those lengths. They start from the current
                // values of stringErrorCode, stringErrorMsg and stringErrorDetails.
                OraclParameters[24] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); OraclParameters[24].Direction = ParameterDirection.InputOutput; OraclParameters[24].Value = stringErrorCode;
                OraclParameters[25] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); OraclParameters[25].Direction = ParameterDirection.InputOutput; OraclParameters[25].Value = stringErrorMsg;
                OraclParameters[26] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); OraclParameters[26].Direction = ParameterDirection.InputOutput; OraclParameters[26].Value = stringErrorDetails;
                // The return value is declared last in code but sits at index 0, so it is the
                // first element of the array handed to the manager.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // Success is set only after every slot is filled. This overwrites the status left
                // by the last date conversion, and stringOutputResult is cleared.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return OraclParameters;
            }
            catch (Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally
            {
            }
        }

        /// <summary>
        /// Saves every row of the first table that has a non-empty dml_indicator through the
        /// 26-slot builder, all inside one transaction that commits only after the last row
        /// succeeds. A failing status from the builder or from SaveData is returned at once without
        /// reaching Commit, and an exception returns null. The connection is disposed in finally on
        /// every path.
        /// </summary>
        public string PCL0701_UpdateWareHouseLSPR2V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTranRP;
            DataRow objDataRow;
            string stringCommandText;
            int intRowIndex;
            try
            {
                // OpenConnection must succeed before BeginTransaction, because the transaction is
                // started on objODBManager.objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTranRP = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read; any further tables in the DataSet are not visited.
                for (intRowIndex = 0; intRowIndex < objDataSet.Tables[0].Rows.Count; ++intRowIndex)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowIndex];
                    // Rows whose dml_indicator is empty or DBNull are skipped. Any other value,
                    // whatever it is, leads to the same update call.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's array is stored in objODBManager.OraclParameters, which
                        // the following SaveData call uses together with the returned command
                        // text. These two calls must stay in this order for each row.
                        objODBManager.OraclParameters = PCL0701A0_UpdateWareHouseLSPR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit runs only after every marked row has saved. The returned status is the
                // one left by the last SaveData, or by OpenConnection when no row was marked.
                objOraclTranRP.Commit();
                return stringStatus;
            }
            catch (Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally { objODBManager.DisposeConnection(stringInfo); objOraclTranRP = null; objDataRow = null; stringCommandText = null; intRowIndex = 0; }
        }

        /// <summary>
        /// Builds the same PCL0701A0.update_warehouse_lsp call as the 27-slot builder above, but
        /// with 26 slots and no p_valid_from_date, so p_commit and the error parameters move up one
        /// index to 22 through 25. The rules for numbers, dates and audit fields are identical.
        /// Like the other builder, it prepares parameters and sets the command type without
        /// executing anything.
        /// </summary>
        public OracleParameter[] PCL0701A0_UpdateWareHouseLSPR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0701A0.update_warehouse_lsp";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // From index 22 onward, indices differ from the other builder by one. Keep the
                // slot count and indices in step if a parameter is added.
                OracleParameter[] OraclParameters = new OracleParameter[26];
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); OraclParameters[1].Value = stringInfo[1];
                OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2); OraclParameters[2].Direction = ParameterDirection.Input; OraclParameters[2].Value = objDataRow["id"].ToString();
                OraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2); OraclParameters[3].Direction = ParameterDirection.Input; OraclParameters[3].Value = objDataRow["description"].ToString();
                OraclParameters[4] = new OracleParameter("p_besp_id", OracleDbType.Varchar2); OraclParameters[4].Direction = ParameterDirection.Input; OraclParameters[4].Value = objDataRow["besp_id"].ToString();
                OraclParameters[5] = new OracleParameter("p_rental_type", OracleDbType.Varchar2); OraclParameters[5].Direction = ParameterDirection.Input; OraclParameters[5].Value = objDataRow["rental_type"].ToString();
                OraclParameters[6] = new OracleParameter("p_cost_price", OracleDbType.Double); OraclParameters[6].Direction = ParameterDirection.Input;
                // A blank cost_price sends 0: for example " " trims to length 0 and gives 0, while
                // "7" gives 7.0.
                if (objDataRow["cost_price"].ToString().Trim().Length == 0)
                    OraclParameters[6].Value = 0;
                else
                    OraclParameters[6].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
                OraclParameters[7] = new OracleParameter("p_valid_till_date", OracleDbType.Date); OraclParameters[7].Direction = ParameterDirection.Input;
                // An empty valid_till_date becomes DBNull.Value. A filled one is converted, and a
                // failed conversion returns null with the converter's status.
                if (objDataRow["valid_till_date"].ToString().Trim().Length == 0)
                    OraclParameters[7].Value = DBNull.Value;
                else
                {
                    OraclParameters[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                OraclParameters[8] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); OraclParameters[8].Direction = ParameterDirection.Input; OraclParameters[8].Value = objDataRow["base_uom_id"].ToString();
                OraclParameters[9] = new OracleParameter("p_amount", OracleDbType.Double); OraclParameters[9].Direction = ParameterDirection.Input;
                if (objDataRow["amount"].ToString().Trim().Length == 0)
                    OraclParameters[9].Value = 0;
                else
                    OraclParameters[9].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                OraclParameters[10] = new OracleParameter("p_remarks", OracleDbType.Varchar2); OraclParameters[10].Direction = ParameterDirection.Input; OraclParameters[10].Value = objDataRow["remarks"].ToString();
                OraclParameters[11] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); OraclParameters[11].Value = stringInfo[3];
                OraclParameters[12] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); OraclParameters[12].Direction = ParameterDirection.Input; OraclParameters[12].Value = stringInfo[2];
                // The modification time is taken from DateTime.Now and converted, exactly as in
                // the 27-slot builder.
                OraclParameters[13] = new OracleParameter("g_modified_on", OracleDbType.Date); OraclParameters[13].Direction = ParameterDirection.Input; OraclParameters[13].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                OraclParameters[14] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); OraclParameters[14].Direction = ParameterDirection.Input; OraclParameters[14].Value = objDataRow["becur_id"].ToString();
                OraclParameters[15] = new OracleParameter("p_exrate", OracleDbType.Double); OraclParameters[15].Direction = ParameterDirection.Input;
                if (objDataRow["exrate"].ToString() == "")
                    OraclParameters[15].Value = 0;
                else
                    OraclParameters[15].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                OraclParameters[16] = new OracleParameter("p_betat_id", OracleDbType.Varchar2); OraclParameters[16].Direction = ParameterDirection.Input; OraclParameters[16].Value = objDataRow["betat_id"].ToString();
                OraclParameters[17] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2); OraclParameters[17].Direction = ParameterDirection.Input; OraclParameters[17].Value = objDataRow["billing_frequency"].ToString();
                OraclParameters[18] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2); OraclParameters[18].Direction = ParameterDirection.Input; OraclParameters[18].Value = objDataRow["optional_to_extand"].ToString();
                OraclParameters[19] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2); OraclParameters[19].Direction = ParameterDirection.Input; OraclParameters[19].Value = objDataRow["contract_avail_english"].ToString();
                OraclParameters[20] = new OracleParameter("p_director_sign", OracleDbType.Varchar2); OraclParameters[20].Direction = ParameterDirection.Input; OraclParameters[20].Value = objDataRow["director_sign"].ToString();
                OraclParameters[21] = new OracleParameter("p_terms", OracleDbType.Varchar2); OraclParameters[21].Direction = ParameterDirection.Input; OraclParameters[21].Value = objDataRow["terms"].ToString();
                // p_commit sits at index 22 here because this builder has no valid_from_date slot.
                OraclParameters[22] = new OracleParameter("p_commit", OracleDbType.Varchar2); OraclParameters[22].Direction = ParameterDirection.Input; OraclParameters[22].Value = "N";
                OraclParameters[23] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); OraclParameters[23].Direction = ParameterDirection.InputOutput; OraclParameters[23].Value = stringErrorCode;
                OraclParameters[24] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); OraclParameters[24].Direction = ParameterDirection.InputOutput; OraclParameters[24].Value = stringErrorMsg;
                OraclParameters[25] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); OraclParameters[25].Direction = ParameterDirection.InputOutput; OraclParameters[25].Value = stringErrorDetails;
                // The return value again occupies index 0 and is declared last.
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return OraclParameters;
            }
            catch (Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally
            {
            }
        }

        /// <summary>
        /// Merges objDataSet into objDatasetDefault, then walks every table of the merged set
        /// inside one transaction. Marked rows of table 0 go through the 26-slot LSP builder, and
        /// marked rows of table 1 go through PCL1112A0_ProductTypeWarehouses, each followed by
        /// SaveData. The first non-success status returns before Commit, and exceptions return
        /// null. The connection is disposed in finally.
        /// </summary>
        public string PSL0102_LSPQuotationsWithPdtTypeWhseManipulationR2V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTranRP;
            DataRow objDataRow;
            int intTableIndex, intRowIndex;
            DataSet objDSValidationRP = null;
            NameValueCollection objValueCollection = new NameValueCollection();
            string stringCommandText;
            try
            {
                // Merge with preserveChanges false lets incoming values replace those of matching
                // rows in objDatasetDefault. The table order of objDatasetDefault, not of
                // objDataSet, then decides which builder handles each table.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction is started only after the connection opened successfully, and it
                // covers the rows of every table.
                objOraclTranRP = objODBManager.objOraclConnection.BeginTransaction();
                for (intTableIndex = 0; intTableIndex < objDatasetDefault.Tables.Count; intTableIndex++)
                {
                    // Empty tables are skipped. Every table that has rows must have a
                    // dml_indicator column, because each row is checked for it before the switch.
                    if (objDatasetDefault.Tables[intTableIndex].Rows.Count > 0)
                    {
                        for (intRowIndex = 0; intRowIndex < objDatasetDefault.Tables[intTableIndex].Rows.Count; ++intRowIndex)
                        {
                            objDataRow = objDatasetDefault.Tables[intTableIndex].Rows[intRowIndex];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Only indexes 0 and 1 have cases, so marked rows in a third or
                                // later table are read but not saved.
                                switch (intTableIndex)
                                {
                                    case 0:
                                        // Table 0 rows use the 26-slot builder, so no
                                        // p_valid_from_date is sent from this path.
                                        objODBManager.OraclParameters = PCL0701A0_UpdateWareHouseLSPR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                    case 1:
                                        // Table 1 rows follow the same contract: build the
                                        // parameters into the manager, then SaveData with the
                                        // returned command text.
                                        objODBManager.OraclParameters = PCL1112A0_ProductTypeWarehouses(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS") return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }
                // Commit is reached only when all marked rows of all tables have saved. The status
                // returned is the last one set.
                objOraclTranRP.Commit();
                return stringStatus;
            }
            catch (System.Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally { objODBManager.DisposeConnection(stringInfo); objValueCollection = null; stringCommandText = null; objOraclTranRP = null; objDataRow = null; }
        }

        /// <summary>
        /// Updates one warehouse's unit price by calling PLO0901A9.update_warehouse_cost directly.
        /// It builds an eight-slot parameter array, passes it to the SaveData overload that takes
        /// the array, and returns that call's string result. No transaction is begun here, and the
        /// connection is disposed in finally whatever the outcome. A failed date conversion, a
        /// failed SaveData or an exception each return null.
        /// </summary>
        public string PLO0901A9_UpdateWarehouseCostR1V1(string stringWarehouse, double doubleUnitPrice, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringOutputResult gets a three-element array up front, so it is assigned before any
            // later out call replaces it.
            stringOutputResult = new string[3];
            try
            {
                // This method sets the command name on objODBManager._stringCommand, and it uses
                // the SaveData overload that takes the parameter array instead of command text.
                objODBManager._stringCommand = "PLO0901A9.update_warehouse_cost";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                OracleParameter[] OraclParameters = new OracleParameter[8];
                OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); OraclParameters[1].Value = stringInfo[1];
                // stringWarehouse is sent as p_bedc_id and doubleUnitPrice as p_unit_price, as
                // given by the caller.
                OraclParameters[2] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2); OraclParameters[2].Value = stringWarehouse;
                OraclParameters[3] = new OracleParameter("p_unit_price", OracleDbType.Double); OraclParameters[3].Value = doubleUnitPrice;
                OraclParameters[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); OraclParameters[4].Value = stringInfo[3];
                OraclParameters[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); OraclParameters[5].Value = stringInfo[2];
                // The modification time is converted from DateTime.Now as in the builders. A
                // failed conversion returns null before anything is saved.
                OraclParameters[6] = new OracleParameter("g_modified_on", OracleDbType.Date); OraclParameters[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // p_error_msg is the only InputOutput parameter here. It has room for 4000
                // characters and starts from stringErrorMsg.
                OraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); OraclParameters[7].Direction = ParameterDirection.InputOutput; OraclParameters[7].Value = stringErrorMsg;
                OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); OraclParameters[0].Direction = ParameterDirection.ReturnValue;
                // The result string is returned only when stringStatus is "SUCCESS"; otherwise the
                // method returns null, so callers should test stringStatus rather than the return
                // value alone.
                string stringOut = objODBManager.SaveData(OraclParameters, stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                OraclParameters = null;
                return stringOut;
            }
            catch (Exception objException) { objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null; }
            finally { objODBManager.DisposeConnection(stringInfo); }
        }
    }
}
