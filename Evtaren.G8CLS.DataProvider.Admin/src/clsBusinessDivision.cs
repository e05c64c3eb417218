/*
 * Saves and reads business division records through Oracle stored procedures. The save path takes
 * a client DataSet whose "t1" rows carry a DML indicator. When row 0 is not an insert, it first
 * fetches the stored record. It then merges the client rows into a defaults DataSet and, inside
 * one transaction, turns each flagged row into an OracleParameter array and saves it, committing
 * only after every row succeeds. Two read methods fill a DataSet through the shared database
 * manager: one returns a filtered, paged list with a total count, the other the record for a
 * single ID. Every method reports through out status strings, where "SUCCESS" marks success, and
 * the read methods set the shared manager's command name and type just before each fetch.
 */
using System;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System.Data;
namespace Evtaren.G8CLS.DataProvider.Admin
{
	/// <summary>
	/// CLass on functions BusinessDivision
	/// </summary>
	public class clsBusinessDivision
	{
		/// <summary>
		/// Shared by every method. It holds the Oracle connection that the save path opens, begins
		/// a transaction on and closes. It also holds the command name and type that the read
		/// methods set just before each GetDataAdapter call, so those settings stay on it between
		/// calls.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;
		private string stringPrimaryID = string.Empty;
		/// <summary>
		/// This field and the two below supply the starting values of the InputOutput error
		/// parameters sent to the stored procedures; they are initialized empty and nothing in this
		/// class assigns them.
		/// </summary>
		private string stringErrorCode = string.Empty;
		private string stringErrorMsg = string.Empty;
		private string stringErrorDetails = string.Empty;
		/// <summary>
		/// Helper used to report exceptions, to apply changes to rows marked U, and to fill the
		/// reference-field and audit-trail parameter slots.
		/// </summary>
		private clsCommonFunction objCommonFunction;
		//
		public clsBusinessDivision()
		{
			//Initialize the database manager class
			objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
			//
		}
		/// <summary>
		/// Finalize method
		/// </summary>
        ~clsBusinessDivision()
        {
        }

