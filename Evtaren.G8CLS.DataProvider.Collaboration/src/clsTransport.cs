/*
 * Sends truck records between an ADO.NET DataSet and Oracle stored procedures through one
 * clsOracleDataBaseManager that every method shares. Each manipulation method opens a connection,
 * starts a transaction and walks the first table of the DataSet. For every row whose dml_indicator
 * is not empty, it has its matching builder turn the row into an OracleParameter array, hands that
 * array and the command text "PCL1110A0.trucks" to the manager, and calls SaveData; the
 * transaction is committed only when every row succeeds. The two read methods set a command name
 * and type on the same manager before GetDataAdapter fills a DataSet. Every method reports through
 * out stringStatus, and any value other than "SUCCESS" stops the work.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds a database manager and a helper object created once per instance. All methods change
    /// settings on that same manager (OraclParameters, _stringCommand, _objCommandType), so each
    /// method must set them again right before it calls the manager.
    /// </summary>
    public class clsTransport 
    {
        #region "Variable Declaration"
        /// <summary>
        /// Create Object of OracleDB Manager
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper used for shared parameter blocks (reference fields, audit trail), date conversion
        /// and exception reporting. Its Exception method fills stringStatus and stringOutputResult
        /// in every catch block here.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Starting values for the InputOutput p_error_code parameters. This class reads these
        /// three fields but never assigns them, so each one keeps its default null when it is sent.
        /// </summary>
        String stringErrorCode;
        /// <summary>
        /// Starting value for every p_error_msg InputOutput parameter, including the one in the
        /// list query; it is null because it is never assigned.
        /// </summary>
        String stringErrorMsg;
        /// <summary>
        /// Starting value for the p_error_details InputOutput parameters; it is null because it is
        /// never assigned.
        /// </summary>
        String stringErrorDetails;
        #endregion

        #region "Constructor and Destructor"
        /// <summary>
        /// Constructor for the TransportData
        /// </summary>
        public clsTransport()
        {
            // Every clsTransport gets its own manager, so connections and parameter settings are
            // not shared between separate instances, only between calls on one instance.
            objODBManager = new clsOracleDataBaseManager();
            // Created together with the manager so every method can report failures through it,
            // even when the connection step fails.
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor for the TransportData
        /// </summary>
        ~clsTransport()
        {
        }
        #endregion
        #region "Methods"

        #region PCL1110_TransportManipulationR1V1
        /// <summary>
        /// Add, Edit and Delete the Transport Records in Database
        /// </summary>
        /// <param name="objDataSet">DataSet Contain Values for Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>Status after Add, Edit and Delete Transport Record</returns>
        public string PCL1110_TransportManipulationR1V1(DataSet objDataSet, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            // Writes every flagged row of the first table in one transaction, using the 62-slot
            // builder PCL1110A0_TranportR1V1. The flow is: open the connection, begin the
            // transaction, build parameters and call SaveData for each row, then commit. Any
            // status other than "SUCCESS" returns at once, so Commit is not reached for that call.
            // Declared as null so the finally block can reset it even if BeginTransaction never
            // ran.
            OracleTransaction objTran = null;
            DataRow objDataRow = null;
            String stringQuery;
            String stringResult = string.Empty;
            // Starts true and nothing in this method changes it, so the row filter below depends
            // only on dml_indicator.
            Boolean booleanTransaction = true;
            // Declared outside the loop so the finally block can reset it; it is reset there on
            // every exit path.
            int intRowCounter;

            try
            {
                // Must run before BeginTransaction, because the transaction is started on
                // objOraclConnection, which this call prepares. If the status is not "SUCCESS",
                // the method returns that status before any transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //To Start Transcation Opertation in Database.
                objTran = objODBManager.objOraclConnection.BeginTransaction();

                // Only Tables[0] is read, so a DataSet without tables throws and lands in the
                // general catch. With an empty table the loop does nothing, Commit still runs, and
                // the status from OpenConnection is returned. For example, three rows with
                // indicators "I", "" and "U" lead to two SaveData calls.
                for (intRowCounter = 0; intRowCounter < objDataSet.Tables[0].Rows.Count; intRowCounter++)
                {
                    // The row is kept in a local declared outside try so the finally block can
                    // clear it.
                    objDataRow = objDataSet.Tables[0].Rows[intRowCounter];
                    // A DBNull column gives "" from ToString(), so a null dml_indicator is treated
                    // like an empty one and the row is skipped. If the column is missing, the row
                    // indexer throws, which is caught below.
                    if (objDataRow["dml_indicator"].ToString() != "" && booleanTransaction == true)
                    {
                        // The builder returns the parameter array and, through stringQuery, the
                        // command text "PCL1110A0.trucks". The array is stored on the shared
                        // manager before SaveData, because SaveData receives only the command
                        // text, not the parameters.
                        objODBManager.OraclParameters = PCL1110A0_TranportR1V1(objDataRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Runs the command for this single row inside the open transaction.
                        // stringResult is overwritten on each row and is not returned, so callers
                        // see only stringStatus.
                        stringResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                //To Commit the current successfull Transaction
                objTran.Commit();

                // After a full loop this is the status of the last SaveData, or the OpenConnection
                // status when no row was flagged.
                return stringStatus;
            }
            catch (System.InvalidOperationException Ex)
            {
                // The exception is passed to the helper, which decides what goes into stringStatus
                // and stringOutputResult. The method returns null instead of a status, so callers
                // must check the out status as well as the return value.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                // Catches every other exception, including FormatException from the numeric
                // conversions in the builder and a missing-column lookup. It reports the error the
                // same way as the block above.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit: normal return, early status return and both catch blocks, so
                // the connection is always handed back to the manager. Clearing the locals after
                // this does not change the value already chosen for return.
                objODBManager.DisposeConnection(stringInfo);
                objTran = null;
                objDataRow = null;
                stringQuery = null;
                intRowCounter = 0;
            }
        }
        #endregion

        #region PCL1110A0_TranportR1V1
        /// <summary>
        /// Set the Parameter value for the DB Procedure 'PCL1110A0' to create Transport Record
        /// </summary>
        /// <param name="objDataRow">DataRow of DataSet Used For Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringCommandText">StringCommandText</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>OracleParameter[] Array with Values to Insert Transport Record</returns>
        public OracleParameter[] PCL1110A0_TranportR1V1(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Assigned before try so the out parameter is set on every path, including when an
            // exception makes the method return null.
            stringCommandText = "PCL1110A0.trucks";
            try
            {
                // Slot layout for this builder: 0 is the return value, 1 to 13 are row fields, 14
                // to 28 are left to ReferenceFieldInfo, 29 to 31 are set here, 32 to 37 are left
                // to AuditTrialInfo, and 38 to 61 are set here again. The highest index used is
                // 61, which is why the array has 62 slots.
                OracleParameter[] objOraParameter = new OracleParameter[62];

                // Takes its value from the second element of stringInfo, not from the row, so
                // every row in a batch gets the same value here. A stringInfo with fewer than two
                // elements throws and is caught below.
                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParameter[1].Value = stringInfo[1];
                // Text columns are sent as their ToString() result, so a DBNull column becomes an
                // empty string, not a database null.
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = objDataRow["id"].ToString();
                objOraParameter[3] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["address"].ToString();
                objOraParameter[4] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameter[4].Value = objDataRow["contact_person"].ToString();
                objOraParameter[5] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameter[5].Value = objDataRow["telephone"].ToString();
                objOraParameter[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameter[6].Value = objDataRow["facsimile"].ToString();
                objOraParameter[7] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameter[7].Value = objDataRow["zip_code"].ToString();
                objOraParameter[8] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameter[8].Value = objDataRow["city"].ToString();
                objOraParameter[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[9].Value = objDataRow["remarks"].ToString();
                objOraParameter[10] = new OracleParameter("p_gross_volume", OracleDbType.Number);
                if (objDataRow["gross_volume"].ToString() != "")
                    objOraParameter[10].Value = Convert.ToDouble((objDataRow["gross_volume"].ToString()));
                else
                    objOraParameter[10].Value = null;
                // Same empty-to-null rule as gross_volume.
                objOraParameter[11] = new OracleParameter("p_net_volume", OracleDbType.Number);
                if (objDataRow["net_volume"].ToString() != "")
                    objOraParameter[11].Value = Convert.ToDouble((objDataRow["net_volume"].ToString()));
                else
                    objOraParameter[11].Value = null;
                // Same empty-to-null rule; parsing is culture dependent, so "1,5" and "1.5" may
                // read differently on different servers.
                objOraParameter[12] = new OracleParameter("p_gross_weight", OracleDbType.Number);
                if (objDataRow["gross_weight"].ToString() != "")
                    objOraParameter[12].Value = Convert.ToDouble((objDataRow["gross_weight"].ToString()));
                else
                    objOraParameter[12].Value = null;
                // Same empty-to-null rule as the other weight and volume fields.
                objOraParameter[13] = new OracleParameter("p_net_weight", OracleDbType.Number);
                if (objDataRow["net_weight"].ToString() != "")
                    objOraParameter[13].Value = Convert.ToDouble((objDataRow["net_weight"].ToString()));
                else
                    objOraParameter[13].Value = null;
                // Passes the array and the starting index 14 to the helper. This method itself
                // sets nothing between 14 and 28, so those slots hold whatever the helper writes.
                // A status other than "SUCCESS" ends the build with a null array, and the caller
                // then returns that status.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The first slot this method sets after the block starting at 14.
                objOraParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[29].Value = objDataRow["delmark"].ToString();
                objOraParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed value, not read from the row, so every saved row gets "UNSEND" here
                // whatever its current value in the DataSet.
                objOraParameter[30].Value = "UNSEND";
                objOraParameter[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // Fixed value "APPLICATION" marks the data source for every row sent from this
                // class.
                objOraParameter[31].Value = "APPLICATION";

                // The helper gets starting index 32; this method next sets slot 38, so slots 32 to
                // 37 are left to it. A status other than "SUCCESS" returns null here, just as
                // after ReferenceFieldInfo.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // Same empty-to-null numeric rule as the volume and weight fields above.
                objOraParameter[38] = new OracleParameter("p_tare_weight", OracleDbType.Number);
                if (objDataRow["tare_weight"].ToString() != "")
                    objOraParameter[38].Value = Convert.ToDouble((objDataRow["tare_weight"].ToString()));
                else
                    objOraParameter[38].Value = null;
                // The column and parameter name are spelled "vechile_no"; the DataRow lookup and
                // the procedure argument must keep this exact spelling.
                objOraParameter[39] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2);
                objOraParameter[39].Value = objDataRow["vechile_no"].ToString();
                objOraParameter[40] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[40].Value = objDataRow["description"].ToString();
                objOraParameter[41] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[41].Value = objDataRow["type"].ToString();
                objOraParameter[42] = new OracleParameter("p_driver_assigned", OracleDbType.Varchar2);
                objOraParameter[42].Value = objDataRow["driver_assigned"].ToString();
                // The date parameter is null when the column is empty. Otherwise the text is
                // converted by the helper, not by Convert, so the accepted date formats are set by
                // ConvertToOracleDate.
                objOraParameter[43] = new OracleParameter("p_next_maintance_date", OracleDbType.Date);
                if (objDataRow["next_maintance_date"].ToString() != "")
                {
                    // The helper's status replaces the one from AuditTrialInfo; on failure the
                    // builder returns null and stops before any later slot is filled.
                    objOraParameter[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["next_maintance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraParameter[43].Value = null;
                // Same empty-to-null numeric rule.
                objOraParameter[44] = new OracleParameter("p_mileage", OracleDbType.Number);
                if (objDataRow["mileage"].ToString() != "")
                    objOraParameter[44].Value = Convert.ToDouble((objDataRow["mileage"].ToString()));
                else
                    objOraParameter[44].Value = null;
                // Sent as text; an empty string is passed when the column is DBNull.
                objOraParameter[45] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParameter[45].Value = objDataRow["status"].ToString();
                objOraParameter[46] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameter[46].Value = objDataRow["bectyl_id"].ToString();
                objOraParameter[47] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameter[47].Value = objDataRow["district"].ToString();
                objOraParameter[48] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameter[48].Value = objDataRow["becty_id"].ToString();
                objOraParameter[49] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameter[49].Value = objDataRow["website_address"].ToString();
                objOraParameter[50] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameter[50].Value = objDataRow["email_address"].ToString();
                // Capacity values follow the same empty-to-null numeric rule.
                objOraParameter[51] = new OracleParameter("p_current_capacity", OracleDbType.Number);
                if (objDataRow["current_capacity"].ToString() != "")
                    objOraParameter[51].Value = Convert.ToDouble((objDataRow["current_capacity"].ToString()));
                else
                    objOraParameter[51].Value = null;
                objOraParameter[52] = new OracleParameter("p_maximum_capacity", OracleDbType.Number);
                if (objDataRow["maximum_capacity"].ToString() != "")
                    objOraParameter[52].Value = Convert.ToDouble((objDataRow["maximum_capacity"].ToString()));
                else
                    objOraParameter[52].Value = null;
                objOraParameter[53] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameter[53].Value = objDataRow["telephone_mobile"].ToString();
                // Fixed module name passed with every row, not taken from the row.
                objOraParameter[54] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[54].Value = "COLLABORATION";
                objOraParameter[55] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Fixed "Y" for every row.
                objOraParameter[55].Value = "Y";
                // The rowid column is sent as text, so it is an empty string when the DataSet
                // holds no rowid, for example on a newly added row.
                objOraParameter[56] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[56].Value = objDataRow["rowid"].ToString();
                // Fixed "N" for every row. The commit this class performs itself is objTran.Commit
                // in the manipulation method, after all rows are saved.
                objOraParameter[57] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[57].Value = "N";
                // The error parameters are InputOutput with sizes 100, 4000 and 4000. These sizes
                // set how much text the procedure can return in them.
                objOraParameter[58] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[58].Direction = ParameterDirection.InputOutput;
                objOraParameter[58].Value = stringErrorCode;
                objOraParameter[59] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[59].Direction = ParameterDirection.InputOutput;
                objOraParameter[59].Value = stringErrorMsg;
                objOraParameter[60] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[60].Direction = ParameterDirection.InputOutput;
                objOraParameter[60].Value = stringErrorDetails;
                // Size 1 matches a one-character indicator; this is the same column the
                // manipulation loop checks for emptiness.
                objOraParameter[61] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[61].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 is filled last but sits first in the array as the ReturnValue parameter;
                // its size of 255 limits the returned text.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // Set only after every slot is built, so "SUCCESS" here means the whole array is
                // ready; this replaces the earlier status set by the helpers.
                stringStatus = "SUCCESS";
                // Replaces any result array left by the helper calls with a new three-element
                // array of nulls.
                stringOutputResult = new String[3];
                return objOraParameter;
            }
            catch (Exception Ex)
            {
                // Any exception while building, such as a missing column, a bad number or a short
                // stringInfo, ends up here. The method returns null, and the status is whatever
                // the helper writes.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            { }
        }
        #endregion

        #region PCL1110A1_GetTranportListsR1V1
        /// <summary>
        /// Retrieves the list of Transport records from Database
        /// </summary>
        /// <param name="stringExpression">Expression to Retrieve Certain Transport Record</param>
        /// <param name="stringOrderBy">String to OrderBy</param>
        /// <param name="stringInfo">LogIn Information</param>
        /// <param name="intRecordFrom">From Record</param>
        /// <param name="intRecordTo">To Record</param>
        /// <param name="intRecordCount">Record Count</param>
        /// <param name="stringStatus">Status Information</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>DataSet Object contains list of Transport Record</returns>
        public DataSet PCL1110A1_GetTranportListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo, out Int32 intRecordCount, out String stringStatus, out String[] stringOutputResult)
        {
            // Reads one page of truck rows plus the total count. Paging bounds, filter text and
            // sort text are passed straight to the procedure as parameters.
            OracleParameter[] oraParameter;
            // Created up front so a DataSet reference exists before try; GetDataAdapter replaces
            // it on success.
            DataSet objDS = new DataSet();
            // Set before try so the out count is 0 on every failure path. It is also the value
            // stored in the p_count output parameter.
            intRecordCount = 0;
            // The command name and type are set on the shared manager outside try, so they persist
            // after this call and are read when GetDataAdapter runs below.
            objODBManager._stringCommand = "PCL1110A1.get_trucks_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Eight slots, with no ReturnValue slot; the input parameters come first, then the
                // count, cursor and error outputs.
                oraParameter = new OracleParameter[8];
                oraParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // As in the builders, this value comes from the second element of stringInfo.
                oraParameter[0].Value = stringInfo[1];
                // Record bounds are passed unchanged; their inclusive or exclusive meaning is set
                // by the procedure.
                oraParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                oraParameter[1].Value = intRecordFrom;
                oraParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                oraParameter[2].Value = intRecordTo;
                oraParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The filter expression and order-by text are sent as plain values; this method
                // does not check them.
                oraParameter[3].Value = stringExpression;
                oraParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                oraParameter[4].Value = stringOrderBy;
                // Output count; after the call its value is read back from this parameter object,
                // not from intRecordCount.
                oraParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                oraParameter[5].Direction = ParameterDirection.Output;
                oraParameter[5].Value = intRecordCount;
                // Output ref cursor; it is what GetDataAdapter turns into the DataSet it returns.
                oraParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                oraParameter[6].Direction = ParameterDirection.Output;
                oraParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                // InputOutput with size 4000, seeded from the field, which is null.
                oraParameter[7].Direction = ParameterDirection.InputOutput;
                oraParameter[7].Value = stringErrorMsg;

                // A status other than "SUCCESS" returns null, and intRecordCount stays 0.
                objDS = objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                // The count is parsed from the parameter's text; if it does not parse, TryParse
                // sets intRecordCount to 0. For example, a returned value of 125 gives
                // intRecordCount 125 whatever page bounds were asked for.
                int.TryParse(oraParameter[5].Value.ToString(), out intRecordCount);
                oraParameter = null;

                // The reference is returned before the finally block runs, so clearing objDS below
                // does not affect what the caller receives.
                return objDS;
            }
            catch (Exception Ex)
            {
                // Reports the exception through the helper and returns null, and intRecordCount
                // keeps the 0 set at the start.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Clears only the local variable; the DataSet already returned to the caller is
                // not touched.
                objDS = null;
            }
        }
        #endregion

        #region PCL1110A1_GetTranportLastRecordR1V1
        /// <summary>
        /// Retrieves the Last Transport from Database
        /// </summary>
        /// <param name="stringID">Transport ID</param>
        /// <param name="stringInfo">LogIn Information</param>
        /// <param name="stringStatus">Status Information</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>DataSet Object contains Transport Record</returns>
        public DataSet PCL1110A1_GetTranportLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Reads the truck data for a single id through a different procedure than the list
            // query. This call uses a ReturnValue slot and the full set of three error parameters.
            OracleParameter[] oraParameter;
            DataSet objDS = new DataSet();
            // As in the list method, the command name and type are stored on the shared manager
            // and stay set after the call.
            objODBManager._stringCommand = "PCL1110A1.get_trucks_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Slot 0 is the ReturnValue, 1 and 2 are inputs, 3 is the cursor, 4 is the module
                // name and 5 to 7 are error outputs, which gives eight slots.
                oraParameter = new OracleParameter[8];
                // The inputs here are declared with an explicit size of 950 and an explicit Input
                // direction.
                oraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oraParameter[1].Direction = ParameterDirection.Input;
                oraParameter[1].Value = stringInfo[1];
                oraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oraParameter[2].Direction = ParameterDirection.Input;
                // The id comes from the caller, not from stringInfo, so different ids can be read
                // in the same session.
                oraParameter[2].Value = stringID;
                // The cursor is declared InputOutput here, while the list query declares its
                // cursor as Output.
                oraParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oraParameter[3].Direction = ParameterDirection.InputOutput;
                oraParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oraParameter[4].Direction = ParameterDirection.Input;
                // The text is "COLLOBORATION", which differs from the "COLLABORATION" sent by the
                // builders, so the procedure receives two different module strings from this
                // class.
                oraParameter[4].Value = "COLLOBORATION";
                oraParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oraParameter[5].Direction = ParameterDirection.InputOutput;
                oraParameter[5].Value = stringErrorCode;
                oraParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oraParameter[6].Direction = ParameterDirection.InputOutput;
                oraParameter[6].Value = stringErrorMsg;
                oraParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oraParameter[7].Direction = ParameterDirection.InputOutput;
                oraParameter[7].Value = stringErrorDetails;
                // Filled last but placed at index 0, the same layout as the builders.
                oraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oraParameter[0].Direction = ParameterDirection.ReturnValue;
                // A status other than "SUCCESS" returns null to the caller.
                objDS = objODBManager.GetDataAdapter(oraParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                oraParameter = null;

                // As in the list method, the DataSet reference is captured for return before
                // finally clears the local.
                return objDS;
            }
            catch (Exception Ex)
            {
                // Same reporting pattern as the other read method: the helper sets the status and
                // the method returns null.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Only the local variable is cleared; the caller keeps its DataSet.
                objDS = null;
            }
        }
        #endregion
        #region PCL1110_TransportManipulationR1V14
        /// <summary>
        /// Add, Edit and Delete the Transport Records in Database
        /// </summary>
        /// <param name="objDataSet">DataSet Contain Values for Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>Status after Add, Edit and Delete Transport Record</returns>
        public string PCL1110_TransportManipulationR1V14(DataSet objDataSet, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            // Same flow as PCL1110_TransportManipulationR1V1, but each row is built by
            // PCL1110A0_TranportR1V14. That builder sends two more row fields, status_reason and
            // assistance_driver, so the DataSet must contain those columns or the builder fails.
            OracleTransaction objTran = null;
            DataRow objDataRow = null;
            String stringQuery;
            String stringResult = string.Empty;
            // As in the first manipulation method, this stays true throughout, so only
            // dml_indicator decides which rows are saved.
            Boolean booleanTransaction = true;
            int intRowCounter;

            try
            {
                // The connection must open before the transaction is begun on it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //To Start Transcation Opertation in Database.
                objTran = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table is read; an empty table commits and returns the
                // OpenConnection status.
                for (intRowCounter = 0; intRowCounter < objDataSet.Tables[0].Rows.Count; intRowCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCounter];
                    // Rows whose indicator is empty or DBNull are skipped and not sent.
                    if (objDataRow["dml_indicator"].ToString() != "" && booleanTransaction == true)
                    {
                        // The 64-slot array is stored on the shared manager before SaveData runs.
                        objODBManager.OraclParameters = PCL1110A0_TranportR1V14(objDataRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // Each SaveData runs inside the same transaction; the first failure
                        // returns, so Commit is not reached for this call.
                        stringResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                //To Commit the current successfull Transaction
                objTran.Commit();

                // This is the last SaveData status, or the OpenConnection status when no row was
                // flagged.
                return stringStatus;
            }
            catch (System.InvalidOperationException Ex)
            {
                // Reports through the helper and returns null; the caller should read
                // stringStatus.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                // General exceptions, such as a missing column in the builder, are reported the
                // same way.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, so the connection is always handed back, including after an
                // early status return.
                objODBManager.DisposeConnection(stringInfo);
                objTran = null;
                objDataRow = null;
                stringQuery = null;
                intRowCounter = 0;
            }
        }
        #endregion

        #region PCL1110A0_TranportR1V14
        /// <summary>
        /// Set the Parameter value for the DB Procedure 'PCL1110A0' to create Transport Record
        /// </summary>
        /// <param name="objDataRow">DataRow of DataSet Used For Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringCommandText">StringCommandText</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>OracleParameter[] Array with Values to Insert Transport Record</returns>
        public OracleParameter[] PCL1110A0_TranportR1V14(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Set before try so the out value exists even when building fails.
            stringCommandText = "PCL1110A0.trucks";
            try
            {
                // The layout matches the 62-slot builder up to slot 53. Slots 54 and 55 hold
                // status_reason and assistance_driver, and the tail from g_module_name to
                // p_dml_indicator moves up by two to end at 63, hence 64 slots.
                OracleParameter[] objOraParameter = new OracleParameter[64];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // The value again comes from the second element of stringInfo, so it is the same
                // for every row.
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = objDataRow["id"].ToString();
                objOraParameter[3] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["address"].ToString();
                objOraParameter[4] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameter[4].Value = objDataRow["contact_person"].ToString();
                objOraParameter[5] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameter[5].Value = objDataRow["telephone"].ToString();
                objOraParameter[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameter[6].Value = objDataRow["facsimile"].ToString();
                objOraParameter[7] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameter[7].Value = objDataRow["zip_code"].ToString();
                objOraParameter[8] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameter[8].Value = objDataRow["city"].ToString();
                objOraParameter[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[9].Value = objDataRow["remarks"].ToString();
                objOraParameter[10] = new OracleParameter("p_gross_volume", OracleDbType.Number);
                if (objDataRow["gross_volume"].ToString() != "")
                    objOraParameter[10].Value = Convert.ToDouble((objDataRow["gross_volume"].ToString()));
                else
                    objOraParameter[10].Value = null;
                objOraParameter[11] = new OracleParameter("p_net_volume", OracleDbType.Number);
                if (objDataRow["net_volume"].ToString() != "")
                    objOraParameter[11].Value = Convert.ToDouble((objDataRow["net_volume"].ToString()));
                else
                    objOraParameter[11].Value = null;
                objOraParameter[12] = new OracleParameter("p_gross_weight", OracleDbType.Number);
                if (objDataRow["gross_weight"].ToString() != "")
                    objOraParameter[12].Value = Convert.ToDouble((objDataRow["gross_weight"].ToString()));
                else
                    objOraParameter[12].Value = null;
                objOraParameter[13] = new OracleParameter("p_net_weight", OracleDbType.Number);
                if (objDataRow["net_weight"].ToString() != "")
                    objOraParameter[13].Value = Convert.ToDouble((objDataRow["net_weight"].ToString()));
                else
                    objOraParameter[13].Value = null;
                // Slots 14 to 28 are again left to the helper, which gets starting index 14.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[29].Value = objDataRow["delmark"].ToString();
                objOraParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values for every row, as in the 62-slot builder.
                objOraParameter[30].Value = "UNSEND";
                objOraParameter[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[31].Value = "APPLICATION";

                // Slots 32 to 37 are left to this helper; a status other than "SUCCESS" ends the
                // build with null.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParameter[38] = new OracleParameter("p_tare_weight", OracleDbType.Number);
                if (objDataRow["tare_weight"].ToString() != "")
                    objOraParameter[38].Value = Convert.ToDouble((objDataRow["tare_weight"].ToString()));
                else
                    objOraParameter[38].Value = null;
                objOraParameter[39] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2);
                objOraParameter[39].Value = objDataRow["vechile_no"].ToString();
                objOraParameter[40] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[40].Value = objDataRow["description"].ToString();
                objOraParameter[41] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[41].Value = objDataRow["type"].ToString();
                objOraParameter[42] = new OracleParameter("p_driver_assigned", OracleDbType.Varchar2);
                objOraParameter[42].Value = objDataRow["driver_assigned"].ToString();
                // Empty becomes a null date; other text goes through the helper, whose status
                // decides whether building goes on.
                objOraParameter[43] = new OracleParameter("p_next_maintance_date", OracleDbType.Date);
                if (objDataRow["next_maintance_date"].ToString() != "")
                {
                    objOraParameter[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["next_maintance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraParameter[43].Value = null;
                objOraParameter[44] = new OracleParameter("p_mileage", OracleDbType.Number);
                if (objDataRow["mileage"].ToString() != "")
                    objOraParameter[44].Value = Convert.ToDouble((objDataRow["mileage"].ToString()));
                else
                    objOraParameter[44].Value = null;
                objOraParameter[45] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParameter[45].Value = objDataRow["status"].ToString();
                objOraParameter[46] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameter[46].Value = objDataRow["bectyl_id"].ToString();
                objOraParameter[47] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameter[47].Value = objDataRow["district"].ToString();
                objOraParameter[48] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameter[48].Value = objDataRow["becty_id"].ToString();
                objOraParameter[49] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameter[49].Value = objDataRow["website_address"].ToString();
                objOraParameter[50] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameter[50].Value = objDataRow["email_address"].ToString();
                objOraParameter[51] = new OracleParameter("p_current_capacity", OracleDbType.Number);
                if (objDataRow["current_capacity"].ToString() != "")
                    objOraParameter[51].Value = Convert.ToDouble((objDataRow["current_capacity"].ToString()));
                else
                    objOraParameter[51].Value = null;
                objOraParameter[52] = new OracleParameter("p_maximum_capacity", OracleDbType.Number);
                if (objDataRow["maximum_capacity"].ToString() != "")
                    objOraParameter[52].Value = Convert.ToDouble((objDataRow["maximum_capacity"].ToString()));
                else
                    objOraParameter[52].Value = null;
                objOraParameter[53] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameter[53].Value = objDataRow["telephone_mobile"].ToString();
                // Added in this builder; sent as text, so DBNull becomes an empty string.
                objOraParameter[54] = new OracleParameter("p_status_reason", OracleDbType.Varchar2);
                objOraParameter[54].Value = objDataRow["status_reason"].ToString();
                // Added in this builder; taken from the assistance_driver column, so that column
                // must exist in the DataSet.
                objOraParameter[55] = new OracleParameter("p_assistance_driver", OracleDbType.Varchar2);
                objOraParameter[55].Value = objDataRow["assistance_driver"].ToString();
                // Moves to slot 56 here because of the two added fields.
                objOraParameter[56] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[56].Value = "COLLABORATION";
                objOraParameter[57] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[57].Value = "Y";
                objOraParameter[58] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[58].Value = objDataRow["rowid"].ToString();
                // Fixed "N"; the transaction started by the manipulation method is committed only
                // after all rows are saved.
                objOraParameter[59] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[59].Value = "N";
                // The error parameters move to slots 60 to 62, each seeded with a field that holds
                // null.
                objOraParameter[60] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[60].Direction = ParameterDirection.InputOutput;
                objOraParameter[60].Value = stringErrorCode;
                objOraParameter[61] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[61].Direction = ParameterDirection.InputOutput;
                objOraParameter[61].Value = stringErrorMsg;
                objOraParameter[62] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[62].Direction = ParameterDirection.InputOutput;
                objOraParameter[62].Value = stringErrorDetails;
                // The indicator now sits at the last slot, 63.
                objOraParameter[63] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[63].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 is still the ReturnValue, set last.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // Set only after the full array is built.
                stringStatus = "SUCCESS";
                // A new array of three nulls replaces any result left by the helpers.
                stringOutputResult = new String[3];
                return objOraParameter;
            }
            catch (Exception Ex)
            {
                // Any failure during building returns null, and the caller passes the status on.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            { }
        }
        #endregion
        #region PCL1110_TransportManipulationR1V23
        /// <summary>
        /// Add, Edit and Delete the Transport Records in Database
        /// </summary>
        /// <param name="objDataSet">DataSet Contain Values for Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>Status after Add, Edit and Delete Transport Record</returns>
        public string PCL1110_TransportManipulationR1V23(DataSet objDataSet, String[] stringInfo, out string stringStatus, out String[] stringOutputResult)
        {
            // Same flow as the other two manipulation methods, but each row goes through
            // PCL1110A0_TranportR1V23. That builder also reads an area column, so the first table
            // needs status_reason, assistance_driver and area.
            OracleTransaction objTran = null;
            DataRow objDataRow = null;
            String stringQuery;
            String stringResult = string.Empty;
            // As in the other manipulation methods, nothing changes this flag, so dml_indicator
            // alone decides which rows are saved.
            Boolean booleanTransaction = true;
            int intRowCounter;

            try
            {
                // The connection has to be open before BeginTransaction can use
                // objOraclConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                //To Start Transcation Opertation in Database.
                objTran = objODBManager.objOraclConnection.BeginTransaction();

                // Reads only Tables[0]; with no rows, nothing is saved, Commit runs and the
                // OpenConnection status comes back.
                for (intRowCounter = 0; intRowCounter < objDataSet.Tables[0].Rows.Count; intRowCounter++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCounter];
                    // An empty or DBNull indicator skips the row.
                    if (objDataRow["dml_indicator"].ToString() != "" && booleanTransaction == true)
                    {
                        // The 65-slot array is stored on the shared manager; the command text
                        // comes back in stringQuery.
                        objODBManager.OraclParameters = PCL1110A0_TranportR1V23(objDataRow, stringInfo, out stringQuery, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        // The row is saved inside the open transaction; a failed status returns at
                        // once, so Commit is not reached for this call.
                        stringResult = objODBManager.SaveData(stringQuery, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }
                }
                //To Commit the current successfull Transaction
                objTran.Commit();

                // This is the last SaveData status, or the OpenConnection status when no row was
                // flagged.
                return stringStatus;
            }
            catch (System.InvalidOperationException Ex)
            {
                // Reports through the helper and returns null rather than a status.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            catch (Exception Ex)
            {
                // Builder failures that throw, such as a missing area column, are reported here.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit path, so the connection is handed back even after an early
                // return.
                objODBManager.DisposeConnection(stringInfo);
                objTran = null;
                objDataRow = null;
                stringQuery = null;
                intRowCounter = 0;
            }
        }
        #endregion

        #region PCL1110A0_TranportR1V23
        /// <summary>
        /// Set the Parameter value for the DB Procedure 'PCL1110A0' to create Transport Record
        /// </summary>
        /// <param name="objDataRow">DataRow of DataSet Used For Manipulation</param>
        /// <param name="stringInfo">Login Information</param>
        /// <param name="stringCommandText">StringCommandText</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Other</param>
        /// <returns>OracleParameter[] Array with Values to Insert Transport Record</returns>
        public OracleParameter[] PCL1110A0_TranportR1V23(DataRow objDataRow, String[] stringInfo, out String stringCommandText, out string stringStatus, out String[] stringOutputResult)
        {
            // Set before try so the out parameter is always assigned.
            stringCommandText = "PCL1110A0.trucks";
            try
            {
                // Matches the 64-slot builder up to slot 55, adds p_area at 56, and moves the tail
                // up by one more so p_dml_indicator ends at 64, hence 65 slots.
                OracleParameter[] objOraParameter = new OracleParameter[65];

                objOraParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Same value from the second element of stringInfo for every row.
                objOraParameter[1].Value = stringInfo[1];
                objOraParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParameter[2].Value = objDataRow["id"].ToString();
                objOraParameter[3] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParameter[3].Value = objDataRow["address"].ToString();
                objOraParameter[4] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParameter[4].Value = objDataRow["contact_person"].ToString();
                objOraParameter[5] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParameter[5].Value = objDataRow["telephone"].ToString();
                objOraParameter[6] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParameter[6].Value = objDataRow["facsimile"].ToString();
                objOraParameter[7] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParameter[7].Value = objDataRow["zip_code"].ToString();
                objOraParameter[8] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParameter[8].Value = objDataRow["city"].ToString();
                objOraParameter[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParameter[9].Value = objDataRow["remarks"].ToString();
                objOraParameter[10] = new OracleParameter("p_gross_volume", OracleDbType.Number);
                if (objDataRow["gross_volume"].ToString() != "")
                    objOraParameter[10].Value = Convert.ToDouble((objDataRow["gross_volume"].ToString()));
                else
                    objOraParameter[10].Value = null;
                objOraParameter[11] = new OracleParameter("p_net_volume", OracleDbType.Number);
                if (objDataRow["net_volume"].ToString() != "")
                    objOraParameter[11].Value = Convert.ToDouble((objDataRow["net_volume"].ToString()));
                else
                    objOraParameter[11].Value = null;
                objOraParameter[12] = new OracleParameter("p_gross_weight", OracleDbType.Number);
                if (objDataRow["gross_weight"].ToString() != "")
                    objOraParameter[12].Value = Convert.ToDouble((objDataRow["gross_weight"].ToString()));
                else
                    objOraParameter[12].Value = null;
                objOraParameter[13] = new OracleParameter("p_net_weight", OracleDbType.Number);
                if (objDataRow["net_weight"].ToString() != "")
                    objOraParameter[13].Value = Convert.ToDouble((objDataRow["net_weight"].ToString()));
                else
                    objOraParameter[13].Value = null;
                // Slots 14 to 28 are left to ReferenceFieldInfo, starting at index 14.
                objCommonFunction.ReferenceFieldInfo(14, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParameter[29] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParameter[29].Value = objDataRow["delmark"].ToString();
                objOraParameter[30] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed "UNSEND" and "APPLICATION" are set for every row, as in the other
                // builders.
                objOraParameter[30].Value = "UNSEND";
                objOraParameter[31] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParameter[31].Value = "APPLICATION";

                // Slots 32 to 37 are left to AuditTrialInfo; its failure returns null.
                objCommonFunction.AuditTrialInfo(32, objDataRow, stringInfo, objOraParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;
                objOraParameter[38] = new OracleParameter("p_tare_weight", OracleDbType.Number);
                if (objDataRow["tare_weight"].ToString() != "")
                    objOraParameter[38].Value = Convert.ToDouble((objDataRow["tare_weight"].ToString()));
                else
                    objOraParameter[38].Value = null;
                objOraParameter[39] = new OracleParameter("p_vechile_no", OracleDbType.Varchar2);
                objOraParameter[39].Value = objDataRow["vechile_no"].ToString();
                objOraParameter[40] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraParameter[40].Value = objDataRow["description"].ToString();
                objOraParameter[41] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOraParameter[41].Value = objDataRow["type"].ToString();
                objOraParameter[42] = new OracleParameter("p_driver_assigned", OracleDbType.Varchar2);
                objOraParameter[42].Value = objDataRow["driver_assigned"].ToString();
                // A date is null when empty; otherwise ConvertToOracleDate handles the conversion
                // and its status is checked.
                objOraParameter[43] = new OracleParameter("p_next_maintance_date", OracleDbType.Date);
                if (objDataRow["next_maintance_date"].ToString() != "")
                {
                    objOraParameter[43].Value = objCommonFunction.ConvertToOracleDate(objDataRow["next_maintance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraParameter[43].Value = null;
                objOraParameter[44] = new OracleParameter("p_mileage", OracleDbType.Number);
                if (objDataRow["mileage"].ToString() != "")
                    objOraParameter[44].Value = Convert.ToDouble((objDataRow["mileage"].ToString()));
                else
                    objOraParameter[44].Value = null;
                objOraParameter[45] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraParameter[45].Value = objDataRow["status"].ToString();
                objOraParameter[46] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraParameter[46].Value = objDataRow["bectyl_id"].ToString();
                objOraParameter[47] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraParameter[47].Value = objDataRow["district"].ToString();
                objOraParameter[48] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParameter[48].Value = objDataRow["becty_id"].ToString();
                objOraParameter[49] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraParameter[49].Value = objDataRow["website_address"].ToString();
                objOraParameter[50] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraParameter[50].Value = objDataRow["email_address"].ToString();
                objOraParameter[51] = new OracleParameter("p_current_capacity", OracleDbType.Number);
                if (objDataRow["current_capacity"].ToString() != "")
                    objOraParameter[51].Value = Convert.ToDouble((objDataRow["current_capacity"].ToString()));
                else
                    objOraParameter[51].Value = null;
                objOraParameter[52] = new OracleParameter("p_maximum_capacity", OracleDbType.Number);
                if (objDataRow["maximum_capacity"].ToString() != "")
                    objOraParameter[52].Value = Convert.ToDouble((objDataRow["maximum_capacity"].ToString()));
                else
                    objOraParameter[52].Value = null;
                objOraParameter[53] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraParameter[53].Value = objDataRow["telephone_mobile"].ToString();
                // Present in this builder and in the 64-slot one.
                objOraParameter[54] = new OracleParameter("p_status_reason", OracleDbType.Varchar2);
                objOraParameter[54].Value = objDataRow["status_reason"].ToString();
                // Present in this builder and in the 64-slot one.
                objOraParameter[55] = new OracleParameter("p_assistance_driver", OracleDbType.Varchar2);
                objOraParameter[55].Value = objDataRow["assistance_driver"].ToString();
                // Found only in this builder; sent as text, and it requires an area column in the
                // row.
                objOraParameter[56] = new OracleParameter("p_area", OracleDbType.Varchar2);
                objOraParameter[56].Value = objDataRow["area"].ToString();
                // Moves to slot 57 because of the added area field.
                objOraParameter[57] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParameter[57].Value = "COLLABORATION";
                objOraParameter[58] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParameter[58].Value = "Y";
                objOraParameter[59] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParameter[59].Value = objDataRow["rowid"].ToString();
                // Fixed "N" for every row; the caller's transaction commits once after the loop.
                objOraParameter[60] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParameter[60].Value = "N";
                // The error parameters sit at 61 to 63 with sizes 100, 4000 and 4000, each seeded
                // with a field that holds null.
                objOraParameter[61] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParameter[61].Direction = ParameterDirection.InputOutput;
                objOraParameter[61].Value = stringErrorCode;
                objOraParameter[62] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParameter[62].Direction = ParameterDirection.InputOutput;
                objOraParameter[62].Value = stringErrorMsg;
                objOraParameter[63] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParameter[63].Direction = ParameterDirection.InputOutput;
                objOraParameter[63].Value = stringErrorDetails;
                // The indicator takes the last slot, 64, with size 1.
                objOraParameter[64] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParameter[64].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 holds the ReturnValue of size 255 and is filled last, as in the other
                // builders.
                objOraParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParameter[0].Direction = ParameterDirection.ReturnValue;
                // Marks the array as complete, replacing the status from the helper calls.
                stringStatus = "SUCCESS";
                // The caller receives a new three-element array of nulls.
                stringOutputResult = new String[3];
                return objOraParameter;
            }
            catch (Exception Ex)
            {
                // Exceptions during building come here; the method returns null and the helper
                // sets the status the caller will return.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            { }
        }
        #endregion
        #endregion
    }
}
