/*
 * Saves and reads department records through Oracle stored procedures, using one shared database
 * manager that carries the connection, command name and parameter array between calls. A
 * manipulation method opens the connection, begins a transaction, walks the rows of the DataSet's
 * first table, gets a parameter array and command name from a builder method, places the array on
 * the manager, calls SaveData, and commits once all rows have saved. Some variants repeat the rows
 * per business unit by swapping element 1 of the caller's profile array and restoring it in
 * finally. Read methods fetch a DataSet through a ref cursor.
 */
#region Using
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System.Configuration;
#endregion
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Summary description for clsDepartment.
    /// </summary>
    public class clsDepartment
    {
        #region Variable
        /// <summary>
        /// Shared by every method. The connection and transaction come from it. A builder's array
        /// reaches it through OraclParameters before SaveData is called, and the read methods set
        /// _stringCommand and _objCommandType before GetDataAdapter, so that order must be kept.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Fills the reference and audit parameter slots in the builders, and turns a caught
        /// exception into the status and output message that each catch block hands back.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Receives the key from the SaveData overload used by PCL0912_DepartmentManipulationCMR1V1
        /// and seeds the p_id_1 output parameter. With several rows each save overwrites it, so
        /// only the last row's value is returned.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// These three fields give the starting values of the p_error_code, p_error_msg and
        /// p_error_details InputOutput parameters that the builders and the last-record read
        /// create.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
        #endregion

        #region Constructor & Destruction
        /// <summary>
        /// initializes all private and protected instances
        /// and prepare database connection string
        /// </summary>
        public clsDepartment()
        {
            // Both helpers are made once per instance and reused by every method, so all calls on
            // one clsDepartment share the same manager state.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }


        /// <summary>
        /// destructor
        /// </summary>
        ~clsDepartment()
        {
        }

        #endregion
        #region Send and Receive
        /// <summary>
        /// Saves added, modified or deleted department rows for the logon business unit in
        /// stringInfo[1] within one transaction. It returns the status string on success or on an
        /// early failure, and null after an exception, so callers should read stringStatus rather
        /// than rely on the return value.
        /// </summary>
        public string PCL0912_DepartmentManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;

            try
            {
                // Opening must succeed before anything else. On failure the status from
                // OpenConnection is returned, and finally still hands the connection to
                // DisposeConnection.
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // The transaction is begun on the manager's connection after sorting, and is
                // committed only after the loop ends.
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
                {
                    objDataRow = objRow[intCtr];
                    // Rows with an empty indicator are skipped. A DBNull value also becomes an
                    // empty string through ToString, so those rows are skipped too.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The array is placed on the manager before SaveData is called with the
                        // command name the builder returned. A failed build returns at once,
                        // before any save for that row.
                        this.objODBManager.OraclParameters = PCL0912A0_DepartmentR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every row has saved with SUCCESS. Any earlier return skips
                // this Commit call before finally disposes the connection.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception e)
            {
                // Exception fills stringStatus and stringOutputResult from the caught exception,
                // while the method itself returns null on this path.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Runs on every return and after a caught exception, so the connection opened
                // above is always passed to DisposeConnection.
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; objDataRow = null; stringCommandText = null; ;
            }
        }

        /// <summary>
        /// PCL0912A0_DepartmentR1V1: This method is used to call the Added, Modified, Deleted Department Data for One Countries
        /// </summary>
        /// <param name="objDataRow"></param> View DataRow
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringCommandText"></param> Stored Procedure Command Return
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public OracleParameter[] PCL0912A0_DepartmentR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command name is set before the try, so the out value is assigned even when the
            // builder fails and returns null.
            stringCommandText = "PCL0912A0.department";
            try
            {
                // There are 37 slots, indexes 0 to 36. Slot 0 is the return value, 1 to 4 hold the
                // key and row fields, and 36 holds the row's DML indicator.
                OracleParameter[] objParameter = new OracleParameter[37];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The business unit is taken from element 1 of the profile array, not from the
                // row.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                // Every row value goes through ToString, so a DBNull column is sent as an empty
                // string rather than as null.
                objParameter[2].Value = objDataRow["dep_id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();
                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["status"].ToString();
                // The helper receives start index 5, and the next slot this method fills is 20, so
                // slots 5 to 19 are not set here and are left to ReferenceFieldInfo. If it fails,
                // its status passes straight out with a null array.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[20].Value = objDataRow["delmark"].ToString();
                objParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is sent as the fixed value UNSEND whatever the row holds.
                objParameter[21].Value = "UNSEND";

                objParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[22].Value = "APPLICATION";
                // Start index 23, with 29 as the next slot set here, leaves slots 23 to 28 to
                // AuditTrialInfo. This builder is the only one that calls AuditTrialInfo; the
                // others call AuditTrialInfo1 at the same position.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[29].Value = "APPLICATION";
                objParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[30].Value = "Y";
                objParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[31].Value = null;
                objParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as N. The manipulation methods call Commit on their transaction
                // themselves after the last row.
                objParameter[32].Value = "N";
                // The size of 100 here and the sizes of 4000 below set how much text the provider
                // can return in these InputOutput parameters.
                objParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorCode;
                objParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorMsg;
                objParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorDetails;
                objParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameter[36].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but sits first in the array, so the return value parameter
                // comes ahead of all others in array order.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS and a null output result are set only after every slot has been filled.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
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
        /// PCL0912A1_GetDepartmentListsR1V1	: This function is used to get Department Lists
        /// </summary>
        /// <param name="stringExpression"></param> Search Condition
        /// <param name="stringOrderBy"></param> Orderby Condition
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="intRecordFrom"></param> For Paging Record No
        /// <param name="intRecordTo"></param> For Paging Record No
        /// <param name="intTotal"></param> Total no of record fetch from database
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public DataSet PCL0912A1_GetDepartmentListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
            out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsData = new DataSet();
            OracleParameter[] objParameters = new OracleParameter[7];
            // intTotal must be assigned before any return. It stays 0 when the fetch fails or an
            // exception is caught.
            intTotal = 0;
            try
            {
                // The command name and type are set on the shared manager before GetDataAdapter,
                // which receives only the parameter array.
                objODBManager._stringCommand = "PCL0912A1.get_department_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // There are eight slots, 0 to 7. Unlike the save builders there is no return value
                // slot, so p_be_id sits at index 0.
                objParameters = new OracleParameter[8];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The paging bounds go to the procedure as given, with no range check in this
                // method.
                objParameters[1].Value = intRecordFrom;
                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;
                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The search condition and order-by text are passed as plain string values to the
                // procedure.
                objParameters[3].Value = stringExpression;
                objParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[4].Value = stringOrderBy;
                // p_count is an output parameter. The value assigned here is only its starting
                // value, and the real count is read back after the fetch.
                objParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[5].Value = intTotal;
                // This output ref cursor carries the list rows.
                objParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[6].Direction = ParameterDirection.Output;
                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;

                // A non-SUCCESS status returns null and leaves intTotal at 0.
                dsData = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // The count is read only after the fetch. A value of 42 gives intTotal 42, and
                // text that is not an integer makes TryParse leave intTotal at 0.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);
                return dsData;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clearing locals here does not change the result, because the DataSet reference
                // was already taken as the return value before finally runs.
                stringOrderBy = null; objParameters = null;
                dsData = null; objParameters = null;
            }
        }

        /// <summary>
        /// PCL0912A1_GetDepartmentLastRecordR1V1: This function is used to get Department Last Record
        /// </summary>
        /// <param name="stringID"></param> DepartmentID
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public DataSet PCL0912A1_GetDepartmentLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet dsData = new DataSet();

            try
            {
                // Fetches one department by ID through get_department_all, setting the command on
                // the manager before GetDataAdapter as the list method does.
                objODBManager._stringCommand = "PCL0912A1.get_department_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Slot 0 is the return value here, so the business unit starts at slot 1, as in
                // the save builders.
                objParameters = new OracleParameter[8];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringID;
                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[3].Direction = ParameterDirection.Output;
                objParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is sent as COLLABORATION for this read, while the save builders
                // send APPLICATION.
                objParameters[4].Value = "COLLABORATION";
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

                // Whatever GetDataAdapter returns is passed to the caller whatever the status, so
                // the caller must read stringStatus.
                dsData = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                return dsData;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objParameters = null; dsData = null; objParameters = null;
            }
        }
        #endregion

        #region API Services

        /// <summary>
        /// PCL0912_DepartmentManipulationR2V1: This method is used to call the Added, Modified, Deleted Department Data for Multiple Countries
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset format
        /// <param name="stringBusinessUnits"></param> Variable to store the Business Unit in string array format
        /// <param name="stringBusinessUnitsUnChecked"></param> Variable to store the UnChecked Business Units in string array format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PCL0912_DepartmentManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;
            // Holds the caller's business unit, so finally can put it back into stringInfo[1]
            // after the per-unit loops overwrite it.
            String stringTemplateLogon = "";
            try
            {
                // Copied before OpenConnection, so even an early failure restores the same value
                // in finally.
                stringTemplateLogon = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                // For each checked business unit, every sorted row with an indicator is saved
                // once. With 2 units and 3 such rows that makes 6 saves, all in one transaction. A
                // null unit array throws here and ends in the catch block.
                foreach (string strBusinessUnit in stringBusinessUnits)
                {
                    // The builder reads p_be_id from stringInfo[1], so overwriting that element of
                    // the caller's array is how each save is aimed at the current unit.
                    stringInfo[1] = strBusinessUnit;
                    for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
                    {
                        objDataRow = objRow[intCtr];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            this.objODBManager.OraclParameters = PCL0912A0_DepartmentR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // Unchecked units are optional. A null or empty array skips this block, and the
                // method commits after the checked units.
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    foreach (string strBusinessUnitUnChecked in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = strBusinessUnitUnChecked;
                        // This loop walks Rows in table order, not the sorted copy used for the
                        // checked units.
                        for (int intCtr = 0; intCtr < objDataSet.Tables[0].Rows.Count; intCtr++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intCtr];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // An I or U row reaches every unchecked unit marked as deleted; the
                                // mark is put back on the caller's row once the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";

                                this.objODBManager.OraclParameters = PCL0912A0_DepartmentR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The restore runs before the status check, so the caller's row
                                // gets its delmark back even when the build failed.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;

                                this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                // One commit covers both the checked and unchecked passes. A failed row in either
                // pass returns before it is reached.
                objOracleTransaction.Commit();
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
                this.objODBManager.DisposeConnection(stringInfo);
                // Puts the caller's business unit back into element 1 on every exit, including
                // early returns and caught exceptions.
                objRow = null; objOracleTransaction = null; stringInfo[1] = stringTemplateLogon; objDataRow = null; stringCommandText =null;
            }
        }

        /// <summary>
        /// PCL0912A0_DepartmentR2V1: This method is used to call the Added, Modified, Deleted Department Data for Multiple Countries
        /// </summary>
        /// <param name="objDataRow"></param> View DataRow
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringCommandText"></param> Stored Procedure Command Return
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public OracleParameter[] PCL0912A0_DepartmentR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Uses the same command and slot layout as PCL0912A0_DepartmentR1V1. The only
            // difference is that AuditTrialInfo1 fills the audit slots from 23.
            stringCommandText = "PCL0912A0.department";
            try
            {
                OracleParameter[] objParameter = new OracleParameter[37];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The unit is read from stringInfo[1] on each call, which lets the multi-unit
                // methods reuse one row for many units.
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["dep_id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();
                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["status"].ToString();
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delmark on the row at call time is what gets sent, so a caller that changes
                // it for one save must do so before this call.
                objParameter[20].Value = objDataRow["delmark"].ToString();
                objParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[21].Value = "UNSEND";

                objParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[22].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[29].Value = "APPLICATION";
                objParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[30].Value = "Y";
                objParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[31].Value = null;
                objParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[32].Value = "N";
                objParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorCode;
                objParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorMsg;
                objParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorDetails;
                objParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameter[36].Value = objDataRow["dml_indicator"].ToString();

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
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
        #endregion


        #region Client Master
        /// <summary>
        /// PCL0912_DepartmentManipulationR3V1: This method is used to call the Added Department Data for Multiple Countries
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset format
        /// <param name="stringBusinessUnits"></param> Varibale to store the Business Unit in string array format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PCL0912_DepartmentManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;
            string stringTemplateLogon = "";
            try
            {
                // Saved first, so finally restores the caller's unit even if OpenConnection fails.
                stringTemplateLogon = stringInfo[1];

                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                // Unlike the R2V1 save, no row is skipped for an empty indicator. Every row goes
                // to every unit, and the builder sends each one as an insert.
                foreach (string strBusinessUnit in stringBusinessUnits)
                {
                    stringInfo[1] = strBusinessUnit;
                    for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
                    {
                        objDataRow = objRow[intCtr];
                        this.objODBManager.OraclParameters = PCL0912A0_DepartmentR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // One commit covers all units. If unit 2 of 3 fails on any row, the method returns
                // before this call, so unit 1's saves are not committed here either.
                objOracleTransaction.Commit();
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
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; stringInfo[1] = stringTemplateLogon; objDataRow = null; stringCommandText =null;
            }
        }

        /// <summary>
        /// PCL0912A0_DepartmentR3V1: This method is used to call the Added Department Data for Multiple Countries
        /// </summary>
        /// <param name="objDataRow"></param> View DataRow
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringCommandText"></param> Stored Procedure Command Return
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public OracleParameter[] PCL0912A0_DepartmentR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This builder names PSC0912A0.department, while the PCL builders above name
            // PCL0912A0.department.
            stringCommandText = "PSC0912A0.department";
            try
            {
                OracleParameter[] objParameter = new OracleParameter[37];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["dep_id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();
                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["status"].ToString();
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark still comes from the row, so a row marked as deleted is sent as an
                // insert carrying that mark.
                objParameter[20].Value = objDataRow["delmark"].ToString();
                objParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[21].Value = "UNSEND";

                objParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[22].Value = "APPLICATION";
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[29].Value = "APPLICATION";
                objParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[30].Value = "Y";
                objParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[31].Value = null;
                objParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[32].Value = "N";
                objParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorCode;
                objParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorMsg;
                objParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorDetails;
                objParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                // The indicator is fixed at I, so the row's own DML_INDICATOR never reaches the
                // procedure from this builder.
                objParameter[36].Value = "I";

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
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
        #endregion

		#region Client Master


        /// <summary>
        /// PCL0912_DepartmentManipulationR1V6: This method is used to save the Department Data for every configured Business Unit and the logon Business Unit
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset Format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PCL0912_DepartmentManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringOlsCommandText = string.Empty;
            string stringOLSBeId = string.Empty;
            string stringTemplateLogon = string.Empty;
            string stringStatusLS = string.Empty;
            string stringDMLIndLS = string.Empty;
            string stringDMLDELMarkLS = string.Empty;

            int intCtr, intCtr2;
            // The starting value 5 is replaced from the NoOfBE app setting before it is used.
            short shortNoOfOLS = 5;
            bool blnOLSDBConnFlag = true;
            try
            {
                // A missing NoOfBE key makes the indexer return null and ToString throw, so the
                // method ends in the catch block and returns null. A value outside the short range
                // also throws there.
                shortNoOfOLS = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringTemplateLogon = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // One transaction spans all rows and all units. Rows are read in table order,
                // without the sort used by the R1V1 save.
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (intCtr = 0; intCtr < objDataSet.Tables[0].Rows.Count; intCtr++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCtr];
                    // Passes 1 to NoOfBE target the configured units, and pass NoOfBE + 1 targets
                    // the logon unit. With NoOfBE 2, a row is considered for BE_ID1, BE_ID2 and
                    // then the logon unit, for up to three saves.
                    for (intCtr2 = 1; intCtr2 <= shortNoOfOLS + 1; intCtr2++)
                    {
                        // The row's indicator and delmark are captured at the start of each pass
                        // so they can be put back after that pass changes them. Column lookup by
                        // name ignores case here, so DML_INDICATOR and dml_indicator reach the
                        // same column.
                        stringStatusLS = objDataRow["DML_INDICATOR"].ToString();
                        stringDMLDELMarkLS = objDataRow["DELMARK"].ToString();
                        if (intCtr2 != shortNoOfOLS + 1)
                        {
                            // The app setting BE_ID<n> gives a unit ID, and the row must have a
                            // column with that same name holding that unit's action. A missing
                            // column throws and ends in the catch block.
                            stringOLSBeId = System.Configuration.ConfigurationManager.AppSettings["BE_ID" + intCtr2.ToString()].ToString();
                            stringDMLIndLS = objDataRow[stringOLSBeId].ToString();
                        }
                        if (intCtr2 == shortNoOfOLS + 1)
                        {
                            stringInfo[1] = stringTemplateLogon;
                            // The logon pass always gets past the action check, because NORMAL is
                            // non-empty and matches none of the action values below.
                            stringDMLIndLS = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringOLSBeId;

                        // An empty or DBNull action column means nothing is saved for that unit.
                        if (blnOLSDBConnFlag && stringDMLIndLS.Length > 0)
                        {
                            if (stringDMLIndLS == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else
                                if (stringDMLIndLS == "UNDELMARK")
                                    objDataRow["DELMARK"] = "N";
                                else
                                    if (stringDMLIndLS == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                        objDataRow["DML_INDICATOR"] = "I";

                            // Checked after the action may have changed the indicator. A row with
                            // an empty indicator stays empty and is skipped for every unit.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                this.objODBManager.OraclParameters = PCL0912A0_DepartmentR2V1(objDataRow, stringInfo, out stringOlsCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;

                                this.objODBManager.SaveData(stringOlsCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // Restoring after each successful save keeps one unit's
                                // adjustments from carrying into the next pass. An early return
                                // leaves the row with the values used in that pass.
                                objDataRow["DML_INDICATOR"] = stringStatusLS;
                                objDataRow["DELMARK"] = stringDMLDELMarkLS;
                                stringDMLDELMarkLS = "";
                                stringStatusLS = "";
                            }
                        }
                    }
                }
                objOracleTransaction.Commit();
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
                this.objODBManager.DisposeConnection(stringInfo);
                // Element 1 of the caller's array is put back on every exit path.
                objRow = null; objOracleTransaction = null; stringInfo[1] = stringTemplateLogon; objDataRow = null; stringOlsCommandText =null;
            }
        }


        /// <summary>
        /// PCL0912_DepartmentManipulationR2V6: This method is used to call the Added Department Data
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset Format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PCL0912_DepartmentManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {			
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;			
            try
            {
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Rows are sorted by indicator as in the other saves, and all go to the logon unit
                // already in stringInfo[1]; no unit is swapped here.
                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
				for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
				{
                    objDataRow = objRow[intCtr];
					if (objDataRow["DML_INDICATOR"].ToString() != "")
					{
						// Uses the R3V1 builder, so each row with a non-empty indicator is sent to
						// PSC0912A0.department as an insert, whatever its own indicator says.
						this.objODBManager.OraclParameters = PCL0912A0_DepartmentR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;

						this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
						if (stringStatus != "SUCCESS") return stringStatus;
					}
				}		
                // Commit is reached only after every row has saved with SUCCESS.
                objOracleTransaction.Commit();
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
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; objDataRow = null; stringCommandText =null;
            }
		}	
		
	
        /// <summary>
        /// PCL0912_DepartmentManipulationR3V6: This method is used to save the Department Data and return the list of errors
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset Format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public DataSet PCL0912_DepartmentManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringOlsCommandText = string.Empty;
            string stringOLSBeId = string.Empty;
            string stringTemplateLogon = string.Empty;
            string stringStatusLS = string.Empty;
            string stringDMLIndLS = string.Empty;
            string stringDMLDELMarkLS = string.Empty;

            int intCtr, intCtr2;
            short shortNoOfOLS = 5;
            DataSet dsErrorList = null;
            DataTable dtErrorList = null;
            DataColumn dcBeId = null, dcId = null, dcErrMsg = null;
            DataRow dtRow = null;
            bool blnOLSDBConnFlag = true;
            try
            {
                // The error table has three untyped columns, BE_ID, ID and ERROR_MSG, and is built
                // before the connection is opened.
                dcBeId = new DataColumn();
                dcBeId.ColumnName = "BE_ID";
                dcId = new DataColumn();
                dcId.ColumnName = "ID";
                dcErrMsg = new DataColumn();
                dcErrMsg.ColumnName = "ERROR_MSG";
                dtErrorList = new DataTable();
                dtErrorList.TableName = "ERRORS";
                dtErrorList.Namespace = "ERRORS";
                dtErrorList.Columns.Add(dcBeId);
                dtErrorList.Columns.Add(dcId);
                dtErrorList.Columns.Add(dcErrMsg);

                shortNoOfOLS = System.Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                stringTemplateLogon = stringInfo[1];
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed OpenConnection returns null rather than an error table, and
                // stringStatus then holds the reason.
                if (stringStatus != "SUCCESS") return null;

                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                // Each row is saved once, to the logon unit, in table order.
                for (intCtr = 0; intCtr < objDataSet.Tables[0].Rows.Count; intCtr++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCtr];
                    stringStatusLS = objDataRow["DML_INDICATOR"].ToString();
                    stringDMLDELMarkLS = objDataRow["DELMARK"].ToString();
                    // Element 1 is reset to the logon unit on each row, so p_be_id is always the
                    // caller's own unit.
                    stringInfo[1] = stringTemplateLogon;
                    stringDMLIndLS = "NORMAL";

                    if (blnOLSDBConnFlag && stringDMLIndLS.Length > 0)
                    {
                        if (stringDMLIndLS == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else
                            if (stringDMLIndLS == "UNDELMARK")
                                objDataRow["DELMARK"] = "N";
                            else
                                if (stringDMLIndLS == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                    objDataRow["DML_INDICATOR"] = "I";

                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            this.objODBManager.OraclParameters = PCL0912A0_DepartmentR2V1(objDataRow, stringInfo, out stringOlsCommandText, out stringStatus, out stringOutputResult);
                            // A failure becomes a row in the error table instead of ending the
                            // method. ERROR_MSG takes element 1 of stringOutputResult only when
                            // the array has more than two elements: a three-element array gives
                            // its second element, and a two-element array gives an empty string.
                            if (stringStatus != "SUCCESS")
                            {
                                dtRow = dtErrorList.NewRow();
                                dtRow["BE_ID"] = stringInfo[1];
                                // The row's ID column, not dep_id, identifies the failing record.
                                // When a failure is recorded, the input table must have an ID
                                // column, or the method throws into the catch block.
                                dtRow["ID"] = objDataRow["ID"].ToString();
                                dtRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtErrorList.Rows.Add(dtRow);
                            }

                            this.objODBManager.SaveData(stringOlsCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                dtRow = dtErrorList.NewRow();
                                dtRow["BE_ID"] = stringInfo[1];
                                dtRow["ID"] = objDataRow["ID"].ToString();
                                dtRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "");
                                dtErrorList.Rows.Add(dtRow);
                            }

                            // The indicator and delmark are put back after every attempt, whether
                            // it succeeded or not.
                            objDataRow["DML_INDICATOR"] = stringStatusLS;
                            objDataRow["DELMARK"] = stringDMLDELMarkLS;
                            stringDMLDELMarkLS = "";
                            stringStatusLS = "";
                        }
                    }
                }
                dsErrorList = new DataSet();
                dsErrorList.Tables.Add(dtErrorList);
                // Commits only when no error row was recorded. Otherwise no Commit call is made,
                // and the error table is still returned.
                if (dsErrorList != null && dsErrorList.Tables.Count > 0 && dsErrorList.Tables[0].Rows.Count == 0)
                    objOracleTransaction.Commit();
                // The reference is returned before finally sets dsErrorList to null, so the caller
                // still receives the table.
                return dsErrorList;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; stringInfo[1] = stringTemplateLogon; objDataRow = null; stringOlsCommandText = null;
                dsErrorList = null; dcBeId = null; dcErrMsg = null; dcId = null; dtErrorList = null; dtRow = null;
            }
        }
		#endregion

        #region Character Mode
        /// <summary>
        /// PCL0912_DepartmentManipulationCMR1V1: This method is used to call the Added, Modified, Deleted Department Data
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PCL0912_DepartmentManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;

            try
            {
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // Sorted as in PCL0912_DepartmentManipulationR1V1, so deletes come before inserts
                // and inserts before updates.
                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
                {
                    objDataRow = objRow[intCtr];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        this.objODBManager.OraclParameters = PCL0912A0_DepartmentCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        // This SaveData overload also returns a key into the stringPrimaryID
                        // field. Each row's save replaces the previous value.
                        this.objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOracleTransaction.Commit();
                // A fresh three-element result array carries the key in element 0 after the
                // commit; elements 1 and 2 stay null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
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
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; objDataRow = null; stringCommandText =null;
            }
        }

        /// <summary>
        ///PCL0912A0_DepartmentCMR1V1: This method is used to call the Added, Modified, Deleted Department Data
        /// </summary>
        /// <param name="objDataRow"></param> View DataRow value
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringCommandText"></param> Stored Procedure Command Return
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public OracleParameter[] PCL0912A0_DepartmentCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0912A0.department";
            try
            {
                // There are 39 slots, indexes 0 to 38, two more than the other builders. The extra
                // ones are p_sync_status at 29 and the p_id_1 output at 38, which moves the fixed
                // values from 29 onward up by one.
                OracleParameter[] objParameter = new OracleParameter[39];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["dep_id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();
                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["status"].ToString();
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[20].Value = objDataRow["delmark"].ToString();
                objParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[21].Value = "UNSEND";
                objParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[22].Value = "APPLICATION";
                // Slots 23 to 28 are left to AuditTrialInfo1, so p_sync_status takes slot 29.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[29] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // sync_status is read from the row, so rows sent through this method need that
                // column.
                objParameter[29].Value = objDataRow["sync_status"].ToString();
                objParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[30].Value = "APPLICATION";
                objParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[31].Value = "Y";
                objParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[32].Value = null;
                objParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[33].Value = "N";
                objParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorCode;
                objParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorMsg;
                objParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[36].Direction = ParameterDirection.InputOutput;
                objParameter[36].Value = stringErrorDetails;
                objParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameter[37].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is an output parameter of size 950. Its starting value is the current
                // stringPrimaryID field.
                objParameter[38] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameter[38].Direction = ParameterDirection.Output;
                objParameter[38].Value = stringPrimaryID;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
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
        }//End of PCL0912A0_DepartmentCMR1V1

        /// <summary>
        ///PSC0912_DepartmentManipulationCM_BUR1V1: This method is used to call the Added Department Data
        /// </summary>
        /// <param name="objDataSet"></param> Variable to store the Record in Dataset format
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public string PSC0912_DepartmentManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            DataRow[] objRow = new DataRow[5];
            string stringCommandText;

            try
            {
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objRow = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                // BeginTransaction has its own try, so this failure returns the status with a
                // fixed message instead of null.
                try
                {
                    objOracleTransaction = this.objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception e)
                {
                    objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                    e = null;
                    // Overwrites element 1 of the array that Exception produced, so the caller
                    // sees this fixed text in that element.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }
                for (int intCtr = 0; intCtr < objRow.Length; intCtr++)
                {
                    objDataRow = objRow[intCtr];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // Uses the PSC builder below, so every row with a non-empty indicator is
                        // sent as an insert to PSC0912A0.department.
                        this.objODBManager.OraclParameters = PSC0912A0_DepartmentCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // One commit for all rows, reached only after each save returned SUCCESS.
                objOracleTransaction.Commit();

                return stringStatus;
            }
            catch (Exception e)
            {
                // An exception from a save returns null, while a failed BeginTransaction above
                // returns the status string.
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                this.objODBManager.DisposeConnection(stringInfo);
                objRow = null; objOracleTransaction = null; objDataRow = null; stringCommandText =null;
            }
        }//End of PSC0912_DepartmentManipulationCM_BUR1V1

        /// <summary>
        ///PSC0912A0_DepartmentCM_BUR1V1: This method is used to call the Added Department Data
        /// </summary>
        /// <param name="objDataRow"></param> View DataRow value
        /// <param name="stringInfo"></param> Profile Information
        /// <param name="stringCommandText"></param> Stored Procedure Command Return
        /// <param name="stringStatus"></param> Transaction Status
        /// <param name="stringOutputResult"></param> Transaction Output Message
        /// <returns></returns>
        public OracleParameter[] PSC0912A0_DepartmentCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0912A0.department";
            try
            {
                OracleParameter[] objParameter = new OracleParameter[37];
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["dep_id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();
                objParameter[4] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["status"].ToString();
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[20].Value = objDataRow["delmark"].ToString();
                objParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[21].Value = "UNSEND";
                objParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[22].Value = "APPLICATION";
                // Uses AuditTrialInfo1 at slot 23, as the R2V1, R3V1 and CM builders do; only the
                // R1V1 builder calls AuditTrialInfo.
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objParameter[29] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[29].Value = "APPLICATION";
                objParameter[30] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[30].Value = "Y";
                objParameter[31] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[31].Value = null;
                objParameter[32] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[32].Value = "N";
                objParameter[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorCode;
                objParameter[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorMsg;
                objParameter[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[35].Direction = ParameterDirection.InputOutput;
                objParameter[35].Value = stringErrorDetails;
                objParameter[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
                objParameter[36].Value = "I";

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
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
        }//End of PSC0912A0_DepartmentCM_BUR1V1
        #endregion
    }
}