        #region PSE1501_BusinessDivisionManipulationR1V1
        /// <summary>
        /// Database server side function: Business divisions.
        /// </summary>
        /// <param name="objDataSet">
        /// Data send from the client that contain all data that needs to save or update the the business divisions data. 
        /// </param>
        /// <param name="objDatasetDefault">
        /// Data set that will be passed as parameter.
        /// </param>
        /// <param name="stringInfo">
        /// All common parameter value
        /// </param>
        /// <param name="stringStatus">
        /// Status of this method
        /// </param>
        /// <param name="stringOutputResult">
        /// String array output
        /// </param>
        /// <returns>
        /// stringStatus
        /// </returns>
        public string PSE1501_BusinessDivisionManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Stays non-null from BeginTransaction until Commit; the finally block uses that to
            // decide whether to roll back.
            OracleTransaction objOracTrans = null;
            DataRow objDataRow;
            string stringCommandText;
            string stringOutput1 = string.Empty;
            // Holds the stored record fetched for a non-insert; it stays null when row 0 of t1 is
            // an insert.
            DataSet ds = null;
            try
            {
                int i;
                //
                if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {

                    // Only row 0 of "t1" is checked: not "I" fetches the stored record. If "t1" has no rows, Rows[0] throws
                    // and the catch returns null.
                    ds = PSE1501A1_GetBusinessDivisionLastRecordR1V1(objDataSet.Tables["t1"].Rows[0]["ID"].ToString() ,stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus.Equals("SUCCESS"))
                    {
                        // Renamed to t1 so that the merge below and the "t1" name passed to
                        // UpdatedRow refer to the same table name as the client data.
                        ds.Tables[0].TableName = "t1";
                        // Copies the defaults' tables and rows into ds, creating any table or
                        // column ds lacks. This runs before the client data is merged into the
                        // defaults below, so ds holds the stored record and the defaults but none
                        // of the client's rows.
                        ds.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        stringOutputResult = new string[3];
                    }
                    else
                    {
                        // The fetch failed: its status is returned as is, and nothing has been
                        // opened or written.
                        return stringStatus;
                    }
                }
                // Merges the client data into the caller's defaults DataSet in place. With
                // preserveChanges false, incoming values overwrite rows matched by primary key,
                // and other rows are appended. The loop below walks this merged t1, not the
                // client's table.
                objDatasetDefault.Merge(objDataSet, false);

                // Open database connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed open returns its status, and the finally block still attempts the
                // close.
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Every save in the loop runs after this point, and nothing is committed until
                // every flagged row has been saved.
                objOracTrans = objODBManager.objOraclConnection.BeginTransaction();

                //
                for (i = 0; i < objDatasetDefault.Tables["t1"].Rows.Count; i++)
                {
                    objDataRow = objDatasetDefault.Tables["t1"].Rows[i];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        //
                        if (objDataRow["dml_indicator"].ToString() == "U")
                        {
                            // ds holds the stored record when row 0 of the client table was no
                            // insert. The row is passed by ref, so the helper's changes carry into
                            // the parameters built next.
                            objCommonFunction.UpdatedRow(objDataSet, ds, ref objDataRow ,"t1", "ID", stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                                return  stringStatus;

                        }
                        //
                        objODBManager.OraclParameters = PSE1501A0_BusinessDivision (objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // Parameter building fails on a non-numeric value in a numeric column or
                        // on a missing column. The first failing row stops the loop, and its
                        // status is returned.
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        //Save and get the output parameters
                        stringOutput1 = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // The first failed save returns its status without trying the remaining
                        // rows.
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }
                // Reached only when every flagged row has saved. Clearing the reference after
                // Commit keeps the finally block from rolling back. The status returned is that of
                // the last save, or that of OpenConnection when no row was flagged.
                objOracTrans.Commit();
                objOracTrans = null;
                //
                return stringStatus;

            }
            catch (Exception objException)
            {
                // On an exception the status and output come from the helper, and the method
                // returns null instead of a status string, so callers should read the out status
                // rather than the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Work left uncommitted by an early return or an exception is undone here.
                if (objOracTrans != null)
                    objOracTrans.Rollback();
                // Runs on every path, including the early returns made before BeginTransaction.
                if (objODBManager.objOraclConnection != null)
                    objODBManager.objOraclConnection.Close();
                objDataSet = null;
                ds = null;
            }
        }
        #endregion
        #region PSE1501A0_BusinessDivision
        /// <summary>
        /// Database server side function: 
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo">
        /// All common parameter value
        /// </param>
        /// <param name="stringCommandText"></param>
        /// <param name="stringStatus">
        /// Status of this function
        /// </param>
        /// <param name="stringOutputResult">
        /// String array output
        /// </param>
        /// <returns>
        /// stringStatus
        /// </returns>
        public OracleParameter[] PSE1501A0_BusinessDivision(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            //Database server function name
            stringCommandText = "PSE1501A0.business_divisions";
            OracleParameter[] oracParam;
            try
            {
                // Slots are filled by index, and index 0, the return value, is filled last. The
                // array's index order is what SaveData receives, so changing an index moves that
                // parameter in the list.
                oracParam = new OracleParameter[51];
                oracParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] supplies p_be_id here and in both read methods; a stringInfo with
                // fewer than two entries throws, and the catch returns null.
                oracParam[1].Value = stringInfo[1];
                //
                oracParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // A column missing from the row throws, which the catch turns into a null result;
                // DBNull values become empty strings through ToString.
                oracParam[2].Value = objDataRow["id"].ToString();
                //
                oracParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                oracParam[3].Value = objDataRow["name"].ToString();
                //
                oracParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                oracParam[4].Value = objDataRow["address"].ToString();
                //
                oracParam[5] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                oracParam[5].Value = objDataRow["telephone"].ToString();
                //
                oracParam[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                oracParam[6].Value = objDataRow["facsimile"].ToString();
                //
                oracParam[7] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                oracParam[7].Value = objDataRow["contact_person"].ToString();
                //
                oracParam[8] = new OracleParameter("p_registration_no", OracleDbType.Varchar2);
                oracParam[8].Value = objDataRow["registration_no"].ToString();
                //
                oracParam[9] = new OracleParameter("p_working_days_per_week", OracleDbType.Double);
                if (objDataRow["working_days_per_week"].ToString() != null && objDataRow["working_days_per_week"].ToString() != "")
                    oracParam[9].Value = Convert.ToDouble(objDataRow["working_days_per_week"].ToString());
                else
                    oracParam[9].Value = DBNull.Value;

                //
                oracParam[10] = new OracleParameter("p_cpf_reference_no", OracleDbType.Varchar2);
                oracParam[10].Value = objDataRow["cpf_reference_no"].ToString();
                //
                oracParam[11] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                oracParam[11].Value = objDataRow["website_address"].ToString();
                //
                oracParam[12] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                oracParam[12].Value = objDataRow["email_address"].ToString();
                //
                oracParam[13] = new OracleParameter("p_city", OracleDbType.Varchar2);
                oracParam[13].Value = objDataRow["city"].ToString();
                //
                oracParam[14] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                oracParam[14].Value = objDataRow["zip_code"].ToString();
                //
                oracParam[15] = new OracleParameter("p_telephone_1", OracleDbType.Varchar2);
                oracParam[15].Value = objDataRow["telephone_1"].ToString();
                //
                oracParam[16] = new OracleParameter("p_facsimile_1", OracleDbType.Varchar2);
                oracParam[16].Value = objDataRow["facsimile_1"].ToString();
                //
                oracParam[17] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                oracParam[17].Value = objDataRow["short_name"].ToString();
                //
                oracParam[18] = new OracleParameter("p_tax_pct", OracleDbType.Double);
                // Same empty-to-DBNull rule as working_days_per_week; for example, "7" becomes
                // 7.0.
                if (objDataRow["tax_pct"].ToString() != null && objDataRow["tax_pct"].ToString() != "")
                    oracParam[18].Value = Convert.ToDouble(objDataRow["tax_pct"].ToString());
                else
                    oracParam[18].Value = DBNull.Value;
                //
                //p_ref field infornmation
                objCommonFunction.ReferenceFieldInfo(19, objDataRow, stringInfo, oracParam, out stringStatus, out stringOutputResult);
                // The helper receives the array and start index 19, and nothing in this method
                // fills indices 19 to 33, so those slots are left to it. A failure status returns
                // null.
                if (stringStatus != "SUCCESS")
                    return null;

                // Indices 34 to 36 get fixed literal values that do not depend on the row.
                oracParam[34] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracParam[34].Value = "N";

                //p_gw_status
                oracParam[35] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oracParam[35].Value = "UNSEND";
                //
                //g_data_source
                oracParam[36] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oracParam[36].Value = "APPLICATION";
                //
                //
                //g_created_date, g_modified_date, g_modified_by, g_created_by, g_created_location and g_modified_location
                objCommonFunction.AuditTrialInfo(37, objDataRow, stringInfo, oracParam, out stringStatus, out stringOutputResult);
                // As with the reference fields, indices 37 to 42 are not set in this method and
                // are left to this helper, which gets start index 37.
                if (stringStatus != "SUCCESS")
                    return null;

                //
                oracParam[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // SERVER here, while the single-record read sends ADMIN under the same parameter
                // name.
                oracParam[43].Value = "SERVER";
                //
                oracParam[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oracParam[44].Value = "Y";
                //
                oracParam[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Taken from the merged row as text, so a DBNull rowid is sent as an empty string.
                oracParam[45].Value = objDataRow["rowid"].ToString();
                //
                oracParam[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is N, while the commit is made once by the caller's transaction after
                // all rows are saved.
                oracParam[46].Value = "N";
                //
                oracParam[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, so
                // text can come back in them; they start from the empty field values.
                oracParam[47].Direction = ParameterDirection.InputOutput;
                oracParam[47].Value = this.stringErrorCode;
                //
                oracParam[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracParam[48].Direction = ParameterDirection.InputOutput;
                oracParam[48].Value = this.stringErrorMsg;
                //
                oracParam[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracParam[49].Direction = ParameterDirection.InputOutput;
                oracParam[49].Value = this.stringErrorDetails;
                //
                oracParam[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oracParam[50].Value = objDataRow["dml_indicator"].ToString();
                //
                //
                oracParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Created last but stored at index 0, so the return value comes first in the
                // array.
                oracParam[0].Direction = ParameterDirection.ReturnValue;
                //
                stringStatus = "SUCCESS";
                // On success the status is SUCCESS and the output array is null.
                stringOutputResult = null;
                //
                return oracParam;
            }
            catch (Exception e)
            {
                objCommonFunction.Exception(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears only the local variable; the array already returned is unaffected.
                oracParam = null;
            }
        }
        #endregion
        #region PSE1501A1_GetBusinessDivisionListsR1V1

        /// <summary>
        /// Database server side function: Get all business divisions.
        /// </summary>
        /// <param name="stringExpression">
        /// Condition expression.
        /// </param>
        /// <param name="stringOrderBy">
        /// Default orderby for the record. If there is no order by this parameter value must be null.
        /// </param>
        /// <param name="stringInfo">
        /// All common parameter value
        /// </param>
        /// <param name="intRecordFrom">
        /// From what record we want to fetch the data.
        /// </param>
        /// <param name="intRecordTo">
        /// Up to what record we want to fetch the data.
        /// </param>
        /// <param name="intTotal">
        /// Return the total of record
        /// </param>
        /// <param name="stringStatus">
        /// Status of this function
        /// </param>
        /// <param name="stringOutputResult">
        /// String array output
        /// </param>
        /// <returns>
        /// objDataSet
        /// </returns>
        public DataSet PSE1501A1_GetBusinessDivisionListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            //
            intTotal = 0;
            DataSet objDataSet;
            OracleParameter[] oracParam;

            try
            {
                //Define objOraclDataAccess for running Oracl data functions
                objDataSet = new DataSet();
                // Unlike the other two methods, this array has no ReturnValue slot, so p_be_id
                // sits at index 0 and the array has 8 entries.
                oracParam = new OracleParameter[8];

                //Database server stored procedures name
                objODBManager._stringCommand = "PSE1501A1.get_business_divsion_list";
                // These settings stay on the shared manager and determine what GetDataAdapter
                // runs, so they must be set before it is called.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                //
                oracParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracParam[0].Value = stringInfo[1];
                //
                oracParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record bounds are passed through unchecked; a from value larger than the to
                // value is not rejected here.
                oracParam[1].Value = intRecordFrom;
                //
                oracParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oracParam[2].Value = intRecordTo;
                //
                oracParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and order-by text are passed unchanged, with no validation in this
                // method.
                oracParam[3].Value = stringExpression;
                //
                oracParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oracParam[4].Value = stringOrderBy;
                //
                oracParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oracParam[5].Direction = ParameterDirection.Output;
                // The output slot starts at 0. After a successful fetch, its value is parsed as
                // text into intTotal: "42" gives 42, and unparsable text leaves 0. On a failed
                // fetch the method returns null, and intTotal stays 0.
                oracParam[5].Value = intTotal;

                //
                oracParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // Ref cursor output parameter, declared with size 500, whose rows GetDataAdapter
                // is handed together with the other parameters.
                oracParam[6].Direction = ParameterDirection.Output;

                //Error messages
                oracParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracParam[7].Direction = ParameterDirection.InputOutput;
                // Only the message error parameter is sent here, without the code and details
                // parameters the other procedures get.
                oracParam[7].Value = this.stringErrorMsg;

                //
                objDataSet = objODBManager.GetDataAdapter(oracParam, stringInfo, out stringStatus, out stringOutputResult);
                //
                if (stringStatus != "SUCCESS")
                    return null;
                //
                int.TryParse((oracParam[5].Value).ToString(), out intTotal);
                oracParam = null;
                //
                return objDataSet;
            }
            catch (Exception objException)
            {
                // An exception returns null with the helper's status, and intTotal keeps its
                // initial 0 unless parsing had already finished.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clears only the local variable; the DataSet reference already returned is
                // unaffected.
                objDataSet = null;
                oracParam = null;
            }
        }

        #endregion
        #region PSE1501A1_GetBusinessDivisionLastRecordR1V1_General
        /// <summary>
        /// Database server side function: Get all business divisions.
        /// </summary>
        /// <param name="stringId">
        /// The id we want to fetch the associated records.
        /// </param>
        /// <param name="stringInfo">
        /// All common parameter value
        /// </param>
        /// <param name="stringStatus">
        /// Status of this function
        /// </param>
        /// <param name="stringOutputResult">
        /// String array output
        /// </param>
        /// <returns>
        /// objDataSet
        /// </returns>
        public DataSet PSE1501A1_GetBusinessDivisionLastRecordR1V1(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //
            DataSet objDataSet = new DataSet();
            OracleParameter[] oracParam;

            try
            {
                //Database server stored procedures name
                objODBManager._stringCommand = "PSE1501A1.get_business_divsion_all";
                // Writes the same shared manager settings as the list method, so whichever method
                // ran last before GetDataAdapter determines the command that runs.
                objODBManager._objCommandType = CommandType.StoredProcedure;
                //
                oracParam = new OracleParameter[8];
                //
                oracParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                // p_be_id and p_id are declared with size 950 and an explicit Input direction,
                // unlike the unsized inputs of the list method.
                oracParam[1].Direction = ParameterDirection.Input;
                oracParam[1].Value = stringInfo[1];
                //
                oracParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oracParam[2].Direction = ParameterDirection.Input;
                // When called from the save path, stringId is the ID taken from row 0 of the
                // client's t1.
                oracParam[2].Value = stringId;

                oracParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oracParam[3].Direction = ParameterDirection.Output;

                //
                oracParam[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oracParam[4].Value = "ADMIN";
                //
                oracParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracParam[5].Direction = ParameterDirection.InputOutput;
                oracParam[5].Value = this.stringErrorCode;
                //
                oracParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracParam[6].Direction = ParameterDirection.InputOutput;
                oracParam[6].Value = this.stringErrorMsg;

                //
                oracParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracParam[7].Direction = ParameterDirection.InputOutput;
                oracParam[7].Value = this.stringErrorDetails;
                //
                oracParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // As in the save builder, the return value is created last but stored at index 0.
                oracParam[0].Direction = ParameterDirection.ReturnValue;
                //
                objDataSet = objODBManager.GetDataAdapter(oracParam, stringInfo, out stringStatus, out stringOutputResult);

                // GetDataAdapter's status is not checked here: the DataSet is returned as is, and
                // the caller must check stringStatus before using it, as the save path does.
                oracParam = null;
                return objDataSet;
            }
            catch (Exception objException)
            {
                // Returns null with the helper's status; the save path then returns that status
                // unless it equals SUCCESS.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                objDataSet = null;
                oracParam = null;
            }
        }
        #endregion
    }
}
