/*
 * Turns customer and loyalty point rows into Oracle stored-procedure parameter arrays, reads
 * customer data back, and saves a whole DataSet of changes inside one transaction.
 * PCL0202_CustomerManipulationR3V21 walks the DataSet and hands each changed row to a builder
 * chosen by table index. It puts the builder's array in objODBManager.OraclParameters and calls
 * SaveData with the procedure name the builder reported. All three methods share objODBManager and
 * objCommonFunction, and each reports through stringStatus, where anything other than "SUCCESS"
 * means stop. The connection must be opened and the transaction begun before the first SaveData,
 * and Commit runs only after every table has been walked.
 */
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using System;
using System.Data;
using Oracle.DataAccess.Client;


namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        /// <summary>
        /// Builds the 42-slot parameter array for pcl0209a0.customer_loyalty_points from one
        /// loyalty row. It runs nothing itself: it returns the array and names the procedure
        /// through stringCommandText. When a helper fails it returns null with that helper's
        /// status, so callers must check stringStatus before using the result.
        /// </summary>
        public OracleParameter[] PCL0209A0_CustomerLoyaltyPointsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so this out value is assigned on every path, including the
            // exception path.
            stringCommandText = "pcl0209a0.customer_loyalty_points";
            try
            {
                // Slot numbers are fixed positions: slot 0 is filled last with the return value,
                // and the gaps at 10–24 and 28–33 are left to the shared helpers below.
                OracleParameter[] objParameters = new OracleParameter[42];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], not from the row, so every row saved in one
                // call gets the same value.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["becus_id"].ToString();
                objParameters[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["id"].ToString();
                objParameters[4] = new OracleParameter("p_loyalty_id", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["loyalty_id"].ToString();


                objParameters[5] = new OracleParameter("p_points_gained", OracleDbType.Double);
                // An empty cell, which includes DBNull since its ToString is empty, becomes 0.
                // Otherwise the text is parsed, so "12.5" gives 12.5, while a non-numeric string
                // throws and ends in the catch with a null result.
                if (objDataRow["points_gained"].ToString() == "") objParameters[5].Value = 0; else objParameters[5].Value = Convert.ToDouble(objDataRow["points_gained"].ToString());

                objParameters[6] = new OracleParameter("p_points_used", OracleDbType.Double);
                if (objDataRow["points_used"].ToString() == "") objParameters[6].Value = 0; else objParameters[6].Value = Convert.ToDouble(objDataRow["points_used"].ToString());

                objParameters[7] = new OracleParameter("p_points_balance", OracleDbType.Double);
                if (objDataRow["points_balance"].ToString() == "") objParameters[7].Value = 0; else objParameters[7].Value = Convert.ToDouble(objDataRow["points_balance"].ToString());

                objParameters[8] = new OracleParameter("p_first_purchase_date", OracleDbType.Date);
                // An empty date is sent as null rather than 0, unlike the point amounts above.
                if (objDataRow["first_purchase_date"].ToString() == "") objParameters[8].Value = null;
                else
                {
                    // objCommonFunction does the conversion and also sets the status; a value it
                    // rejects makes this method return null with that status and output.
                    objParameters[8].Value = objCommonFunction.ConvertToOracleDate(objDataRow["first_purchase_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                objParameters[9] = new OracleParameter("p_point_expiry_date", OracleDbType.Date);
                if (objDataRow["point_expiry_date"].ToString() == "") objParameters[9].Value = null;
                else
                {
                    objParameters[9].Value = objCommonFunction.ConvertToOracleDate(objDataRow["point_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                // This method sets nothing in slots 10 to 24, so those are left to this helper,
                // which receives the same array and the starting index 10.
                objCommonFunction.ReferenceFieldInfo(10, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[25] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[25].Value = objDataRow["delmark"].ToString();
                objParameters[26] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values: each row built here is marked UNSEND and sourced from APPLICATION
                // whatever the row holds.
                objParameters[26].Value = "UNSEND";
                objParameters[27] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[27].Value = "APPLICATION";
                // Same pattern starting at index 28; slots 29 to 33 are not set in this method.
                objCommonFunction.AuditTrialInfo(28, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameters[34] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[34].Value = "COLLABORATION";

                objParameters[35] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always Y here, and p_rowid carries the row's rowid column.
                objParameters[35].Value = "Y";
                objParameters[36] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[36].Value = objDataRow["rowid"].ToString();
                objParameters[37] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // N is passed for p_commit; the commit is made by
                // PCL0202_CustomerManipulationR3V21 once all rows are saved.
                objParameters[37].Value = "N";
                objParameters[38] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[38].Direction = ParameterDirection.InputOutput;
                // The three error slots are InputOutput with sizes 100, 4000 and 4000, seeded from
                // class fields so the procedure can write its code, message and details back.
                objParameters[38].Value = stringErrorCode;
                objParameters[39] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[39].Direction = ParameterDirection.InputOutput;
                objParameters[39].Value = stringErrorMsg;
                objParameters[40] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[40].Direction = ParameterDirection.InputOutput;
                objParameters[40].Value = stringErrorDetails;
                objParameters[41] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // PCL0202_CustomerManipulationR3V21 calls this builder only for rows whose
                // dml_indicator is non-empty.
                objParameters[41].Value = objDataRow["dml_indicator"].ToString();
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                // Any exception, including a failed number parse above, is turned into status and
                // output by objCommonFunction.Exception, and null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls PCL0202A1.get_customer_all for one id through objODBManager and returns the
        /// DataSet built by GetDataAdapter, whose status and output pass straight to the caller.
        /// Null is returned when an exception is caught.
        /// </summary>
        public DataSet PCL0202A1_GetCustomerLastRecordR1V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters = null;
            DataSet dataSet = new DataSet();

            try
            {
                // The command name and type live on the shared objODBManager rather than being
                // passed to GetDataAdapter, so they must be set before that call.
                objODBManager._stringCommand = "PCL0202A1.get_customer_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameters = new OracleParameter[9];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Value = stringID;
                // Two ref cursor slots are declared InputOutput with no input value, so the
                // procedure can hand back two result sets.
                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[3].Direction = ParameterDirection.InputOutput;
                objParameters[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameters[4].Direction = ParameterDirection.InputOutput;
                objParameters[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[5].Direction = ParameterDirection.Input;
                objParameters[5].Value = "COLLOBORATION";
                objParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorCode;
                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;
                objParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[8].Direction = ParameterDirection.InputOutput;
                objParameters[8].Value = stringErrorDetails;
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                dataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                return dataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing these locals does not affect the DataSet reference already returned to
                // the caller.
                objParameters = null;
                dataSet = null;
                objParameters = null;
            }
        }

        /// <summary>
        /// Saves every changed row of objDataSet in one transaction. Rows of table 0 go through
        /// PCL0202A0_CustomerR3V21 and rows of table 1 through the loyalty points builder, each
        /// followed by SaveData. It returns the last status, or null if an exception is caught.
        /// </summary>
        public string PCL0202_CustomerManipulationR3V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string stringCommandText;
            OracleTransaction objTransaction;
            DataRow dataRow;
            bool isComplete = true;

            try
            {
                // If opening fails, its status is returned before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // The table index picks the builder: 0 for customers, 1 for loyalty points. Rows
                // of any further table are visited but match no case.
                for (int setIndex = 0; setIndex < objDataSet.Tables.Count; setIndex++)
                {
                    for (int rowIndex = 0; rowIndex < objDataSet.Tables[setIndex].Rows.Count; rowIndex++)
                    {
                        dataRow = objDataSet.Tables[setIndex].Rows[rowIndex];
                        // A row with an empty dml_indicator counts as unchanged and is skipped.
                        if (dataRow["dml_indicator"].ToString() != "" && isComplete)
                        {
                            switch (setIndex)
                            {
                                case 0:
                                    // SaveData receives only the command text, so the parameters
                                    // reach it through objODBManager.OraclParameters.
                                    objODBManager.OraclParameters = PCL0202A0_CustomerR3V21(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    // The first failing row returns its status at once, before
                                    // Commit is reached.
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;

                                case 1:
                                    objODBManager.OraclParameters = PCL0209A0_CustomerLoyaltyPointsR1V1(dataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // If at least one row was saved, the returned status is SUCCESS from the last
                // SaveData; if no row changed, it is the status from OpenConnection.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // Unlike the early returns, an exception returns null; the status is still set in
                // the out parameter.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // The connection is disposed on every exit, including early returns and caught
                // exceptions.
                objODBManager.DisposeConnection(stringInfo);
                objTransaction = null;
                dataRow = null;
                stringCommandText = null;
            }
        }
    }
}
