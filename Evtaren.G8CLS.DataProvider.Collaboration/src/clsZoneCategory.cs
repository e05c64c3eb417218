/*
 * Zone category records are written to and read from Oracle stored procedures through one shared
 * database manager and a common helper object. The write methods open a connection and start a
 * transaction. For each data row they build a fixed-size parameter array, hand it to the manager
 * and call SaveData, and they commit only after every call reports SUCCESS. The read methods set a
 * procedure name on the manager, bind input, cursor and error parameters, and fill a DataSet
 * through GetDataAdapter. Every method reports its result through the stringStatus and
 * stringOutputResult out parameters, with SUCCESS as the only value treated as success.
 */
#region Namespace
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS;
#endregion
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds one manager and one helper per instance, so command text, parameters and the open
    /// connection are shared by every method called on that instance.
    /// </summary>
    public class clsZoneCategory
    {
        /// <summary>
        /// Carries the connection, the OraclParameters array and the _stringCommand/_objCommandType
        /// pair that SaveData and GetDataAdapter read, so these must be set before those calls.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;

        /// <summary>
        /// Nothing in this class assigns these three fields, so every error parameter bound from
        /// them goes out with a null input value.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        #region clsZoneCategory Constructor
        /// <summary>
        /// Both collaborators are created here, so every public method can assume they are
        /// non-null.
        /// </summary>
        public clsZoneCategory()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion

        #region clsZoneCategory destructor
        ~clsZoneCategory()
        {
        }
        #endregion

        /// <summary>
        /// Handling business logic and data for single record
        /// Procedure Name: PCL0601_ZoneCategoriesManipulationR1V1
        /// Create date: Oct 23, 2014
        /// Description: Managing all type of manipulation raised from ZoneCategories
        /// </summary>
        /// <param name="objDataSet">Data Set Contains Info</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public string PCL0601_ZoneCategoriesManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The transaction is begun on the manager's connection, so it only exists after
            // OpenConnection returns SUCCESS.
            OracleTransaction objTxn;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;
            
            //Declaration
            int intCurrentCount;

            // Connection failures, builder failures and save failures each return the status at
            // once, and the finally block still disposes the connection.
            try
            {
                /////////////////////////////////////  Open Connection ///////////////////////////////////////////
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTxn = objODBManager.objOraclConnection.BeginTransaction();
                // Rows are walked by index in the table's own order, so the save order follows the
                // row order of Tables[0].
                for (intCurrentCount = 0; intCurrentCount < objDataSet.Tables[0].Rows.Count; intCurrentCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intCurrentCount];
                    // Rows whose dml_indicator is empty are skipped and produce no database call;
                    // for example, two filled rows and one blank row give two SaveData calls.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // Data from detail row
                        objODBManager.OraclParameters = PCL0601A0_zones_categories(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // A failed parameter build returns its status before SaveData runs, so the
                        // manager never executes with a null parameter array.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData runs the command text returned by the builder, using the
                        // parameters just placed on the manager.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when every row has saved, so all rows in the batch are
                // committed together.
                objTxn.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper fills status and output for the exception, and the method itself
                // returns null, so callers must read stringStatus instead of the return value.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Disposal runs on every path, including the early returns inside the loop.
                objODBManager.DisposeConnection(stringInfo);
                objTxn = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
                
                intCurrentCount = 0;
            }
        }

        /// <summary>
        /// Prepare OraclaParameter for zone categories
        /// </summary>
        /// <param name="objDataRow">Datarow Contains Info</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringCommandText">Oracle command</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public OracleParameter[] PCL0601A0_zones_categories(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Callers pass this name to SaveData, so the builder decides which procedure runs, not
            // the caller.
            stringCommandText = "PCL0601A0.zone_category";

            try
            {
                // Thirty-six slots: 0 is the return value, 1 to 3 are keys and description, 4
                // onward go to the reference helper, 19 to 21 are flags, 22 onward go to the audit
                // helper, and 28 to 35 are control and error values.
                OracleParameter[] objParameter = new OracleParameter[36];

                // The business unit comes from stringInfo[1], so callers that swap that element
                // change which unit the row is written under.
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();

                // The helper is given start index 4 and the same array, and the next slot set here
                // is 19, so whatever it writes has to fit within slots 4 to 18.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Row values go through ToString, so a DBNull column is sent as an empty string
                // rather than as a null.
                objParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[19].Value = objDataRow["delmark"].ToString();
                objParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Each saved row is sent with gateway status UNSEND and data source APPLICATION,
                // whatever the row holds.
                objParameter[20].Value = "UNSEND";
                objParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[21].Value = "APPLICATION";
                // The audit helper starts at slot 22, and the next slot set here is 28, so its
                // values have to fit within slots 22 to 27.
                objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Fixed control values are sent with every row: module COLLABORATION, p_update_id
                // Y, p_commit N, and the row's rowid as read from the table.
                objParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[28].Value = "COLLABORATION";
                objParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[29].Value = "Y";
                objParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[30].Value = objDataRow["rowid"].ToString();
                objParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[31].Value = "N";

                // These are InputOutput with explicit sizes of 100 and 4000, which gives the
                // provider room for the values the procedure returns.
                objParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[32].Direction = ParameterDirection.InputOutput;
                objParameter[32].Value = stringErrorCode;
                objParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorMsg;
                objParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorDetails;
                // The indicator is copied from the row and sized to one character, and the callers
                // have already skipped rows where it is empty.
                objParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[35].Value = objDataRow["dml_indicator"].ToString();

                // Slot 0 is filled last but must stay first, because the array order is the
                // binding order and the return value leads it.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Status is set to SUCCESS only after every slot has been assigned, so a null
                // return always goes with a non-SUCCESS status from the helpers or the catch
                // block.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }


        //#4. Start of PCL0601A1_GetZoneCategoriesListsR1V1
        /// <summary>
        /// Get Zones Categories Lists
        /// Procedure Name: PCL0601A1_GetZoneCategoriesListsR1V1
        /// Create date: June 30, 2014
        /// Description: Returning dataset from database containing all or specific field
        /// </summary>
        /// <param name="stringExpression">Expression</param>
        /// <param name="stringOrderBy">Order By Expression</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="intRecordFrom">Record from</param>
        /// <param name="intRecordTo">Record to</param>
        /// <param name="intTotal">Total Number</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public DataSet PCL0601A1_GetZoneCategoriesListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight parameters are bound in order: business unit, record range, condition, order
            // by, count, cursor and error message.
            OracleParameter[] objParameter = new OracleParameter[8];
            DataSet objDataSet = new DataSet();
            // The total is zeroed first so it is still defined when the method returns early or
            // through the catch block.
            intTotal = 0;
            try
            {
                // Procedure name and command type are set on the shared manager, and
                // GetDataAdapter reads them, so they must be assigned before that call.
                objODBManager._stringCommand = "PCL0601A1.get_zone_category_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[0].Value = stringInfo[1];

                // The from and to record numbers are passed straight through, so any paging window
                // is applied by the procedure, for example 1 to 50 for a first page.
                objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameter[1].Value = intRecordFrom;

                objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameter[2].Value = intRecordTo;

                objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameter[3].Value = stringExpression;

                objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameter[4].Value = stringOrderBy;

                // p_count is an Output parameter, so its input value of zero is only a placeholder
                // until the procedure returns the total.
                objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameter[5].Direction = ParameterDirection.Output;
                objParameter[5].Value = intTotal;

                // The ref cursor carries the result rows that GetDataAdapter loads into the
                // returned DataSet.
                objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameter[6].Direction = ParameterDirection.Output;

                objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorMsg;

                // A non-SUCCESS status returns null and leaves intTotal at zero.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse leaves intTotal at zero when the returned count cannot be parsed; a
                // returned value of 42 gives intTotal 42.
                int.TryParse(objParameter[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // These assignments change only local variables, because the return value has
                // already been evaluated, so the caller still gets the filled DataSet.
                stringOrderBy = null;
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }
        }
        //#4. End of PCL0601A1_GetZoneCategoriesListsR1V1

        //#6. Start of PCL0601A1_GetZoneCategoriesLastRecordR1V1
        /// <summary>
        /// Getting results from database containing records according to key and business unit 
        /// Procedure Name: PCL0601A1_GetZoneCategoriesLastRecordR1V1
        /// Create date: Oct 23, 2014
        /// Description: Returning dataset from database containing the zone category records for the given id
        /// </summary>
        /// <param name="stringID">stringID</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public DataSet PCL0601A1_GetZoneCategoriesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slots 1 to 7 are bound before slot 0, and slot 0 becomes the return value, as in the
            // write builder.
            OracleParameter[] objParameter = new OracleParameter[8];
            DataSet objDataSet = new DataSet();

            try
            {
                // This procedure takes a single id and returns its rows through the cursor bound
                // below.
                objODBManager._stringCommand = "PCL0601A1.get_zone_category_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Inputs are declared with a size of 950, and the business unit again comes from
                // stringInfo[1].
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Direction = ParameterDirection.Input;
                objParameter[1].Value = stringInfo[1];

                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameter[2].Direction = ParameterDirection.Input;
                objParameter[2].Value = stringID;

                // This cursor is bound as InputOutput, not Output as in the list query, and it is
                // still the source of the rows GetDataAdapter loads.
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[3].Direction = ParameterDirection.InputOutput;

                objParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[4].Direction = ParameterDirection.Input;
                objParameter[4].Value = "COLLOBORATION";

                objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[5].Value = stringErrorCode;

                objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[6].Direction = ParameterDirection.InputOutput;
                objParameter[6].Value = stringErrorMsg;

                objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorDetails;

                // The return value is bound at slot 0 so it leads the parameter list.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet is returned whatever the status, so callers must check stringStatus
                // before using it.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objParameter = null;
                objDataSet = null;
                objParameter = null;
            }
        }
        //#6. End of PCL0601A1_GetZoneCategoriesLastRecordR1V1
        //#9. Start of PCL0601_ZoneCategoriesManipulationR2V1
        /// <summary>
        /// Handling Zone Categories Manipulation multiple business units
        /// Procedure Name: PCL0601_ZoneCategoriesManipulationR2V1
        /// Create date: July 30, 2014
        /// Description: Managing all manipulation raised from multiple business units under zone categories
        /// </summary>
        /// <param name="objDataSet">Data Set Contains Info</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public string PCL0601_ZoneCategoriesManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Same flow as the single-unit write, with the whole row loop repeated once for each
            // business unit.
            OracleTransaction objTxn;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;

            //Declaration
            string stringBusinessUnit;
            int intCurrentCount;
            // The original stringInfo[1] is saved here so the finally block can restore it after
            // the loop has overwritten it.
            string user_message_display = "";
            try
            {
                user_message_display = stringInfo[1];
                /////////////////////////////////////  Open Connection ///////////////////////////////////////////
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTxn = objODBManager.objOraclConnection.BeginTransaction();
                // Every unit shares one transaction, so a failure in any unit stops the work
                // before Commit and nothing is committed.
                foreach (string stringCurrentBusinessUnit in stringBusinessUnits)
                {
                    stringBusinessUnit = stringCurrentBusinessUnit;
                    // The builder reads p_be_id from stringInfo[1], so overwriting it here is what
                    // sends each row to the current unit; two units and three filled rows give six
                    // SaveData calls.
                    stringInfo[1] = stringBusinessUnit;
                    // The same rows are walked again for every unit, in table order, skipping rows
                    // whose dml_indicator is empty.
                    for (intCurrentCount = 0; intCurrentCount < objDataSet.Tables[0].Rows.Count; intCurrentCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intCurrentCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // Data from detail row
                            objODBManager.OraclParameters = PCL0601A0_zones_categories(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }
                }
                // Commit runs once, after every unit and row has saved.
                objTxn.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Restoring the element here means the caller's array ends with the value it had
                // on entry, including after errors and early returns.
                stringInfo[1] = user_message_display;
                objTxn = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
                stringBusinessUnit = null;
                intCurrentCount = 0;
            }
        }
        //#9. End of PCL0601_ZoneCategoriesManipulationR2V1

        //#10. Start of PCL0601_ZoneCategoriesManipulationR3V1
        /// <summary>
        /// Handling Zone Categories Manipulation multiple business units
        /// Procedure Name: PCL0601_ZoneCategoriesManipulationR3V1
        /// Create date: July 30, 2014
        /// Description: Managing all manipulation raised from multiple business units under zone categories
        /// </summary>
        /// <param name="objDataSet">Data Set Contains Info</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public string PCL0601_ZoneCategoriesManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This follows the multi-unit flow, but it uses the R3V1 builder and has no check on
            // the row indicator.
            OracleTransaction objTxn;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            string stringCommandText;

            //Declaration
            string stringBusinessUnit;
            int intCurrentCount;
            // The original stringInfo[1] is kept here so the finally block can restore the
            // caller's value.
            string user_message_display = "";
            try
            {
                user_message_display = stringInfo[1];
                /////////////////////////////////////  Open Connection ///////////////////////////////////////////
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataSet.Tables[0].Select("", "DML_INDICATOR ASC");
                objTxn = objODBManager.objOraclConnection.BeginTransaction();
                // All units and rows run inside one transaction that is committed only once at the
                // end.
                foreach (string stringCurrentBusinessUnit in stringBusinessUnits)
                {
                    stringBusinessUnit = stringCurrentBusinessUnit;
                    stringInfo[1] = stringBusinessUnit;
                    // Every row is processed, blank indicator or not; two units and three rows
                    // always give six SaveData calls.
                    for (intCurrentCount = 0; intCurrentCount < objDataSet.Tables[0].Rows.Count; intCurrentCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intCurrentCount];
                        // Each row is sent through the R3V1 builder, which ignores the row's
                        // dml_indicator and reads p_be_id from stringInfo[1], the unit set above.
                        objODBManager.OraclParameters = PCL0601A0_zones_categoriesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Commit is reached only when every builder call and save has returned SUCCESS.
                objTxn.Commit();
                return stringStatus;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Restoring the element undoes the per-unit overwrite, so the caller's array is
                // left as it was passed in.
                stringInfo[1] = user_message_display;
                objTxn = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
                stringBusinessUnit = null;
                intCurrentCount = 0;
            }
        }
        //#10. End of PCL0601_ZoneCategoriesManipulationR3V1

        //#11. Start of PCL0601A0_zones_categoriesR3V1
        /// <summary>
        /// Prepare OraclaParameter for zone categories
        /// </summary>
        /// <param name="objDataRow">Datarow Contains Info</param>
        /// <param name="stringInfo">Logging information</param>
        /// <param name="stringCommandText">Oracle command</param>
        /// <param name="stringStatus">Status</param>
        /// <param name="stringOutputResult">Output information</param>
        public OracleParameter[] PCL0601A0_zones_categoriesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The procedure name returned here is what the R3V1 write loop passes to SaveData.
            stringCommandText = "PSC0601A0.zone_category";

            try
            {
                OracleParameter[] objParameter = new OracleParameter[36];

                // The slot layout matches the first builder, with p_be_id again read from
                // stringInfo[1].
                objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameter[2].Value = objDataRow["id"].ToString();
                objParameter[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["description"].ToString();

                // Reference values start at slot 4, and the next slot set here is 19, so they have
                // to fit within slots 4 to 18.
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[19].Value = objDataRow["delmark"].ToString();
                objParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[20].Value = "UNSEND";
                objParameter[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[21].Value = "APPLICATION";
                // AuditTrialInfo1 is called here instead of AuditTrialInfo, still at start index
                // 22, with slots 22 to 27 left for it.
                objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[28].Value = "COLLABORATION";
                objParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[29].Value = "Y";
                objParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[30].Value = objDataRow["rowid"].ToString();
                objParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[31].Value = "N";

                objParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[32].Direction = ParameterDirection.InputOutput;
                objParameter[32].Value = stringErrorCode;
                objParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[33].Direction = ParameterDirection.InputOutput;
                objParameter[33].Value = stringErrorMsg;
                objParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[34].Direction = ParameterDirection.InputOutput;
                objParameter[34].Value = stringErrorDetails;
                objParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[35].Value = "I";

                // The return value parameter stays at slot 0, leading the 36-slot array in binding
                // order.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameter;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        //#11. End of PCL0601A0_zones_categoriesR3V1
    }
}
