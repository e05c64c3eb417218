/*
 * Saves service-package rows and their service rows to Oracle through stored procedures, and reads
 * them back. Table-0 rows go to the service_package procedures and table-1 rows to the
 * service_package_service procedures. The save methods open a connection on objODBManager and
 * start one transaction. For each row they build an OracleParameter array with a builder method,
 * store it on OraclParameters, call SaveData and commit at the end. Several save methods repeat
 * the rows for a list of IDs by rewriting stringInfo[1], which every builder reads, and restore it
 * in finally. Read methods set the command on objODBManager and call GetDataAdapter with
 * ref-cursor parameters.
 */
#region NameSpaces

using System;
using System.Data;
using Oracle.DataAccess.Client;
using System.Collections.Specialized;
using System.Configuration; 
#endregion

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one clsOracleDataBaseManager and one clsCommonFunction. Every method
    /// works through these two objects. State passes between steps through them and through
    /// stringPrimaryID: the connection, the parameter array handed to SaveData, and the command
    /// name and type used by GetDataAdapter.
    /// </summary>
    public class clsServicePackages
    {
        #region "Declaration"

        /// <summary>
        /// Holds the open connection (objOraclConnection), the parameter array read by SaveData
        /// (OraclParameters) and the command name and type used by GetDataAdapter (_stringCommand,
        /// _objCommandType). The save methods open it near their start and dispose it in their
        /// finally blocks.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        #region Common
        /// <summary>
        /// Used for ReferenceFieldInfo and AuditTrialInfo or AuditTrialInfo1, which each receive a
        /// parameter array and a start index. Also used for ConvertToOracleDate on response_period,
        /// and for Exception in every catch block, which sets stringStatus and stringOutputResult
        /// from the caught exception.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Written only through the out argument of the SaveData overload used in
        /// PCL0906_ServicePackagesManipulationCMR1V1, then copied to stringOutputResult[0] after
        /// commit. Being an instance field, it keeps its value between calls on the same object.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// stringErrorCode, stringErrorMsg and stringErrorDetails are not assigned anywhere in this
        /// class. Every InputOutput error parameter therefore goes in with their default null as
        /// its input value, and the sizes given to those parameters set the room for any text
        /// coming back.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #endregion
        #endregion

        #region "Class Constructors"

        /// <summary>
        /// The constructor only creates the two helper objects. OpenConnection is called later by
        /// each save method, and GetDataAdapter by each read method, so no work against the
        /// database is started here.
        /// </summary>
        public clsServicePackages()
        {
            this.objODBManager = new clsOracleDataBaseManager();
            this.objCommonFunction = new clsCommonFunction();
        }

        ~clsServicePackages()
        {
        }

        #endregion

        #region "Data Manipulation Methods"
        #endregion

        #region "Data Acess Methods"
        #region Saturn Sponsor
        #region Version 1

        /// <summary>
        /// Writes the rows of a two-table DataSet in one transaction. Table-0 rows go through
        /// PCL0906A0_ServicePackage and table-1 rows through PCL0907A0_ServicePackageService, each
        /// followed by SaveData. The return value is SUCCESS after Commit, or the first non-SUCCESS
        /// status from any step, or null when an exception is caught. In that last case
        /// stringStatus and stringOutputResult come from objCommonFunction.Exception.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            // This gives the out array a value at the start. OpenConnection replaces it straight
            // away through its own out argument, and later builder and SaveData calls replace it
            // again.
            stringOutputResult = new string[3];

            string stringCommandText;

            try
            {

                // The connection has to be open before BeginTransaction reads objOraclConnection
                // below. A non-SUCCESS status returns at once, and the finally block still calls
                // DisposeConnection for that path.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                // One transaction covers every row of both tables. The builders pass p_commit as
                // N, and Commit is called once, after all loops finish.
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                // A table past index 1 still drives the row loop over the sorted table-1 array,
                // but it matches no case in the switch, so nothing is sent for it.
                for (int intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                    {
                        for (int intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                        {

                            // Table 0 rows are read in stored order. Table 1 rows come from the
                            // sorted array, which bounds the loop.
                            if (intTableCount == 0)
                                objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                            else
                                objDataRow = objDataRowInsertUpdate[intRowCount];
                                                        
                                   
                            // DataRow values go through ToString, so both DBNull and an empty
                            // string give an empty indicator and the row is skipped. A missing
                            // dml_indicator column throws and ends in the catch with a null
                            // return.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableCount)
                                { 
                                    case 0:
                                        // The builder sets stringCommandText and returns the
                                        // array. SaveData is not passed the array; it is placed on
                                        // OraclParameters first, and the command text is passed on
                                        // the next call.
                                        objODBManager.OraclParameters = PCL0906A0_ServicePackage(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Each SaveData status is checked at once and the first
                                        // failure returns. Commit is reached only when every row
                                        // with an indicator has been built and saved.
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL0907A0_ServicePackageService(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }// switch  

                            }
                        }// for row count
                    }
                }// for table count
                // When no row in either table has an indicator, nothing is sent. The status
                // returned after Commit is then the one OpenConnection produced.
                objTransaction.Commit();

                return stringStatus;

            }
            catch (Exception exception)
            {

                // Exception fills stringStatus and stringOutputResult from the caught exception.
                // The method returns null rather than that status, so callers read stringStatus to
                // learn what went wrong.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;

                return null;

            }
            finally
            {

                // finally runs after each early return, after success and after a caught
                // exception, so DisposeConnection is reached on every exit from the try block.
                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDataRowInsertUpdate = null;


            }
        }

        /// <summary>
        /// Builds the 38-slot array for PCL0906A0.service_package from one table-0 row, with
        /// stringInfo[1] as p_be_id and the row's own dml_indicator. Slot 0 holds the return value.
        /// Slots 5 to 19 and 23 to 28 are not set here; the array and those start indexes go to
        /// ReferenceFieldInfo and AuditTrialInfo. Any helper failure or caught exception returns
        /// null.
        /// </summary>
        public OracleParameter[] PCL0906A0_ServicePackage(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // The command text is assigned before the try block. The out parameter therefore holds
            // the procedure name even when the builder returns null.
            stringCommandText = "PCL0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                // stringInfo[1] is whatever ID the caller has placed there. The multi-ID save
                // methods overwrite it before each call, so this slot follows their loops.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Column lookup by name on a DataRow ignores case when there is no exact match.
                // SERP_ID here and serp_id in other builders reach the same column.
                objOracleParameter[2].Value = objDataRow["SERP_ID"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                // The next slot this method sets is 20, so slots 5 through 19 are not filled in
                // this method; the array and index 5 are passed to ReferenceFieldInfo. A
                // non-SUCCESS status returns null before any later slot is built.
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status, g_data_source and g_module_name carry the same fixed text for every
                // row. Only the row columns and stringInfo[1] vary between calls.
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                // The next slot set here is 29, leaving 23 through 28 unset by this method; the
                // array and index 23 go to AuditTrialInfo. The two V1 builders call
                // AuditTrialInfo, while every other builder in this class calls AuditTrialInfo1.
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is sent as N on every call. The transaction is committed once by the
                // calling method after its loops, not per row.
                objOracleParameter[33].Value = "N";

                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // give room for text coming back. Their input values come from the unassigned
                // error fields.
                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored at index 0, so it is first
                // in the array placed on OraclParameters.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // SUCCESS is set only once every slot has been built. Every earlier failure has
                // already returned null with the helper's status.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                // An exception while reading the row, such as a missing column, ends here. The
                // caller receives null together with the status that Exception sets.
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the 50-slot array for PCL0907A0.service_package_service from one table-1 row.
        /// Slots 18 to 32 go to ReferenceFieldInfo and 36 to 41 to AuditTrialInfo. The other slots
        /// come from row columns, from stringInfo[1] as p_serp_be_id, or from fixed text. The
        /// return value sits at slot 0.
        /// </summary>
        public OracleParameter[] PCL0907A0_ServicePackageService(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0907A0.service_package_service";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[50];

                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                // An empty or DBNull response_period leaves the Date parameter's Value null. Any
                // other text goes through ConvertToOracleDate, and a non-SUCCESS status from that
                // call returns null from the builder.
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                // p_beser_be_id comes from the row here. The R2V6 and CM_BU service builders send
                // stringInfo[1] in this slot instead.
                objOracleParameter[16].Value = objDataRow["beser_be_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                // Index 18 follows qty at 17, and the next slot set here is 33. ReferenceFieldInfo
                // is therefore handed slots 18 through 32 of this array.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                // AuditTrialInfo starts at 36, and the next slot set here is 42, leaving 36
                // through 41 unset by this method.
                objCommonFunction.AuditTrialInfo(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        #endregion



        #region Version 2

        /// <summary>
        /// Reads stored rows for stringInfo[1] through PCL0906A1.get_service_packages_lists.
        /// intRecordFrom and intRecordTo go in as p_from_rec_no and p_to_rec_no, and
        /// stringExpression and stringOrderBy as p_condition and p_order_by. intTotal receives
        /// p_count. Returns the DataSet from GetDataAdapter, or null on a failed status or
        /// exception.
        /// </summary>
        public DataSet PCL0906A1_GetServicePackageListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // intTotal is an out parameter, so it is set before anything can return. Every early
            // return below leaves it at 0.
            intTotal = 0;
            DataSet objDataSet;
            OracleParameter[] objOracleParameter;
            try
            {
                // GetDataAdapter receives only the parameter array. The procedure name and command
                // type therefore go on objODBManager first, and they stay there until the next
                // read method overwrites them.
                objODBManager._stringCommand = "PCL0906A1.get_service_packages_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter = new OracleParameter[8];

                // Unlike the save builders and the other read methods, this array has no
                // return-value slot and starts with p_be_id at index 0.
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                // p_count is an Output parameter. Its Value is read back after GetDataAdapter
                // returns, to fill intTotal.
                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                objOracleParameter[5].Value = intTotal;

                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                // A non-SUCCESS status returns null here, before p_count is read, so intTotal
                // stays 0 on this path.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // TryParse leaves intTotal at 0 when Value.ToString() is not a whole number, for
                // example an empty string. A value such as 125 becomes intTotal = 125.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                return objDataSet;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {

                // The return value was taken before finally ran. Clearing objDataSet here does not
                // change what the caller receives.
                stringOrderBy = null;
                objOracleParameter = null;
                objDataSet = null;
                objOracleParameter = null;

            }
        }

        /// <summary>
        /// Calls PCL0906A1.get_service_packages_all for stringInfo[1] and stringID, with two
        /// ref-cursor parameters and the return value at slot 0. The GetDataAdapter status is not
        /// tested in this method. The DataSet is returned as given, so the caller must check
        /// stringStatus.
        /// </summary>
        public DataSet PCL0906A1_GetServicePackageLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOracleParameter;
            try
            {
                objODBManager._stringCommand = "PCL0906A1.get_service_packages_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter = new OracleParameter[9];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;


                objOracleParameter[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[5].Direction = ParameterDirection.Input;
                objOracleParameter[5].Value = "COLLOBORATION";

                objOracleParameter[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorCode;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objOracleParameter[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorDetails;

                // As in the save builders, the return value sits at index 0, ahead of the
                // parameters at 1 through 8.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                // stringStatus may be non-SUCCESS at this point. The method returns whatever
                // GetDataAdapter produced without looking at it.
                return objDataSet;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
                objOracleParameter = null;
                objDataSet = null;
                objOracleParameter = null;
            }
        }
		
		 #endregion

        #region Version 3
        /// <summary>
        /// Saves the same rows once for each ID in stringBusinessUnits, then once more for each ID
        /// in stringBusinessUnitsUnChecked with delmark forced to Y, all in one transaction.
        /// stringInfo[1] is rewritten per ID because the R2V1 builders read it, and finally puts it
        /// back. Example: two checked IDs and one unchecked ID, with three table-0 rows and two
        /// table-1 rows holding indicators, give 3 × 5 = 15 build-and-save pairs.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            stringOutputResult = new string[3];

            string stringCommandText;
            int intTableCount;
            int intRowCount;
            string stringBusinessUnitsBackup = "";

            try
            {
                // The caller's stringInfo[1] is kept before any change, since both loops overwrite
                // it. The finally block writes it back on every exit.
                stringBusinessUnitsBackup = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // The sort happens once, so every ID in both loops walks the same table-1 rows in
                // the same D, I, U order.
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();

                // A null stringBusinessUnits throws on foreach and ends in the catch. An empty
                // array goes straight to the unchecked pass.
                foreach (string stringBE_ID in stringBusinessUnits)
                {

                    // Every builder call below reads this slot as p_be_id or p_serp_be_id, so this
                    // assignment decides which ID the rows are written under.
                    stringInfo[1] = stringBE_ID;
                    for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                    {
                        if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                        {
                            for (intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                            {

                                if (intTableCount == 0)
                                    objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                                else
                                    objDataRow = objDataRowInsertUpdate[intRowCount];


                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    switch (intTableCount)
                                    {
                                        case 0:
                                            // The R2V1 builders send the row's own dml_indicator
                                            // and delmark, and call AuditTrialInfo1 for the audit
                                            // slots.
                                            objODBManager.OraclParameters = PCL0906A0_ServicePackageR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            break;
                                        case 1:
                                            objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            break;
                                    }// switch  

                                }
                            }// for row count
                        }
                    }// for table count
                }// foreach
                // Update Delmark With 'Y' For All Unchecked Business Units
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // This runs after the checked units. It writes 'Y' into the caller's rows
                    // only while the parameters are built and then puts the old value back.
                    foreach (string stringBE_ID in stringBusinessUnitsUnChecked)
                    {
                        // Only stringInfo[1] changes between IDs. The rows and their order are the
                        // same ones used in the checked pass.
                        stringInfo[1] = stringBE_ID;
                        for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                        {
                            if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                            {
                                for (intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                                {

                                    if (intTableCount == 0)
                                        objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                                    else
                                        objDataRow = objDataRowInsertUpdate[intRowCount];


                                    if (objDataRow["dml_indicator"].ToString() != "")
                                    {
                                        // delmark is held as an object, so DBNull or any other
                                        // stored value is written back exactly as it was.
                                        object objDelMark = objDataRow["delmark"];
                                        switch (intTableCount)
                                        {
                                            case 0:
                                                // Every row but a 'D' row is delete-marked, inserts
                                                // included, so an unchecked unit never receives an
                                                // active record. A 'D' row is sent as given.
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = "Y";
                                                // The restore comes before the status check, so the
                                                // row gets its old delmark back even when the
                                                // builder reports a failure. The builders catch
                                                // their own exceptions and return a status, so a
                                                // builder error caught there still reaches this
                                                // restore.
                                                objODBManager.OraclParameters = PCL0906A0_ServicePackageR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = objDelMark;
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                break;
                                            case 1:
                                                // Table-1 rows follow the same mark, build and
                                                // restore order as table-0 rows, using the same rule
                                                // for D rows.
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = "Y";
                                                objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                                if (objDataRow["dml_indicator"].ToString() != "D")
                                                    objDataRow["delmark"] = objDelMark;
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                                break;
                                        }// switch  

                                    }
                                }// for row count
                            }
                        }// for table count
                    }// foreach
                }
                // One Commit covers both passes. A failure for any ID, checked or unchecked,
                // returns before it.
                objTransaction.Commit();

                return stringStatus;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;

                return null;

            }
            finally
            {

                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                // Writing back the saved value hands the caller its original stringInfo[1] after
                // success, early return or exception.
                stringInfo[1] = stringBusinessUnitsBackup;
                objDataRow = null;
                objDataRowInsertUpdate = null;


            }
        }

        /// <summary>
        /// Same parameter layout as PCL0906A0_ServicePackage, also reading the row's own
        /// dml_indicator and delmark. The array and index 23 go to AuditTrialInfo1 instead of
        /// AuditTrialInfo.
        /// </summary>
        public OracleParameter[] PCL0906A0_ServicePackageR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["SERP_ID"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                // delmark is read when the array is built. This is why the unchecked pass sets it
                // to Y just before calling this builder and restores it right after.
                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Same 50-slot layout as PCL0907A0_ServicePackageService, with AuditTrialInfo1 for slots
        /// 36 to 41. p_beser_be_id still comes from the row's beser_be_id.
        /// </summary>
        public OracleParameter[] PCL0907A0_ServicePackageServiceR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0907A0.service_package_service";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[50];

                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["beser_be_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // As in the package builder, p_delmark is read at build time, so the unchecked
                // pass's temporary Y reaches this slot.
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }



        #endregion

        #region Version 4

        /// <summary>
        /// Sends every row of both tables once per ID in stringBusinessUnits to the PSC packages as
        /// inserts, all in one transaction. Unlike R2V1, rows are read in stored order and no
        /// dml_indicator test is made, so rows with an empty indicator are sent too. Example: two
        /// IDs, three table-0 rows and four table-1 rows give 2 × 7 = 14 saves.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            stringOutputResult = new string[3];

            string stringCommandText;
            int intTableCount;
            int intRowCount;
            string stringBusinessUnitsBackup = "";

            try
            {
                // stringInfo[1] is kept here, before the loops change it, and finally restores it.
                stringBusinessUnitsBackup = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Tables[1] must exist with a DML_INDICATOR column for this Select call. Without
                // one it throws and the method returns null.
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();

                foreach (string stringBE_ID in stringBusinessUnits)
                {

                    // The R3V1 builders read stringInfo[1] as p_be_id and p_serp_be_id, so this
                    // assignment is what targets each unit.
                    stringInfo[1] = stringBE_ID;
                    for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                    {
                        if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                        {
                            // Each table is walked in stored order with no indicator filter. A
                            // third table's rows match no case in the switch and are not sent.
                            for (intRowCount = 0; intRowCount < objDataSet.Tables[intTableCount].Rows.Count; intRowCount++)
                            {

                                objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];


                                switch (intTableCount)
                                {
                                    case 0:
                                        objODBManager.OraclParameters = PCL0906A0_ServicePackageR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }// switch  

                                
                            }// for row count
                        }
                    }// for table count
                }// foreach
                
                // One Commit covers every ID, and the first failing build or save returns before
                // it.
                objTransaction.Commit();

                return stringStatus;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;

                return null;

            }
            finally
            {

                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                // The ID the caller passed in goes back into stringInfo[1], whichever path ended
                // the loops.
                stringInfo[1] = stringBusinessUnitsBackup;
                objDataRow = null;
                objDataRowInsertUpdate = null;


            }
        }

        /// <summary>
        /// Unlike the other package builders, p_id is read from the row's id column rather than
        /// SERP_ID. delmark and rowid still come from the row, and the audit slots 23 to 28 go to
        /// AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0906A0_ServicePackageR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // This targets the PSC package, with the indicator fixed to 'I'.
            stringCommandText = "PSC0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Every row is sent as I, whatever its own dml_indicator holds. R3V1 therefore
                // sends rows that other save methods would skip.
                objOracleParameter[37].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// This targets the PSC package, with the indicator fixed to 'I'.
        /// </summary>
        public OracleParameter[] PCL0907A0_ServicePackageServiceR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            // p_serp_be_id takes stringInfo[1], while p_beser_be_id still comes from the row's
            // beser_be_id. This differs from the R2V6 and CM_BU service builders.
            stringCommandText = "PSC0907A0.service_package_service";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[50];

                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["beser_be_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }


        #endregion

       #region Version 5
        /// <summary>
        /// Reads both tables for stringInfo[1] in one call to
        /// PLO0905A0.get_sservice_package_tables, through the ref cursors p_service_package and
        /// p_service_package_service. As in the last-record read, the GetDataAdapter status is
        /// passed out without a check.
        /// </summary>
        public DataSet PCL0906A1_GetServicePackageTablesR1V1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = new DataSet();
            OracleParameter[] objOracleParameter;
            try
            {
                // The command name and type go on objODBManager before GetDataAdapter, which is
                // given only the parameter array.
                objODBManager._stringCommand = "PLO0905A0.get_sservice_package_tables";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objOracleParameter = new OracleParameter[7];
                
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                // Both ref cursors are InputOutput with no input value. The array holds the
                // table-0 cursor at slot 2 and the table-1 cursor at slot 3.
                objOracleParameter[2] = new OracleParameter("p_service_package", OracleDbType.RefCursor, 950);
                objOracleParameter[2].Direction = ParameterDirection.InputOutput;

                objOracleParameter[3] = new OracleParameter("p_service_package_service", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[4].Direction = ParameterDirection.InputOutput;
                objOracleParameter[4].Value = stringErrorCode;

                objOracleParameter[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorMsg;

                objOracleParameter[6] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                return objDataSet;

            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {

                objOracleParameter = null;
                objDataSet = null;
                objOracleParameter = null;


            }
        }
        #endregion

        #region Version 6
        /// <summary>
        /// For each row of each table, sends the row once for every configured ID whose cell in
        /// that row is non-empty, and once more for the caller's own ID. It uses the R2V1 builders,
        /// all in one transaction. NoOfBE in app settings gives the number of configured IDs. Each
        /// key BE_ID1, BE_ID2 and so on supplies both the ID written to stringInfo[1] and the name
        /// of the row column read as ddprocess.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            
            string be_ID = string.Empty;
            string cell_ID = string.Empty;
            string str_flag = string.Empty;
            string ddprocess = string.Empty;
            string str_delmark = string.Empty;
            string dummykey = string.Empty;
            string stringCommandText;

            int intTableCount;
            int intRowCount;
            short intCounter;
            short len = 5;
            bool procssedFlag = true;

            try
            {
                // NoOfBE must parse as a short. A missing key makes ToString throw and a
                // non-number makes Convert.ToInt16 throw; both end in the catch with null. The
                // initial 5 is always replaced here before use.
                len = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                // be_ID keeps the caller's ID for the last pass of each row and for the restore in
                // finally.
                be_ID = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // There is no Select on Tables[1] in this method, so a DataSet holding only table
                // 0 is accepted. Rows are walked in stored order.
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    for (intRowCount = 0; intRowCount < objDataSet.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                        // The counter runs from 1 to len + 1. The first len passes use the
                        // configured IDs and the last pass uses be_ID; with NoOfBE = 2, each row
                        // gets three passes.
                        for (intCounter = 1; intCounter <= len + 1; intCounter++)
                        {
                            // The indicator and delmark are captured at the top of each pass.
                            // After a save they are written back, so each pass starts from the
                            // row's stored values, not the previous pass's changes.
                            str_flag = objDataRow["DML_INDICATOR"].ToString();
                            str_delmark = objDataRow["DELMARK"].ToString();
                            if (intCounter != len + 1)
                            {
                                // The configured value is used twice: as the name of the row
                                // column read next, and below as the ID placed in stringInfo[1]. A
                                // missing BE_IDn key, or a value that is not a column of the row,
                                // throws and ends in the catch.
                                cell_ID = ConfigurationManager.AppSettings["BE_ID" + intCounter.ToString()].ToString();
                                // DBNull in the cell gives an empty string, which makes this pass
                                // skip the configured ID.
                                ddprocess = objDataRow[cell_ID].ToString();
                            }
                            // On the last pass ddprocess is set to NORMAL. That is non-empty but
                            // matches none of the tests below, so the row is sent under the
                            // caller's ID with its values unchanged.
                            if (intCounter == len + 1)
                            {
                                stringInfo[1] = be_ID;
                                ddprocess = "NORMAL";
                            }
                            else
                                stringInfo[1] = cell_ID;

                            // An empty cell means this configured ID is skipped for this row.
                            // Example: NoOfBE = 2, BE_ID1 = X1, BE_ID2 = X2, and a row whose X1
                            // cell holds DELMARK while its X2 cell is empty. Pass 1 sends the row
                            // under X1 with DELMARK Y, pass 2 sends nothing, and pass 3 sends it
                            // under the caller's ID as stored.
                            if ((procssedFlag == true) && (ddprocess.Length > 0))
                            {
                                if (ddprocess == "DELMARK")
                                    objDataRow["DELMARK"] = "Y";
                                else
                                {
                                    if (ddprocess == "UNDELMARK")
                                        objDataRow["DELMARK"] = "N";
                                    else
                                        if ((ddprocess == "I") && (objDataRow["DML_INDICATOR"].ToString() == "U"))
                                        objDataRow["DML_INDICATOR"] = "I";
                                }
                                // A row with no indicator is not sent on any pass, even when its
                                // cell holds DELMARK or UNDELMARK.
                                if (objDataRow["DML_INDICATOR"].ToString() != "")
                                {
                                    switch (intTableCount)
                                    {
                                        case 0:
                                            objODBManager.OraclParameters = PCL0906A0_ServicePackageR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            // The row gets the values captured at the top of this
                                            // pass back before the next ID is tried.
                                            objDataRow["DML_INDICATOR"] = str_flag;
                                            objDataRow["DELMARK"] = str_delmark;
                                            str_delmark = "";
                                            str_flag = "";
                                            break;
                                        case 1:
                                            objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            objDataRow["DML_INDICATOR"] = str_flag;
                                            objDataRow["DELMARK"] = str_delmark;
                                            str_delmark = "";
                                            str_flag = "";
                                            break;
                                    }// switch  
                                }// if


                            }// if ((procssedFlag == true) && (ddprocess.Length > 0)) 
                        }// for (intCounter = 1; intCounter <= len + 1; intCounter++)
                    }// for row count
                }// for table count
                // Commit comes after every row and every pass. Any failed build or save returns
                // before it.
                objTransaction.Commit();
                return stringStatus;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringCommandText = null;
                objTransaction = null;
                // The passes leave a configured ID in stringInfo[1], so it is reset to the
                // caller's ID on every exit.
                stringInfo[1] = be_ID;
                objDataRow = null;
                objDataRowInsertUpdate = null;
            }
        }

        /// <summary>
        /// Sends each row with an indicator from both tables once, under stringInfo[1], through the
        /// R2V6 builders. Those builders target the PSC packages with a fixed I. All sends share
        /// one transaction, and stringInfo is not changed.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            stringOutputResult = new string[3];

            string stringCommandText;
            int intTableCount;
            int intRowCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Select needs a second table with a DML_INDICATOR column. Without one it throws
                // and the method returns null.
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                    {
                        // Rows are read from each table in stored order, so table-1 rows are not
                        // reordered by indicator in this method.
                        for (intRowCount = 0; intRowCount < objDataSet.Tables[intTableCount].Rows.Count; intRowCount++)
                        {

                            objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];


                            // Only rows with an indicator are sent, but the R2V6 builders replace
                            // it with I. A row marked U or D is therefore still sent as an insert.
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableCount)
                                {
                                    case 0:
                                        objODBManager.OraclParameters = PCL0906A0_ServicePackageR2V6(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR2V6(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }// switch  

                            }
                        }// for row count
                    }
                }// for table count
                objTransaction.Commit();

                return stringStatus;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;

                return null;

            }
            finally
            {

                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDataRowInsertUpdate = null;


            }
        }

        /// <summary>
        /// Same layout as the other package builders, sent to PSC0906A0.service_package with p_id
        /// from serp_id and the fixed indicator I. The array and index 23 go to AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0906A0_ServicePackageR2V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PSC0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends a table-1 row to PSC0907A0.service_package_service with the fixed indicator I,
        /// passing the array and index 36 to AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PCL0907A0_ServicePackageServiceR2V6(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PSC0907A0.service_package_service";
            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[50];
                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                // This slot takes stringInfo[1], the same value as p_serp_be_id, so the row's
                // beser_be_id column is not read in this builder.
                objOracleParameter[16].Value = stringInfo[1];

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
            }
        }
		#endregion

        #region Version 7
         /// <summary>
         /// Runs the same per-ID passes as PCL0906_ServicePackagesManipulationR1V6, but SaveData
         /// failures are collected in an ERRORS table instead of returning at once. When at least
         /// one save failed, that table is returned in a new DataSet and Commit is not called. A
         /// clean run, a failed open or build, and a caught exception all return null, so callers
         /// must also read stringStatus.
         /// </summary>
         public DataSet PCL0906_ServicePackagesManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objTransaction;
            DataRow objDataRow;
            
            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            
            string be_ID = string.Empty;
            string cell_ID = string.Empty;
            string str_flag = string.Empty;
            string ddprocess = string.Empty;
            string str_delmark = string.Empty;
            string dummykey = string.Empty;
            string stringCommandText;
            int intTableCount;
            int intRowCount;
            short intCounter;
            short len = 5;
            bool procssedFlag = true;

            DataSet objErrorDataSet = null;
            DataTable objErrorDT = null;
            DataColumn objBEColumn = null;
            DataColumn objIDColumn = null;
            DataColumn objErrorColumn = null;
            DataRow objErrorRow = null;

            try
            {
                // Datatable for PA Error Details

                objBEColumn = new DataColumn();
                objBEColumn.ColumnName = "BE_ID";

                objIDColumn = new DataColumn();
                objIDColumn.ColumnName = "ID";

                objErrorColumn = new DataColumn();
                objErrorColumn.ColumnName = "ERROR_MSG";

                // Columns added without a DataType hold strings. The table is named ERRORS and is
                // wrapped in a DataSet only once it has rows.
                objErrorDT = new DataTable();
                objErrorDT.TableName = "ERRORS";
                objErrorDT.Namespace = "ERRORS";
                objErrorDT.Columns.Add(objBEColumn);
                objErrorDT.Columns.Add(objIDColumn);
                objErrorDT.Columns.Add(objErrorColumn);


                // NoOfBE and the BE_IDn keys are read exactly as in
                // PCL0906_ServicePackagesManipulationR1V6, and a missing or non-numeric value
                // fails the same way.
                len = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                be_ID = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // This method returns a DataSet, so an open failure returns null and the failure
                // is carried only by stringStatus.
                if (stringStatus != "SUCCESS")
                    return null;
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    for (intRowCount = 0; intRowCount < objDataSet.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                        for (intCounter = 1; intCounter <= len + 1; intCounter++)
                        {
                            str_flag = objDataRow["DML_INDICATOR"].ToString();
                            str_delmark = objDataRow["DELMARK"].ToString();
                            if (intCounter != len + 1)
                            {
                                cell_ID = ConfigurationManager.AppSettings["BE_ID" + intCounter.ToString()].ToString();
                                ddprocess = objDataRow[cell_ID].ToString();
                            }
                            if (intCounter == len + 1)
                            {
                                stringInfo[1] = be_ID;
                                ddprocess = "NORMAL";
                            }
                            else
                                stringInfo[1] = cell_ID;

                            if ((procssedFlag == true) && (ddprocess.Length > 0))
                            {
                                if (ddprocess == "DELMARK")
                                    objDataRow["DELMARK"] = "Y";
                                else
                                {
                                    if (ddprocess == "UNDELMARK")
                                        objDataRow["DELMARK"] = "N";
                                    else
                                        if ((ddprocess == "I") && (objDataRow["DML_INDICATOR"].ToString() == "U"))
                                        objDataRow["DML_INDICATOR"] = "I";
                                }
                                if (objDataRow["DML_INDICATOR"].ToString() != "")
                                {
                                    
                                    switch (intTableCount)
                                    {
                                        case 0:
                                            // A failed build still returns null at once. Only
                                            // SaveData failures are collected as error rows.
                                            objODBManager.OraclParameters = PCL0906A0_ServicePackageR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return null;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            // A failed save adds an error row and the loop moves
                                            // on to the next pass, so one run can report several
                                            // failures. ERROR_MSG takes stringOutputResult[1] only
                                            // when the array has at least three entries; with null
                                            // or two or fewer entries it is empty.
                                            if (stringStatus != "SUCCESS")
                                            {
                                                objErrorRow = objErrorDT.NewRow();
                                                objErrorRow["BE_ID"] = stringInfo[1];
                                                // Table-0 rows are identified in the error table by
                                                // SERP_ID, and table-1 rows below by ID.
                                                objErrorRow["ID"] = objDataRow["SERP_ID"].ToString();
                                                objErrorRow["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                                objErrorDT.Rows.Add(objErrorRow);
                                            }
                                            // The restore follows both a successful and a failed
                                            // save, so the next pass starts from the row's stored
                                            // values.
                                            objDataRow["DML_INDICATOR"] = str_flag;
                                            objDataRow["DELMARK"] = str_delmark;
                                            str_delmark = "";
                                            str_flag = "";
                                            break;
                                        case 1:
                                            objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return null;
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                            {
                                                objErrorRow = objErrorDT.NewRow();
                                                objErrorRow["BE_ID"] = stringInfo[1];
                                                objErrorRow["ID"] = objDataRow["ID"].ToString();
                                                objErrorRow["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                                objErrorDT.Rows.Add(objErrorRow);
                                            }
                                            objDataRow["DML_INDICATOR"] = str_flag;
                                            objDataRow["DELMARK"] = str_delmark;
                                            str_delmark = "";
                                            str_flag = "";
                                            break;
                                    }// switch  
                                }// if


                            }// if ((procssedFlag == true) && (ddprocess.Length > 0)) 
                        }// for (intCounter = 1; intCounter <= len + 1; intCounter++)
                    }// for row count
                }// for table count

                // Add Datatable to DataSet to attach error rows
                if (objErrorDT != null && objErrorDT.Rows.Count > 0)
                {
                    objErrorDataSet = new DataSet();
                    // The DataSet is created only when errors exist, so a clean run leaves
                    // objErrorDataSet null.
                    objErrorDataSet.Tables.Add(objErrorDT);
                }
                // Commit happens only when no error row was recorded. Example: ten saves with one
                // failure leave one error row, so Commit is skipped and a DataSet holding that one
                // row is returned.
                if (objErrorDataSet == null || objErrorDataSet.Tables.Count == 0 || objErrorDataSet.Tables[0].Rows.Count == 0)
                    objTransaction.Commit();
                // The return value is taken before finally runs. Setting objErrorDataSet and
                // objErrorDT to null there does not empty what the caller receives.
                return objErrorDataSet;
            }
            catch (Exception exception)
            {
                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringCommandText = null;
                objTransaction = null;
                stringInfo[1] = be_ID;
                objDataRow = null;
                objDataRowInsertUpdate = null;
                objErrorDataSet = null;
                objBEColumn = null;
                objErrorColumn = null;
                objErrorDT = null;
                objErrorRow = null;
                objIDColumn = null;
            }
        }

        #endregion

        #region Version 8
        /// <summary>
        /// Same flow as PCL0906_ServicePackagesManipulationR1V1, using the CMR1V1 builders. Table-0
        /// saves use the SaveData overload with an out ID, and that ID is returned in
        /// stringOutputResult[0] after Commit.
        /// </summary>
        public string PCL0906_ServicePackagesManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objTransaction;
            DataRow objDataRow;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            stringOutputResult = new string[3];

            string stringCommandText;
            int intTableCount;
            int intRowCount;

            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                    {
                        for (intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                        {

                            if (intTableCount == 0)
                                objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                            else
                                objDataRow = objDataRowInsertUpdate[intRowCount];

                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                switch (intTableCount)
                                {
                                    case 0:
                                        objODBManager.OraclParameters = PCL0906A0_ServicePackageCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        // Each table-0 save overwrites stringPrimaryID. With
                                        // several table-0 rows, the ID from the last one is the
                                        // one kept.
                                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                    case 1:
                                        objODBManager.OraclParameters = PCL0907A0_ServicePackageServiceCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                            return stringStatus;
                                        break;
                                }// switch  

                            }
                        }// for row count
                    }
                }// for table count
                objTransaction.Commit();
                // A new three-entry array replaces whatever the last SaveData left, holding
                // stringPrimaryID at index 0 and null at 1 and 2. Because stringPrimaryID is an
                // instance field, a run with no table-0 save reports the value left by an earlier
                // call on this object, or null.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;

                return null;

            }
            finally
            {

                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDataRowInsertUpdate = null;


            }
        }

        /// <summary>
        /// Same parameters as PCL0906A0_ServicePackageR2V1: the PCL0906A0 package, the row's own
        /// indicator and delmark, and AuditTrialInfo1 for slots 23 to 28.
        /// </summary>
        public OracleParameter[] PCL0906A0_ServicePackageCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["SERP_ID"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Same parameters as PCL0907A0_ServicePackageServiceR2V1, including p_beser_be_id read
        /// from the row and the row's own indicator.
        /// </summary>
        public OracleParameter[] PCL0907A0_ServicePackageServiceCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PCL0907A0.service_package_service";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[50];

                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["beser_be_id"].ToString();

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }
        #endregion

        #region Version 9
        /// <summary>
        /// Saves rows to the PSC packages as inserts in one transaction and logs outcomes in the
        /// first table of objDataSetResult. The caller must create that table with every column
        /// written below. Processing stops at the first failing row after it is logged. TOT_COUNT,
        /// SUCC_COUNT and ERR_COUNT are running totals for this call. Returns the last status, or
        /// null after a caught exception.
        /// </summary>
        public string PSC0906_ServicePackagesManipulationCM_BUR1V1(DataSet objDataSet, ref DataSet objDataSetResult, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            OracleTransaction objTransaction;
            DataRow objDataRow = null;

            DataRow[] objDataRowInsertUpdate = new DataRow[5];
            NameValueCollection objWebConfiguration = new NameValueCollection();
            string stringConnectionString = string.Empty;

            stringOutputResult = new string[3];

            string stringCommandText;
            int intTableCount;
            int intRowCount;
            DataRow objNewRow;
            // The three counters start at 0 on each call. Each log row records the totals as they
            // stood when that row was added.
            int intTotalAttempt = 0;
            int intSuccessAttempt = 0;
            int intFailureAttempt = 0;
            string strPARENT_COLUMN = "";
            string strPARENT_VALUE = "";
            string strCHILD_COLUMN = "";
            string strCHILD_VALUE = "";

            try
            {
                // Get CMS_SEQ_ID
                for (int intTableCntr = 0; intTableCntr < objDataSet.Tables.Count; intTableCntr++)
                {
                    // This loop gives objDataRow the first row of the first non-empty table before
                    // anything can fail, because the outer catch reads SERP_ID and CMS_SEQ_ID from
                    // it. If every table is empty, objDataRow stays null.
                    if (objDataSet.Tables[intTableCntr].Rows.Count > 0)
                    {
                        objDataRow = objDataSet.Tables[intTableCntr].Rows[0];
                        break;
                    }
                }



                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // When the connection cannot be opened, nothing is sent, and every row with an
                // indicator in every table, taken in stored order, gets one error row. With three
                // such rows, the total/success/error counts read 1/0/1, 2/0/2 and 3/0/3.
                if (stringStatus != "SUCCESS")
                {
                    for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                    {
                        if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                        {
                            for (intRowCount = 0; intRowCount < objDataSet.Tables[intTableCount].Rows.Count; intRowCount++)
                            {

                                objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];


                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    intTotalAttempt = intTotalAttempt + 1;
                                    intFailureAttempt = intFailureAttempt + 1;
                                    // objDataSetResult.Tables[0] must exist with these columns. A
                                    // missing table or column throws inside this block and ends in
                                    // the outer catch.
                                    objNewRow = objDataSetResult.Tables[0].NewRow();
                                    objNewRow["BE_ID"] = stringInfo[1];
                                    // ID and PARENT_VALUE are read from SERP_ID for rows of both
                                    // tables here, so table-1 rows must also carry a SERP_ID
                                    // column.
                                    objNewRow["ID"] = objDataRow["SERP_ID"].ToString();
                                    objNewRow["TABLE_NAME"] = "";
                                    objNewRow["PARENT_COLUMN"] = "";
                                    objNewRow["CHILD_COLUMN"] = "";
                                    objNewRow["PARENT_VALUE"] = objDataRow["SERP_ID"].ToString();
                                    objNewRow["CHILD_VALUE"] = "";
                                    objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    // The message is stringOutputResult[1] from OpenConnection
                                    // when that array has at least three entries; otherwise it is
                                    // empty.
                                    objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                    objNewRow["TOT_COUNT"] = intTotalAttempt;
                                    objNewRow["SUCC_COUNT"] = intSuccessAttempt;
                                    objNewRow["ERR_COUNT"] = intFailureAttempt;
                                    objDataSetResult.Tables[0].Rows.Add(objNewRow);
                                }
                            }// for row count
                        }
                    }// for table count
                    return stringStatus;
                }

                // The table-1 sort happens after the open check. The open-failure pass above
                // therefore logs table-1 rows in stored order, while the passes below use the D,
                // I, U order.
                objDataRowInsertUpdate = objDataSet.Tables[1].Select("", "DML_INDICATOR ASC");
                DataRow[] foundRows;


                // BeginTransaction gets its own try so that its failure can be logged once per row
                // with a fixed message. The outer catch would write only a single row.
                try
                {
                    objTransaction = (OracleTransaction)objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception exception)
                {
                    // Exception sets stringStatus, which this block returns. Each log row's
                    // message is the fixed text below rather than stringOutputResult.
                    objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);

                    for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                    {
                        if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                        {
                            for (intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                            {

                                if (intTableCount == 0)
                                    objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                                else
                                    objDataRow = objDataRowInsertUpdate[intRowCount];


                                if (objDataRow["dml_indicator"].ToString() != "")
                                {
                                    intTotalAttempt = intTotalAttempt + 1;
                                    intFailureAttempt = intFailureAttempt + 1;
                                    objNewRow = objDataSetResult.Tables[0].NewRow();
                                    objNewRow["BE_ID"] = stringInfo[1];
                                    objNewRow["ID"] = objDataRow["SERP_ID"].ToString();
                                    objNewRow["TABLE_NAME"] = "";
                                    objNewRow["PARENT_COLUMN"] = "";
                                    objNewRow["CHILD_COLUMN"] = "";
                                    objNewRow["PARENT_VALUE"] = objDataRow["SERP_ID"].ToString();
                                    objNewRow["CHILD_VALUE"] = "";
                                    objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    objNewRow["ERROR_MSG"] = " DB Connection Not Configured.";
                                    objNewRow["TOT_COUNT"] = intTotalAttempt;
                                    objNewRow["SUCC_COUNT"] = intSuccessAttempt;
                                    objNewRow["ERR_COUNT"] = intFailureAttempt;
                                    objDataSetResult.Tables[0].Rows.Add(objNewRow);
                                }
                            }// for row count
                        }
                    }// for table count
                    // Returning from this inner catch still runs the outer finally, so
                    // DisposeConnection is reached.
                    exception = null;
                    return stringStatus;
                }

                for (intTableCount = 0; intTableCount < objDataSet.Tables.Count; intTableCount++)
                {
                    if (objDataSet.Tables[intTableCount].Rows.Count > 0)
                    {

                        for (intRowCount = 0; intRowCount < (intTableCount == 0 ? objDataSet.Tables[intTableCount].Rows.Count : objDataRowInsertUpdate.Length); intRowCount++)
                        {

                            if (intTableCount == 0)
                                objDataRow = objDataSet.Tables[intTableCount].Rows[intRowCount];
                            else
                                objDataRow = objDataRowInsertUpdate[intRowCount];


                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Every row with an indicator counts as one attempt before its
                                // outcome is known.
                                intTotalAttempt = intTotalAttempt + 1;
                                switch (intTableCount)
                                {
                                    case 0:
                                        // PARENT_COLUMN and CHILD_COLUMN name the row columns
                                        // copied into the log. A table-0 row logs SERP_ID as both;
                                        // a table-1 row logs SERP_ID as parent and ID as child.
                                        strPARENT_COLUMN = "SERP_ID";
                                        strCHILD_COLUMN = "SERP_ID";
                                        objODBManager.OraclParameters = PSC0906A0_ServicePackageCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        // SaveData runs only when the builder succeeded. A failed
                                        // build or a failed save both leave stringStatus
                                        // non-SUCCESS for the check below.
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                    case 1:
                                        strPARENT_COLUMN = "SERP_ID";
                                        strCHILD_COLUMN = "ID";
                                        objODBManager.OraclParameters = PSC0907A0_ServicePackageServiceCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                        if (stringStatus == "SUCCESS")
                                        {
                                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                        }
                                        break;
                                }// switch  


                                // The child and parent values are read whatever the outcome, so a
                                // log row can name the record that failed.
                                strCHILD_VALUE = objDataRow[strCHILD_COLUMN].ToString();
                                strPARENT_VALUE = objDataRow[strPARENT_COLUMN].ToString();


                                // Save Error log
                                if (stringStatus != "SUCCESS")
                                {
                                    // The first failure logs one row with TABLE_NAME and both
                                    // column names, then returns before Commit, so later rows are
                                    // neither tried nor counted. Example: with three rows where
                                    // the second fails, the log row holds TOT 2, SUCC 1, ERR 1.
                                    intFailureAttempt = intFailureAttempt + 1;
                                    objNewRow = objDataSetResult.Tables[0].NewRow();
                                    objNewRow["BE_ID"] = stringInfo[1];
                                    objNewRow["ID"] = strCHILD_VALUE;
                                    objNewRow["TABLE_NAME"] = objDataRow.Table.TableName;
                                    objNewRow["PARENT_COLUMN"] = strPARENT_COLUMN;
                                    objNewRow["CHILD_COLUMN"] = strCHILD_COLUMN;
                                    objNewRow["PARENT_VALUE"] = strPARENT_VALUE;
                                    objNewRow["CHILD_VALUE"] = strCHILD_VALUE;
                                    objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                                    objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                                    objNewRow["TOT_COUNT"] = intTotalAttempt;
                                    objNewRow["SUCC_COUNT"] = intSuccessAttempt;
                                    objNewRow["ERR_COUNT"] = intFailureAttempt;
                                    objDataSetResult.Tables[0].Rows.Add(objNewRow);
                                    return stringStatus;
                                }
                                else
                                {
                                    // A success adds no row. Instead, rows already in the result
                                    // table with this CMS_SEQ_ID get the new totals. Since a
                                    // failure returns at once, those rows can only be ones present
                                    // before this loop began.
                                    intSuccessAttempt = intSuccessAttempt + 1;
                                    if (objDataSetResult != null && objDataSetResult.Tables.Count > 0 && objDataSetResult.Tables[0].Rows.Count > 0)
                                    {
                                        // Single quotes in CMS_SEQ_ID are doubled so the filter
                                        // keeps one string literal. A value O'1 becomes the filter
                                        // CMS_SEQ_ID='O''1'.
                                        foundRows = objDataSetResult.Tables[0].Select("CMS_SEQ_ID='" + objDataRow["CMS_SEQ_ID"].ToString().Replace("'", "''") + "'");
                                        if (foundRows != null && foundRows.Length > 0)
                                        {
                                            foreach (DataRow objDataRow1 in foundRows)
                                            {
                                                objDataRow1["TOT_COUNT"] = intTotalAttempt;
                                                objDataRow1["SUCC_COUNT"] = intSuccessAttempt;
                                            }// Foreach

                                        }

                                    }
                                }
                            }
                        }// for row count
                    }
                }// for table count
                // Commit is reached only when every row with an indicator was saved. The status
                // returned is then the last SaveData's, or OpenConnection's when no row had an
                // indicator.
                objTransaction.Commit();
                return stringStatus;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                // The outer catch logs one row built from objDataRow, which is the row in hand or
                // the one picked before opening the connection. All three counts are set to 0.
                objNewRow = objDataSetResult.Tables[0].NewRow();
                objNewRow["BE_ID"] = stringInfo[1];
                objNewRow["ID"] = objDataRow["SERP_ID"].ToString();
                objNewRow["TABLE_NAME"] = "";
                objNewRow["PARENT_COLUMN"] = "";
                objNewRow["CHILD_COLUMN"] = "";
                objNewRow["PARENT_VALUE"] = objDataRow["SERP_ID"].ToString();
                objNewRow["CHILD_VALUE"] = "";
                objNewRow["CMS_SEQ_ID"] = objDataRow["CMS_SEQ_ID"].ToString();
                objNewRow["ERROR_MSG"] = (stringOutputResult != null && stringOutputResult.Length > 2) ? stringOutputResult[1] : "";
                objNewRow["TOT_COUNT"] = 0;
                objNewRow["SUCC_COUNT"] = 0;
                objNewRow["ERR_COUNT"] = 0;
                objDataSetResult.Tables[0].Rows.Add(objNewRow);
                exception = null;

                return null;

            }
            finally
            {

                objODBManager.DisposeConnection(stringInfo);
                objWebConfiguration = null;
                stringConnectionString = null;
                stringCommandText = null;
                objTransaction = null;
                objDataRow = null;
                objDataRowInsertUpdate = null;
                objNewRow = null;

            }
        }

        /// <summary>
        /// Package builder for PSC0906A0.service_package. p_id comes from serp_id, the indicator is
        /// fixed to I, and the array and index 23 go to AuditTrialInfo1.
        /// </summary>
        public OracleParameter[] PSC0906A0_ServicePackageCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PSC0906A0.service_package";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[38];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["description"].ToString();

                objOracleParameter[4] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[20] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[20].Value = objDataRow["delmark"].ToString();

                objOracleParameter[21] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[21].Value = "UNSEND";

                objOracleParameter[22] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[22].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[29] = new OracleParameter("p_serg_id", OracleDbType.Varchar2);
                objOracleParameter[29].Value = objDataRow["serg_id"].ToString();
                objOracleParameter[30] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[30].Value = "COLLABORATION";

                objOracleParameter[31] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[31].Value = "Y";

                objOracleParameter[32] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["rowid"].ToString();
                objOracleParameter[33] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[33].Value = "N";

                objOracleParameter[34] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[34].Direction = ParameterDirection.InputOutput;
                objOracleParameter[34].Value = stringErrorCode;

                objOracleParameter[35] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[35].Direction = ParameterDirection.InputOutput;
                objOracleParameter[35].Value = stringErrorMsg;

                objOracleParameter[36] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[36].Direction = ParameterDirection.InputOutput;
                objOracleParameter[36].Value = stringErrorDetails;

                objOracleParameter[37] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[37].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }

        /// <summary>
        /// Service builder for PSC0907A0.service_package_service with the fixed indicator I.
        /// stringInfo[1] fills both p_serp_be_id and p_beser_be_id, so the row's beser_be_id column
        /// is not read.
        /// </summary>
        public OracleParameter[] PSC0907A0_ServicePackageServiceCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            stringCommandText = "PSC0907A0.service_package_service";
            try
            {

                OracleParameter[] objOracleParameter = new OracleParameter[50];

                objOracleParameter[1] = new OracleParameter("p_serp_be_id", OracleDbType.Varchar2);
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_serp_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["description"].ToString();

                objOracleParameter[5] = new OracleParameter("p_response_period", OracleDbType.Date);
                if (objDataRow["response_period"].ToString() == "") objOracleParameter[5].Value = null;
                else
                {
                    objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["response_period"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;

                }

                objOracleParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[7] = new OracleParameter("p_optionality", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["optionality"].ToString();

                objOracleParameter[8] = new OracleParameter("p_storage_frequency", OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["storage_frequency"].ToString();

                objOracleParameter[9] = new OracleParameter("p_exrate", OracleDbType.Double);
                objOracleParameter[9].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[10] = new OracleParameter("p_variable_service", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["variable_service"].ToString();

                objOracleParameter[11] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[11].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[12] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objOracleParameter[12].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

                objOracleParameter[13] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["contact_person"].ToString();

                objOracleParameter[14] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["remarks"].ToString();

                objOracleParameter[15] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[16] = new OracleParameter("p_beser_be_id", OracleDbType.Varchar2);
                objOracleParameter[16].Value = stringInfo[1];

                objOracleParameter[17] = new OracleParameter("p_qty", OracleDbType.Double);
                objOracleParameter[17].Value = Convert.ToDouble(objDataRow["qty"].ToString());

                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[35].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "COLLABORATION";



                objOracleParameter[43] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[43].Value = "Y";

                objOracleParameter[44] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["rowid"].ToString();

                objOracleParameter[45] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[45].Value = "N";

                objOracleParameter[46] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorCode;

                objOracleParameter[47] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorMsg;

                objOracleParameter[48] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[48].Direction = ParameterDirection.InputOutput;
                objOracleParameter[48].Value = stringErrorDetails;

                objOracleParameter[49] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOracleParameter[49].Value = "I";

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOracleParameter;

            }
            catch (Exception exception)
            {

                objCommonFunction.Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                exception = null;
                return null;

            }
            finally
            {
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
