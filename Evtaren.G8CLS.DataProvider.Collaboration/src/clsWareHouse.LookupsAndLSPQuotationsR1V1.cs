/*
 * Builds Oracle stored-procedure parameter arrays for warehouse and product-type warehouse records
 * and runs them through the shared objODBManager and objCommonFunction helpers. The two save
 * methods open a connection and begin one transaction. They then walk DataSet rows whose
 * dml_indicator is not empty, ask a per-row builder for the parameters and procedure name, assign
 * the parameters to objODBManager.OraclParameters, call SaveData, and commit only after every row
 * reports success. The read methods instead set objODBManager._stringCommand and _objCommandType
 * before passing their arrays to GetDataAdapter. Every method reports through stringStatus, where
 * "SUCCESS" lets the caller continue, and hands exceptions to objCommonFunction.Exception.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        #region PCL1112A0 - Product Type Warehouses

        /// <summary>
        /// Builds the 43-slot parameter array for one product-type warehouse row. It returns null
        /// with a non-SUCCESS status if either helper fails or an exception occurs, so the save
        /// loop stops before SaveData.
        /// </summary>
        public OracleParameter[] PCL1112A0_ProductTypeWarehouses(DataRow objDataRow,
        string[] stringInfo,
        out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try so the out value is set on every path; the save loops pass
            // it to SaveData as the procedure to run.
            stringCommandText = "PCL1112A0.product_type_warehouses";
            try
            {
                // This method fills slots 0 to 6, 22 to 24 and 31 to 42 itself. It sets nothing in
                // slots 7 to 21 or 25 to 30, the ranges that follow the start indexes 7 and 25
                // handed to the two helper calls below.
                OracleParameter[] oracleParameters = new OracleParameter[43];
                oracleParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from element 1 of stringInfo rather than from the row, so every
                // row in one batch is saved under the same value.
                oracleParameters[1].Value = stringInfo[1];

                oracleParameters[2] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                // Row values go through ToString, so a DBNull column is sent as an empty string
                // rather than a database null, and a column missing from the table makes the
                // indexer throw into the catch.
                oracleParameters[2].Value = objDataRow["bepdtt_id"].ToString();

                oracleParameters[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                oracleParameters[3].Value = objDataRow["bedc_id"].ToString();

                oracleParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                oracleParameters[4].Value = objDataRow["description"].ToString();

                oracleParameters[5] = new OracleParameter("p_warehouse_description", OracleDbType.Varchar2);
                oracleParameters[5].Value = objDataRow["warehouse_description"].ToString();

                oracleParameters[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                oracleParameters[6].Value = objDataRow["remarks"].ToString();

                // Reference-field parameters start at slot 7. A non-SUCCESS status ends the build
                // with null and leaves stringOutputResult as the helper set it.
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oracleParameters[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracleParameters[22].Value = objDataRow["delmark"].ToString();

                oracleParameters[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // gw_status and the data source are constants, so every row built here goes out as
                // UNSEND from APPLICATION whatever the row holds.
                oracleParameters[23].Value = "UNSEND";

                oracleParameters[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oracleParameters[24].Value = "APPLICATION";

                // Audit-trail parameters start at slot 25, right after the data-source constant.
                // This call overwrites the status from the reference-field call, which is why it
                // is checked again.
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, oracleParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                oracleParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                oracleParameters[31].Value = objDataRow["becty_id"].ToString();

                oracleParameters[32] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                oracleParameters[32].Value = objDataRow["bectyl_id"].ToString();

                oracleParameters[33] = new OracleParameter("p_warrantable", OracleDbType.Varchar2);
                oracleParameters[33].Value = objDataRow["warrantable"].ToString();

                // Cost price is bound as Varchar2, so the procedure receives the column's ToString
                // text, not a numeric value.
                oracleParameters[34] = new OracleParameter("p_cost_price", OracleDbType.Varchar2);
                oracleParameters[34].Value = objDataRow["cost_price"].ToString();

                oracleParameters[35] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oracleParameters[35].Value = "COLLABORATION";


                oracleParameters[36] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oracleParameters[36].Value = "Y";

                oracleParameters[37] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row table must carry a rowid column, or this indexer throws and the build
                // returns null through the catch.
                oracleParameters[37].Value = objDataRow["rowid"].ToString();

                oracleParameters[38] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // The procedure is told not to commit; the calling batch commits once through its
                // own transaction after every row has been saved.
                oracleParameters[38].Value = "N";

                // The three error parameters are InputOutput and are seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields. Their sizes of
                // 100 and 4000 bound how much text the procedure can send back.
                oracleParameters[39] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameters[39].Direction = ParameterDirection.InputOutput;
                oracleParameters[39].Value = stringErrorCode;

                oracleParameters[40] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameters[40].Direction = ParameterDirection.InputOutput;
                oracleParameters[40].Value = stringErrorMsg;

                oracleParameters[41] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameters[41].Direction = ParameterDirection.InputOutput;
                oracleParameters[41].Value = stringErrorDetails;

                oracleParameters[42] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The save loops call this builder only for rows whose dml_indicator is not empty,
                // so this value always has at least one character.
                oracleParameters[42].Value = objDataRow["dml_indicator"].ToString();

                // The return value is created last but occupies slot 0, ahead of every input.
                oracleParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameters[0].Direction = ParameterDirection.ReturnValue;

                // Reset because the helper calls above also write stringStatus and
                // stringOutputResult; on success the output result is always null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return oracleParameters;
            }
            catch (Exception objException)
            {
                // The helper sets the status and output result. Returning null makes the caller's
                // status check stop before any SaveData.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }

        #endregion

        /// <summary>
        /// Merges objDataSet into objDatasetDefault, then saves the marked rows of tables 0 and 1
        /// in one transaction, routing each table to its own parameter builder.
        /// </summary>
        public string PSL0102_LSPQuotationsWithPdtTypeWhseManipulationR1V1( DataSet objDataSet,
            DataSet objDatasetDefault,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleTransaction objTrnCts;
            DataRow objDataRow;
            int intI, intJ;
            DataSet dataSet = null;
            NameValueCollection objNameValueCollectionParameters = new NameValueCollection();
            string stringCommandText;
            try
            {
                // With preserveChanges false, incoming rows that match an existing primary key
                // overwrite the existing values. The merged default set is what gets walked, so
                // its table order decides which builder each row uses.
                objDatasetDefault.Merge(objDataSet, false);
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // One transaction covers every table and row. Commit below is reached only if
                // every build and SaveData call reports SUCCESS.
                objTrnCts = objODBManager.objOraclConnection.BeginTransaction();
                for (intI = 0; intI < objDatasetDefault.Tables.Count; intI++)
                {
                    if (objDatasetDefault.Tables[intI].Rows.Count > 0)
                    {
                        for (intJ = 0; intJ < objDatasetDefault.Tables[intI].Rows.Count; intJ++)
                        {
                            objDataRow = objDatasetDefault.Tables[intI].Rows[intJ];
                            // Rows with an empty dml_indicator are skipped. For example, a table 1
                            // holding three rows marked "I", "" and "U" produces two builder calls
                            // and two SaveData calls.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The table's position picks the builder: 0 goes to the warehouse
                                // LSP update and 1 to product type warehouses. Tables at index 2
                                // or higher are still walked, but no case matches them, so their
                                // rows are never saved.
                                switch (intI)
                                {
                                    case 0:
                                        // SaveData receives only the command text and stringInfo,
                                        // so the parameters must be placed on OraclParameters
                                        // before it is called.
                                        objODBManager.OraclParameters = PCL0701A0_UpdateWareHouseLSPR1V1(objDataRow,
                                            stringInfo,
                                            out stringCommandText,
                                            out stringStatus,
                                            out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // The command text produced by the builder just above is
                                        // the procedure SaveData runs with those parameters.
                                        objODBManager.SaveData(stringCommandText,
                                            stringInfo,
                                            out stringStatus,
                                            out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL1112A0_ProductTypeWarehouses(objDataRow,
                                            stringInfo,
                                            out stringCommandText,
                                            out stringStatus,
                                            out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText,
                                            stringInfo,
                                            out stringStatus,
                                            out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }
                            }
                        }
                    }
                }

                // After Commit, stringStatus holds the last SaveData status. If no row was marked,
                // it is still the "SUCCESS" from OpenConnection.
                objTrnCts.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Unlike the early returns, which return the failing status text, this path
                // returns null.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loops, so the
                // connection is released whether or not Commit was reached.
                objODBManager.DisposeConnection(stringInfo);
                objNameValueCollectionParameters = null;
                stringCommandText = null;
                objTrnCts = null;
                objDataRow = null;
            }
        }

        #region Ware Houses

        /// <summary>
        ///     Used To Get Ware House Lists.
        /// </summary>
        public DataSet PCL0701A1_GetWareHouseListsR1V1(string stringExpression,
            string stringOrderBy,
            string[] stringInfo,
            int intRecordFrom,
            int intRecordTo,
            out int intTotal,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleParameter[] oraclParameters;
            DataSet DatSet = new DataSet();
            // Set before the try so the out count is 0 on every failure path.
            intTotal = 0;
            try
            {
                // The command name and type live on shared objODBManager fields, so they must be
                // set before GetDataAdapter is called with this array.
                objODBManager._stringCommand = "PCL0701A1.get_ware_houses_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                oraclParameters = new OracleParameter[8];

                oraclParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oraclParameters[0].Value = stringInfo[1];

                oraclParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed through unchanged; for example, 1 and 20 request the
                // first twenty rows. The condition and order-by strings also go to the procedure
                // as given.
                oraclParameters[1].Value = intRecordFrom;

                oraclParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraclParameters[2].Value = intRecordTo;

                oraclParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                oraclParameters[3].Value = stringExpression;

                oraclParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraclParameters[4].Value = stringOrderBy;

                // p_count is an output the procedure fills with the total matching rows; its value
                // is read back after the call.
                oraclParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oraclParameters[5].Direction = ParameterDirection.Output;
                oraclParameters[5].Value = intTotal;
                oraclParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraclParameters[6].Direction = ParameterDirection.Output;

                oraclParameters[7] =
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraclParameters[7].Direction = ParameterDirection.InputOutput;
                oraclParameters[7].Value = stringErrorMsg;

                DatSet = objODBManager.GetDataAdapter(oraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;


                // The count is read back as text. If the text does not parse as an integer,
                // TryParse leaves intTotal at 0 while the DataSet is still returned.
                int.TryParse(oraclParameters[5].Value.ToString(), out intTotal);

                return DatSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing locals here does not affect the DataSet already chosen for return.
                stringOrderBy = null;
                oraclParameters = null;
                DatSet = null;
                oraclParameters = null;
            }
        }

        /// <summary>
        ///     Used To Get Ware House Last Record.
        /// </summary>
        public DataSet PCL0701A1_GetWareHouseLastRecordR1V1(string stringID,
            string[] stringInfo,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleParameter[] oraclParameters;
            DataSet DatSet = new DataSet();
            try
            {
                // Slots 1 to 7 are filled first and the return value goes into slot 0 last.
                objODBManager._stringCommand = "PCL0701A1.get_ware_houses_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                oraclParameters = new OracleParameter[8];
                oraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oraclParameters[1].Direction = ParameterDirection.Input;
                oraclParameters[1].Value = stringInfo[1];

                oraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oraclParameters[2].Direction = ParameterDirection.Input;
                oraclParameters[2].Value = stringID;

                oraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is InputOutput, whereas the list query declares its cursor as
                // Output.
                oraclParameters[3].Direction = ParameterDirection.InputOutput;

                oraclParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oraclParameters[4].Direction = ParameterDirection.Input;
                // The module name is a fixed constant passed to the procedure.
                oraclParameters[4].Value = "COLLOBORATION";

                oraclParameters[5] =
                    new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraclParameters[5].Direction = ParameterDirection.InputOutput;
                oraclParameters[5].Value = stringErrorCode;

                oraclParameters[6] =
                    new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraclParameters[6].Direction = ParameterDirection.InputOutput;
                oraclParameters[6].Value = stringErrorMsg;

                oraclParameters[7] =
                    new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraclParameters[7].Direction = ParameterDirection.InputOutput;
                oraclParameters[7].Value = stringErrorDetails;

                oraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // The status is not checked before returning, so the caller must test stringStatus
                // to tell a failed read from an empty one.
                DatSet = objODBManager.GetDataAdapter(oraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                return DatSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                oraclParameters = null;
                DatSet = null;
                oraclParameters = null;
            }
        }

        /// <summary>
        /// Reads a record by id through a procedure that returns two cursors, passing SALES as the
        /// module name. It returns null whenever GetDataAdapter reports anything other than
        /// SUCCESS.
        /// </summary>
        public DataSet PCL0701A1_GetLSPQtnWareHouseLastRecordR1V1(string stringId,
                                                            string[] stringInfo,
                                                            out string stringStatus,
                                                            out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0701A1.get_ware_houses_all_1";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                OracleParameter[] oraclParameters = new OracleParameter[9];
                oraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oraclParameters[1].Direction = ParameterDirection.Input;
                oraclParameters[1].Value = stringInfo[1];

                oraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oraclParameters[2].Direction = ParameterDirection.Input;
                oraclParameters[2].Value = stringId;

                oraclParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraclParameters[3].Direction = ParameterDirection.InputOutput;

                // A second cursor parameter, so the procedure can return two result sets in one
                // call.
                oraclParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                oraclParameters[4].Direction = ParameterDirection.InputOutput;

                oraclParameters[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oraclParameters[5].Direction = ParameterDirection.Input;
                oraclParameters[5].Value = "SALES";

                oraclParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraclParameters[6].Direction = ParameterDirection.InputOutput;
                oraclParameters[6].Value = stringErrorCode;

                oraclParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraclParameters[7].Direction = ParameterDirection.InputOutput;
                oraclParameters[7].Value = stringErrorMsg;

                oraclParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraclParameters[8].Direction = ParameterDirection.InputOutput;
                oraclParameters[8].Value = stringErrorDetails;

                oraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraclParameters[0].Direction = ParameterDirection.ReturnValue;

                dsData = objODBManager.GetDataAdapter(oraclParameters, stringInfo, out stringStatus, out stringOutputResult);

                // On failure the caller gets null, with the status and output result left as
                // GetDataAdapter set them.
                if(stringStatus != "SUCCESS")
                    return null;

                oraclParameters = null;
                return dsData;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                dsData = null;
            }
        }

        /// <summary>
        /// Saves only the marked rows of table 0 through the warehouse LSP builder, all inside one
        /// transaction.
        /// </summary>
        public string PCL0701_UpdateWareHouseLSPR1V1( DataSet objDataSet, string[] stringInfo,out string stringStatus,
            out string[] stringOutputResult)
        {
            OracleTransaction objTrnCts;
            DataRow objDataRow;
            string stringCommandText;
            int intI;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objTrnCts = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read and any other tables are ignored; a DataSet with no
                // tables throws here and ends in the catch.
                for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];
                    // Rows with an empty dml_indicator are skipped, the same rule the merged batch
                    // save uses.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0701A0_UpdateWareHouseLSPR1V1(objDataRow,
                                                    stringInfo,
                                                    out stringCommandText,
                                                    out stringStatus,
                                                    out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringCommandText,
                            stringInfo,
                            out stringStatus,
                            out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // After Commit, the returned status is the last SaveData result, or the "SUCCESS"
                // from OpenConnection when no row was marked.
                objTrnCts.Commit();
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
                // Runs on every exit path, so the connection is disposed after early returns and
                // exceptions as well as after Commit.
                objODBManager.DisposeConnection(stringInfo);
                objTrnCts = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        #endregion
    }
}
