/*
 * Writes credit-term rows from a caller's DataSet to Oracle stored procedures and reads credit
 * terms back as DataSets. Each write method opens a connection through the shared database manager
 * and starts one transaction. For each row that qualifies, it asks a matching builder for a
 * positional parameter array and a procedure name, puts the array on the manager's OraclParameters
 * and then calls SaveData. It commits after the loop, and the R3V6 variant commits only when no
 * row failed. Several variants repeat the rows for other business entities by overwriting
 * stringInfo[1], which every builder sends as p_be_id, and they put the caller's value back in
 * finally. Status travels as strings, and only the exact value "SUCCESS" lets a method go on.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Configuration;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance holds one manager and one helper. The manager carries the open connection, the
    /// command and the parameter array between calls. Two calls running at once on the same
    /// instance would overwrite each other's OraclParameters and command settings.
    /// </summary>
    public class clsCreditTerms
    {
        #region "Class Variables"
        /// <summary>
        /// Every write method brackets its work with OpenConnection and DisposeConnection on this
        /// object and replaces its OraclParameters before each SaveData. The read methods set its
        /// command name and type.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies the reference-field and audit parameter blocks to the builders, and turns
        /// caught exceptions into status and output values for every method.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// stringPrimaryID receives the id from the SaveData overload in the CM write path and
        /// keeps it as instance state after the call. The three error fields seed the InputOutput
        /// error parameters of the builders and the read methods.
        /// </summary>
        private string stringPrimaryID, stringErrorCode, stringErrorMsg, stringErrorDetails;
        #endregion
        #region "Class Constructors"

        /// <summary>
        /// Each instance creates its own manager and helper, so connection state is not shared
        /// between instances.
        /// </summary>
        public clsCreditTerms()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        ~clsCreditTerms()
        { }
        #endregion
        #region "Insert Credit Terms Region"
        /// <summary>
        /// Saves the rows of the first table for the single entity in stringInfo[1] inside one
        /// transaction, skipping rows whose indicator is empty. The first builder or save failure
        /// returns its status before Commit is reached. An exception returns null, with the status
        /// and output filled by the helper. The connection is disposed in finally on every path.
        /// </summary>
        public string PCL0103_CreditTermsManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            bool boolProceed = true;
            int intCount;

            try
            {
                // Status must be exactly "SUCCESS" to go on. Any other value, a null included, is
                // handed back as the method's result.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // An empty filter keeps every row and only applies the ascending sort. With string
                // indicators, "D" sorts before "I" and "I" before "U", so deletes reach the
                // database first, then inserts, then updates.
                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                // Begun only after OpenConnection succeeded, because it needs the manager's open
                // connection.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                {
                    objDataRow = objDataRowList[intCount];

                    // DataRow looks up names without regard to case when there is no exact match,
                    // so the lower-case "dml_indicator" used here reaches the same column as the
                    // upper-case name used elsewhere.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolProceed == true)
                    {
                        // The builder returns both the array and the procedure name. The array
                        // must sit on the manager before SaveData, which is given only the command
                        // text.
                        objODBManager.OraclParameters = PCL0103A0_Credit_Terms(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // SaveData works from the parameters set on the manager just above.
                        // Swapping these two calls would send the previous row's array.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }
                // Reached only when every qualifying row saved. stringStatus then holds the last
                // SaveData status, or the OpenConnection status when no row qualified.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper fills status and output from the exception, but the method itself
                // returns null. Callers must read the out status to learn what happened.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return above, including the early failure returns and the
                // catch.
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion
        #region "Credit Terms Commands Region"
        /// <summary>
        /// Maps one row to the 39 positional parameters of PCL0103A0.credit_term for the entity in
        /// stringInfo[1]. Slot 0 is the return value and is created last, but its position comes
        /// from the array index, not from the order of creation. Slots 5 to 19 and 23 to 28 are not
        /// set in this method; the two helper calls get start indexes 5 and 23 together with this
        /// same array. Any failure returns null with the helper's status and output.
        /// </summary>
        public OracleParameter[] PCL0103A0_Credit_Terms(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so the out value is set on every path, the exception path
            // included.
            stringCommandText = "PCL0103A0.credit_term";
            try
            {
                // Length 39 covers indexes 0 to 38. Each slot this method owns is set below before
                // the array is returned.
                OracleParameter[] objParameters = new OracleParameter[39];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();

                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();

                objParameters[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                if (objDataRow["no_of_days"].ToString().Length > 0) objParameters[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                else objParameters[4].Value = 0;

                // A status other than "SUCCESS" from the helper stops the build at once, and later
                // slots stay unset.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[20].Value = objDataRow["delmark"].ToString();

                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is sent as "UNSEND" and g_data_source as "APPLICATION" whatever the
                // row holds.
                objParameters[21].Value = "UNSEND";

                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";
           
                // This builder calls AuditTrialInfo. The other builders call AuditTrialInfo1 at
                // the same start index 23.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Follows the same empty-to-zero rule as p_no_of_days. For example "1500.5"
                // becomes 1500.5 and "" becomes 0.
                objParameters[29] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString().Length > 0) objParameters[29].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                else objParameters[29].Value = 0;

                objParameters[30] = new OracleParameter("p_payment_terms", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["payment_terms"].ToString();

                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[31].Value = "COLLABORATION";

                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";

                // Taken from the row as text, so an empty or DBNull rowid is sent as an empty
                // string rather than a database null.
                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["rowid"].ToString();

                // Sent as "N", while the calling method commits its own transaction once after all
                // rows.
                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[34].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so the
                // procedure has room to write text back into them.
                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;

                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;

                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;

                // Carries the row's own indicator with size 1, which fits a single letter such as
                // "D", "I" or "U".
                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[38].Value = objDataRow["dml_indicator"].ToString();

                // Index 0 puts the return value ahead of every other parameter, even though it is
                // built last.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot this method owns has been set.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;                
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

        #region "Get Credit Terms Details Region"

        /// <summary>
        /// Returns one page of credit terms for the entity in stringInfo[1], and the total count
        /// through intTotal. The filter and order text go to the procedure as the values of
        /// p_condition and p_order_by. The record range goes as p_from_rec_no and p_to_rec_no,
        /// passed exactly as given.
        /// </summary>
        public DataSet PCL0103A1_GetCreditTermsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataset = new DataSet();
            // Set before the try, so intTotal is 0 on every failure path.
            intTotal = 0;
            try
            {
                // GetDataAdapter is given only the parameters and stringInfo, so the command name
                // and type go onto the manager first.
                objODBManager._stringCommand = "PCL0103A1.get_credit_terms_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // This array has no return-value slot, so p_be_id takes index 0, unlike the other
                // read method.
                objParameters = new OracleParameter[8];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];

                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int64);
                objParameters[1].Value = intRecordFrom;

                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int64);
                objParameters[2].Value = intRecordTo;

                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                objParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[4].Value = stringOrderBy;

                // The count comes back through this slot after the call and is parsed below.
                objParameters[5] = new OracleParameter("p_count", OracleDbType.Int64);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[5].Value = intTotal;

                objParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[6].Direction = ParameterDirection.Output;

                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;

                // When the status is not "SUCCESS" the method returns null before reading the
                // count, so intTotal stays 0.
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // The returned value is turned into text and parsed, and text that does not parse
                // leaves intTotal at 0. For example, a count of 125 gives intTotal 125 even when
                // the page holds only 20 rows.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);

                return objDataset;
            }
            catch (Exception objExcetion)
            {
                objCommonFunction.Exception(stringInfo, objExcetion, out stringStatus, out stringOutputResult);
                objExcetion = null;
                return null;
            }
            finally
            {
                // Clearing these locals does not reach the caller. The dataset reference was
                // already taken by the return statement before finally ran.
                stringOrderBy = null;
                objParameters = null;
                objDataset = null;
                objParameters = null;
            }
        }

        /// <summary>
        /// Fetches the credit terms for stringID and the entity in stringInfo[1] through
        /// PCL0103A1.get_credit_terms_all. Here slot 0 is a return value, so p_be_id starts at
        /// index 1, and the cursor is InputOutput where the list method uses Output. The method
        /// opens no connection of its own and leaves that to GetDataAdapter.
        /// </summary>
        public DataSet PCL0103A1_GetCreditTermsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataset = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0103A1.get_credit_terms_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameters = new OracleParameter[8];

                // The input parameters here are declared with a size of 950.
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Direction = ParameterDirection.Input;
                objParameters[2].Value = stringID;

                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[3].Direction = ParameterDirection.InputOutput;

                objParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[4].Direction = ParameterDirection.Input;
                objParameters[4].Value = "COLLOBORATION";

                objParameters[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorCode;

                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objParameters[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorDetails;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // A non-success status returns null, as an exception does. Only the out status
                // tells the two cases apart.
                objDataset = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                return objDataset;
            }
            catch (Exception objExcetion)
            {
                objCommonFunction.Exception(stringInfo, objExcetion, out stringStatus, out stringOutputResult);
                objExcetion = null;
                return null;
            }
            finally
            {
                objParameters = null;
                objDataset = null;
                objParameters = null;
            }
        }

        #endregion

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Saves every qualifying row once for each entry of stringBusinessUnits, then again for
        /// each entry of stringBusinessUnitsUnChecked, all in one transaction. The entity is
        /// switched by writing each entry into stringInfo[1], which the builder sends as p_be_id.
        /// For example, two checked units and three rows with indicators give six saves before the
        /// unchecked pass starts. A null stringBusinessUnits throws in the foreach and ends in the
        /// catch.
        /// </summary>
        public string PCL0103_CreditTermsManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            bool boolProceed = true;
            int intCount;
            string tempBe = "";
            try
            {
                // Captured before anything can fail so that finally can restore it. The stringInfo
                // array belongs to the caller and is changed in place during the call.
                tempBe = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The same sorted array is reused for every unit, so each unit gets the rows in
                // the same indicator order.
                foreach (string item in stringBusinessUnits)
                {
                    // Must be set before the inner loop, because the builder reads stringInfo[1]
                    // at the moment it runs.
                    stringInfo[1] = item;
                    for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                    {
                        objDataRow = objDataRowList[intCount];

                        if (objDataRow["dml_indicator"].ToString() != "" && boolProceed == true)
                        {
                            objODBManager.OraclParameters = PCL0103A0_Credit_TermsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;

                        }
                    }
                }
                // Unchecked business units get the same rows again. Rows other than "D" are first
                // marked deleted, so those units drop the terms rather than keep them.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string bUChecked in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = bUChecked;
                        // This pass walks the table's rows in stored order, not the sorted array
                        // used for the checked units.
                        for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                        {
                            objDataRow = objDataset.Tables[0].Rows[intCount];

                            if (objDataRow["dml_indicator"].ToString() != "" && boolProceed == true)
                            {
                                // The mark is put back on the caller's DataRow once the parameters
                                // are built.
                                object objDelMark = objDataRow["delmark"];
                                // Rows marked "D" keep their own delmark, and only the other rows
                                // are switched to "Y" for these units.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                
                                objODBManager.OraclParameters = PCL0103A0_Credit_TermsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore runs before the status check, so a failed build
                                // still leaves the row's delmark as it was. The parameter already
                                // holds the "Y" text, because the builder copied it with ToString.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                            }
                        }
                    }
                }
                // One commit covers both passes and all units, so a failure in the unchecked pass
                // returns before any unit's rows are committed.
                objOracleTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Restores the caller's entity id on every exit, including early returns and
                // exceptions.
                stringInfo[1] = tempBe;
                intCount = 0;                
            }
        }
        #endregion

        #region "Credit Terms Commands Region"
        /// <summary>
        /// Builds the same 39-slot layout for PCL0103A0.credit_term as PCL0103A0_Credit_Terms and
        /// differs only by calling AuditTrialInfo1 from slot 23. It reads the row's delmark and
        /// dml_indicator at call time, so a caller that changes them on the row just before the
        /// call sends the changed values.
        /// </summary>
        public OracleParameter[] PCL0103A0_Credit_TermsR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0103A0.credit_term";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[39];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();

                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();

                objParameters[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                // Empty text becomes 0, otherwise the text is parsed. For example "45" gives 45.0,
                // and text that is not a number throws into the catch.
                if (objDataRow["no_of_days"].ToString().Length > 0) objParameters[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                else objParameters[4].Value = 0;

                // The helper gets start index 5 and this array. A status other than "SUCCESS" ends
                // the build with null.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Copied as text at this moment, so later edits to the row do not change this
                // parameter.
                objParameters[20].Value = objDataRow["delmark"].ToString();

                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";

                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";

                // Audit slots start at 23 through AuditTrialInfo1. Slots 20 to 22 are already set
                // when it runs.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[29] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString().Length > 0) objParameters[29].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                else objParameters[29].Value = 0;

                objParameters[30] = new OracleParameter("p_payment_terms", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["payment_terms"].ToString();

                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[31].Value = "COLLABORATION";

                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";

                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["rowid"].ToString();

                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[34].Value = "N";

                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;

                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;

                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;

                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The row's indicator is sent as it is at call time; R1V6 may have switched it
                // from "U" to "I" just before the call.
                objParameters[38].Value = objDataRow["dml_indicator"].ToString();

                // Placed at index 0 so the return value leads the array.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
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

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Copies every row to each entity in stringBusinessUnits through PSC0103A0.credit_term in
        /// one transaction. No row is filtered on DML_INDICATOR, and the builder sends "I" for
        /// every row whatever its indicator. stringInfo[1] is switched for each unit and restored
        /// from tempBe in finally.
        /// </summary>
        public string PCL0103_CreditTermsManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            bool boolProceed = true;
            int intCount;
            string tempBe = "";

            try
            {
                // Kept so finally can hand the caller back its own entity id.
                tempBe = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Sorting still applies, although every row is then sent with the same indicator.
                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                foreach (string item in stringBusinessUnits)
                {
                    // Read by the builder as p_be_id for every row of this unit.
                    stringInfo[1] = item;
                    for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                    {
                        objDataRow = objDataRowList[intCount];

                        objODBManager.OraclParameters = PCL0103A0_Credit_TermsR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commits the rows for all units together, only after every save reported
                // "SUCCESS".
                objOracleTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = tempBe;
                intCount = 0;
            }
        }
        #endregion

        #region "Credit Terms Commands Region"
        /// <summary>
        /// Differs from PCL0103A0_Credit_TermsR2V1 in two places: the procedure is
        /// PSC0103A0.credit_term, and p_dml_indicator is always "I". The slot layout, the
        /// empty-to-zero rule for the numbers and the helper start indexes 5 and 23 are the same.
        /// </summary>
        public OracleParameter[] PCL0103A0_Credit_TermsR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0103A0.credit_term";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[39];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();

                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();

                objParameters[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                if (objDataRow["no_of_days"].ToString().Length > 0) objParameters[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                else objParameters[4].Value = 0;

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Copied from the row as text, so the row's own delete mark reaches the procedure
                // unchanged.
                objParameters[20].Value = objDataRow["delmark"].ToString();

                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";

                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[29] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString().Length > 0) objParameters[29].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                else objParameters[29].Value = 0;

                objParameters[30] = new OracleParameter("p_payment_terms", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["payment_terms"].ToString();

                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[31].Value = "COLLABORATION";

                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";

                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["rowid"].ToString();

                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[34].Value = "N";

                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;

                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;

                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;

                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Fixed at "I" whatever the row's indicator, so a row marked "D" or "U" is still
                // sent as "I".
                objParameters[38].Value = "I";

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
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

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Sends each row to business entities named in configuration and then to the caller's own
        /// entity. NoOfBE sets how many configured entities there are. For each pass n from 1 to
        /// NoOfBE, the setting BE_ID{n} names a column whose value in the row decides what that
        /// entity gets, and the same setting value becomes stringInfo[1]. A final pass sends the
        /// row unchanged for the original entity. With NoOfBE 2, each row goes through three
        /// passes: BE_ID1, BE_ID2, then the caller's entity.
        /// </summary>
        public string PCL0103_CreditTermsManipulationR1V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            string stringDelmark = string.Empty;
            string stringDelmarkColomn = string.Empty;
            string stringDMLIndicator = string.Empty;
            string stringDMLIndicatorColomn = string.Empty;
            string stringBusinessEntity = string.Empty;

            int intCount, intBtn;
            
            // Replaced from configuration at the start of the try. A missing NoOfBE setting throws
            // on ToString and ends in the catch.
            short intNoOfBE = 5;
            bool boolProceed = true;
            try
            {
                intNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // Kept to address the last pass and to restore stringInfo[1] in finally.
                stringBusinessEntity = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are taken in stored order, and this method does not sort them.
                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];

                    // Runs NoOfBE + 1 times, and the extra final pass is the caller's own entity.
                    for (intBtn = 1; intBtn <= intNoOfBE + 1; intBtn++)
                    {
                        // Read again at the start of every pass so the row can be put back after
                        // each save, and edits made for one entity do not carry into the next.
                        stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringDelmark = objDataRow["DELMARK"].ToString();

                        if (intBtn != intNoOfBE + 1)
                        {
                            // For example, with intBtn 2 the key is "BE_ID2". Its setting value is
                            // used both as the row column to inspect and, below, as the entity id
                            // for this pass.
                            stringDMLIndicatorColomn = ConfigurationManager.AppSettings["BE_ID" + intBtn.ToString()].ToString();
                            stringExpression = objDataRow[stringDMLIndicatorColomn].ToString();
                        }

                        // The final pass always has a non-empty expression, so the length check
                        // below never skips it.
                        if (intBtn == intNoOfBE + 1)
                        {
                            stringInfo[1] = stringBusinessEntity;
                            stringExpression = "NORMAL";
                            
                        }
                        else
                            stringInfo[1] = stringDMLIndicatorColomn;

                        // An empty cell in the entity's column means that entity gets nothing for
                        // this row.
                        if (boolProceed == true && stringExpression.Length > 0)
                        {
                            // DELMARK and UNDELMARK set the row's mark to "Y" or "N" for this
                            // entity only. "I" turns a "U" row into "I". Any other value sends the
                            // row as it is.
                            if (stringExpression == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringExpression == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else if (stringExpression == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row with no indicator is not saved for any entity, the caller's
                            // own included.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Uses the R2V1 builder, which reads the row's current DELMARK and
                                // DML_INDICATOR, so the edits just made reach the parameters.
                                objODBManager.OraclParameters = PCL0103A0_Credit_TermsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                // Puts the row back after each successful save, so the next entity
                                // starts from the caller's values.
                                objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                                objDataRow["DELMARK"] = stringDelmark;

                                stringDelmark = string.Empty;
                                stringDMLIndicator = string.Empty;
                            }
                        }
                    }
                }
                objOracleTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // Restores the caller's entity id on every exit, including returns from inside the
                // pass loop.
                stringInfo[1] = stringBusinessEntity;                                
                intCount = 0;
            }
        }
        #endregion

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Saves the rows for the entity in stringInfo[1] in one transaction. Rows are sorted and
        /// filtered on DML_INDICATOR, and each row that passes is sent with indicator "I" by the
        /// PSC0103A0 builder. stringInfo is not modified.
        /// </summary>
        public string PCL0103_CreditTermsManipulationR2V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The sort and the empty-indicator filter apply as in the other writers.
                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                {
                    objDataRow = objDataRowList[intCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The R3V1 builder sends "I" for every row, so the row's indicator only
                        // decides whether the row is saved at all.
                        objODBManager.OraclParameters = PCL0103A0_Credit_TermsR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commits after every qualifying row saved, and any earlier failure returned
                // before this point.
                objOracleTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Saves every row for the caller's entity and keeps going after a failure. Each failed
        /// build or save adds a row to an ERRORS table holding the entity id, the row ID and a
        /// message. The transaction is committed only when that table is empty, and the table is
        /// returned in a new DataSet either way, so callers check its row count rather than a
        /// status. Opening failures and exceptions return null.
        /// </summary>
        public DataSet PCL0103_CreditTermsManipulationR3V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            string stringDelmark = string.Empty;
            string stringDelmarkColomn = string.Empty;
            string stringDMLIndicator = string.Empty;
            string stringDMLIndicatorColomn = string.Empty;
            string stringBusinessEntity = string.Empty;

            int intCount, intBtn;

            short intNoOfBE = 5;
            DataSet objDatasetI=null;
            

            //error DataTable
            DataTable objDataTable=null;
            DataColumn objDataColomn_1 = null;
            DataColumn objDataColomn_2 = null;
            DataColumn objDataColomn_3 = null;
           
            DataRow objDataErrorRow = null;
            bool boolProceed = true;
            try
            {                
                // No DataType is given, so each of the three error columns takes the default type
                // string.
                objDataColomn_1 = new DataColumn();
                objDataColomn_1.ColumnName = "BE_ID";

                objDataColomn_2 = new DataColumn();
                objDataColomn_2.ColumnName = "ID";

                objDataColomn_3 = new DataColumn();
                objDataColomn_3.ColumnName = "ERROR_MSG";

                objDataTable = new DataTable();
                // TableName and Namespace are both "ERRORS", so callers can find the table by that
                // name.
                objDataTable.TableName = "ERRORS";
                objDataTable.Namespace = "ERRORS";
                objDataTable.Columns.Add(objDataColomn_1);
                objDataTable.Columns.Add(objDataColomn_2);
                objDataTable.Columns.Add(objDataColomn_3);

                // Read from configuration as in R1V6, and a missing setting throws into the catch.
                intNoOfBE = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                stringBusinessEntity = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // Returns null, not the status, so the caller reads stringStatus to learn why.
                if (stringStatus != "SUCCESS") return null;

                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataset.Tables[0].Rows.Count; intCount++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intCount];
                    stringDMLIndicator = objDataRow["DML_INDICATOR"].ToString();
                    stringDelmark = objDataRow["DELMARK"].ToString();

                    // Every row is sent for the caller's own entity with the expression "NORMAL",
                    // so its DELMARK and DML_INDICATOR go out as they stand.
                    stringInfo[1] = stringBusinessEntity;
                    stringExpression = "NORMAL";


                    if (boolProceed == true && stringExpression.Length > 0)
                    {
                        if (stringExpression == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (stringExpression == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (stringExpression == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";

                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL0103A0_Credit_TermsR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A failure is recorded and the loop goes on, and nothing in this
                            // method returns early from the loop.
                            if (stringStatus != "SUCCESS")
                            {
                                objDataErrorRow = objDataTable.NewRow();
                                objDataErrorRow["BE_ID"] = stringInfo[1];
                                objDataErrorRow["ID"] = objDataRow["ID"].ToString();
                                // The message is taken from index 1 only when the output array has
                                // more than two entries, and a null or shorter array gives an
                                // empty message. For example, an output of three entries stores
                                // its second entry.
                                objDataErrorRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                objDataTable.Rows.Add(objDataErrorRow);
                            }

                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            // Each failing step adds its own error row, so one input row can
                            // produce two error rows.
                            if (stringStatus != "SUCCESS")
                            {
                                objDataErrorRow = objDataTable.NewRow();
                                objDataErrorRow["BE_ID"] = stringInfo[1];
                                objDataErrorRow["ID"] = objDataRow["ID"].ToString();
                                objDataErrorRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                objDataTable.Rows.Add(objDataErrorRow);
                            }                            

                            // Restored whether or not the save succeeded, because failures do not
                            // leave the loop.
                            objDataRow["DML_INDICATOR"] = stringDMLIndicator;
                            objDataRow["DELMARK"] = stringDelmark;

                            stringDelmark = string.Empty;
                            stringDMLIndicator = string.Empty;
                        }
                    }
                }

                objDatasetI = new DataSet();
                objDatasetI.Tables.Add(objDataTable);
                // Any error row leaves the transaction uncommitted. With four rows and one failed
                // save, nothing is committed and the returned table holds one row.
                if (objDatasetI != null && objDatasetI.Tables.Count > 0 && objDatasetI.Tables[0].Rows.Count == 0)
                    objOracleTransaction.Commit();
                return objDatasetI;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = stringBusinessEntity;
                intCount = 0;
                // Setting these locals to null does not clear the returned DataSet, because the
                // return value was already taken.
                objDatasetI = null;
                objDataColomn_1 = null;
                objDataColomn_3 = null;
                objDataColomn_2 = null;
                objDataTable = null;
                objDataErrorRow = null;
            }
        }
        #endregion

        #region "Insert Credit Terms Region"
        /// <summary>
        /// Saves the qualifying rows through the CMR1V1 builder, whose array carries an extra
        /// output parameter p_id_1. SaveData is called with the overload that returns an id into
        /// the stringPrimaryID field, and after commit that id is placed at index 0 of a new
        /// three-entry output array. Each save overwrites the field, so with several rows only the
        /// last saved row's id is reported.
        /// </summary>
        public string PCL0103_CreditTermsManipulationCMR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                {
                    objDataRow = objDataRowList[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PCL0103A0_Credit_TermsCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // This overload has an extra out for the id, unlike the SaveData calls in
                        // the other writers.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }
                objOracleTransaction.Commit();
                // Replaces the output array left by the last save. Entries 1 and 2 of the new
                // array are null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region "Credit Terms Commands Region"
        /// <summary>
        /// Uses a 41-slot layout for PCL0103A0.credit_term. p_sync_status is inserted at slot 31
        /// from the row, which moves the module name and every later parameter up by one compared
        /// with the 39-slot builders. Slot 40 is an output p_id_1 of up to 950 characters. The
        /// row's own indicator is sent, as in the R1V1 and R2V1 builders.
        /// </summary>
        public OracleParameter[] PCL0103A0_Credit_TermsCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0103A0.credit_term";
            try
            {
                // Length 41 covers indexes 0 to 40, two more than the other builders.
                OracleParameter[] objParameters = new OracleParameter[41];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();

                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();

                objParameters[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                if (objDataRow["no_of_days"].ToString().Length > 0) objParameters[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                else objParameters[4].Value = 0;

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[20].Value = objDataRow["delmark"].ToString();

                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";

                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[29] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString().Length > 0) objParameters[29].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                else objParameters[29].Value = 0;

                objParameters[30] = new OracleParameter("p_payment_terms", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["payment_terms"].ToString();

                // Needs a sync_status column in the row. A row without it throws on lookup, and
                // the method returns null through the catch.
                objParameters[31] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                objParameters[31].Value = objDataRow["sync_status"].ToString();

                objParameters[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[32].Value = "COLLABORATION";

                objParameters[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[33].Value = "Y";

                objParameters[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[34].Value = objDataRow["rowid"].ToString();

                objParameters[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[35].Value = "N";

                objParameters[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorCode;

                objParameters[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorMsg;

                objParameters[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[38].Direction = ParameterDirection.InputOutput;
                objParameters[38].Value = stringErrorDetails;

                objParameters[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[39].Value = objDataRow["dml_indicator"].ToString();

                // Declared as Output, so the value the procedure writes here can be read back
                // after the call. Its seed is the field's current content.
                objParameters[40] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[40].Direction = ParameterDirection.Output;
                objParameters[40].Value = stringPrimaryID;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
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

        #region "Insert Credit Terms Region CMB"
        /// <summary>
        /// Saves the qualifying rows for the entity in stringInfo[1] through PSC0103A0.credit_term,
        /// and the builder sends each row with indicator "I". Starting the transaction has its own
        /// try, so a failure there returns the helper's status with a fixed message in the second
        /// output entry. Later exceptions return null through the outer catch.
        /// </summary>
        public string PSC0103_CreditTermsManipulationCM_BUR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objDataRowList = new DataRow[5];
            string stringCommandText;
            string stringExpression = string.Empty;
            int intCount;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Sorted ascending by indicator and filtered on an empty indicator, as in the
                // other writers.
                objDataRowList = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                try
                {
                    objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    objException = null;
                    // Overwrites entry 1 of the array the helper just filled, so it depends on
                    // that array having at least two entries.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                // Reached only when the transaction was started, so the commit below always has a
                // transaction to act on.
                for (intCount = 0; intCount < objDataRowList.Length; intCount++)
                {
                    objDataRow = objDataRowList[intCount];

                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0103A0_Credit_TermsCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                    }
                }
                objOracleTransaction.Commit();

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
                objODBManager.DisposeConnection(stringInfo);

                objDataRowList = null;
                objOracleTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intCount = 0;
            }
        }
        #endregion

        #region "Credit Terms Commands Region CMB"
        /// <summary>
        /// Same layout and values as PCL0103A0_Credit_TermsR3V1: PSC0103A0.credit_term, 39 slots,
        /// helper start indexes 5 and 23, and a fixed indicator "I".
        /// </summary>
        public OracleParameter[] PSC0103A0_Credit_TermsCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0103A0.credit_term";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[39];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();

                objParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["description"].ToString();

                objParameters[4] = new OracleParameter("p_no_of_days", OracleDbType.Double);
                // Empty text becomes 0, and other text is parsed as a double. For example "60"
                // becomes 60.
                if (objDataRow["no_of_days"].ToString().Length > 0) objParameters[4].Value = Convert.ToDouble(objDataRow["no_of_days"].ToString());
                else objParameters[4].Value = 0;

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[20].Value = objDataRow["delmark"].ToString();

                objParameters[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[21].Value = "UNSEND";

                objParameters[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[29] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString().Length > 0) objParameters[29].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                else objParameters[29].Value = 0;

                objParameters[30] = new OracleParameter("p_payment_terms", OracleDbType.Varchar2);
                objParameters[30].Value = objDataRow["payment_terms"].ToString();

                objParameters[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[31].Value = "COLLABORATION";

                objParameters[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[32].Value = "Y";

                objParameters[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[33].Value = objDataRow["rowid"].ToString();

                objParameters[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[34].Value = "N";

                objParameters[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[35].Direction = ParameterDirection.InputOutput;
                objParameters[35].Value = stringErrorCode;

                objParameters[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[36].Direction = ParameterDirection.InputOutput;
                objParameters[36].Value = stringErrorMsg;

                objParameters[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[37].Direction = ParameterDirection.InputOutput;
                objParameters[37].Value = stringErrorDetails;

                objParameters[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Fixed at "I", so the row's own indicator only decides in the caller whether the
                // row is saved.
                objParameters[38].Value = "I";

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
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
    }
}
