/*
 * Saves vessel rows from the first table of a DataSet through Oracle stored procedures, and reads
 * vessel lists and details back. Each save method opens the shared manager's connection and begins
 * one transaction. It then turns each chosen row into a positional parameter array with a builder
 * method, hands that array to the manager, and calls SaveData. It commits only after every call
 * reports SUCCESS, and disposes the connection in finally. The save variants differ in which
 * business units a row goes to; the unit travels in stringInfo[1], which methods that change it
 * put back afterwards. Failures come back as a status string plus an output array.
 */
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
	using System;
	using System.Data;
    using System.Configuration;
	using Evtaren.G8.DbManager;
	using System.Data.Odbc;
    using Evtaren.G8.ServerEngine;
    using Oracle;
    using Oracle.DataAccess;
    using Oracle.DataAccess.Client;


    /*This is a class for Vessel.
    * 
    * Parameter Convention
    * IO_  -  INPUT_OUTPUT Parameter
    * I_   -  INPUT Paramter
    * O_   -  OUTPUT Parameter
    * WHERE- WHERE Parameter
     * TBL  - TABLE as a Parameter
    * OBJ  - OBJECT as a Parameter
    * DTO  - DATATABLE as a Parameter
    * SET  - SET_VALUE as a Parameter
    * ROWID - For optimistic Locking
    */
    public class clsVessel
	{
		/// <summary>
		/// A single database manager per instance serves every method here. Save methods open and
		/// dispose its connection and set its OraclParameters; read methods set its _stringCommand
		/// and _objCommandType before calling it. Because that state lives on the instance, one
		/// clsVessel should not run two of these calls at the same time.
		/// </summary>
		clsOracleDataBaseManager objODBManager = new clsOracleDataBaseManager();
		/// <summary>
		/// Shared helper used for all error reporting through Exception, and for filling the
		/// reference and audit slots in the builders. Its results come back through the same
		/// stringStatus and stringOutputResult pair that every method here hands back.
		/// </summary>
		clsCommonFunction objCommonFunction = new clsCommonFunction();
        /// <summary>
        /// Filled only through the out argument of the SaveData overload in
        /// PCL0904_VesselManipulationCMR1V1. PCL0904A0_VesselCMR1V1 reads it back as the value of
        /// p_id_1. It keeps its last value across calls on the same instance.
        /// </summary>
        string stringPrimaryID;
        /// <summary>
        /// None of these three fields is assigned anywhere in this class, so the InputOutput error
        /// parameters built below all start from the field default, null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
		#region "Vessel Function"
		/// <summary>
		/// Nothing is set up here; the manager and the helper are created by their field
		/// initializers when the instance is made.
		/// </summary>
		public clsVessel()
		{ }
		~clsVessel()
		{ }

        #region PCL0904_VesselManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /*<summary>
        * 
        * Type            : COMMAND CLASS FUNCTION
        * Name            : PCL0904_VesselManipulationR1V1 ( DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        * Purpose	      : Save Process of Vessel 
        * Parameter       : 1) DataSet objDataSet
        *                   2) String[] stringInfo
        * 				    3) out stringStatus
        * 				    4) out stringOutputResult
        *</summary>
        */
        public string PCL0904_VesselManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every row of the first table whose dml_indicator is not empty, one stored
            // procedure call per row, all inside one transaction on the manager's connection. The
            // first non-SUCCESS status from opening, building or saving is returned at once, so
            // Commit is not reached and later rows are not sent. For example, three rows flagged
            // I, empty and U give two builder and SaveData calls, and the empty row is passed
            // over.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            try
            {

                // Both out values are assigned here first, so every later early return already has
                // stringStatus and stringOutputResult set.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    // Returning here leaves the transaction unstarted; the finally block still
                    // calls DisposeConnection.
                    return stringStatus;
                }
                // The transaction is begun only after the connection has reported SUCCESS. It is
                // committed after the loop and nowhere else in this method.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                // Only Tables[0] is read; any other table in the DataSet is ignored. An empty
                // table leads straight to Commit, with the status from OpenConnection as the
                // result.
                for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                    // ToString of DBNull gives an empty string, so a row whose dml_indicator is
                    // DBNull is treated like one with an empty indicator and not sent.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder hands back both the parameter array and the procedure name.
                        // The array reaches SaveData only through the manager's OraclParameters,
                        // so this assignment must stay directly ahead of the SaveData call below.
                        objODBManager.OraclParameters = PCL0904A0_Vessel(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        
                        if (stringStatus != "SUCCESS")
                        {
                            // A null array from the builder always comes with its failing status,
                            // so this check stops the method before SaveData could run without
                            // parameters.
                            return stringStatus;
                        }
                        // Each row is sent on its own. A failing status here ends the method
                        // before Commit, and rows after this one are never built.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Runs only when every flagged row saved with SUCCESS.
                objOraclTransaction.Commit();

                // Holds the status of the last SaveData call, or of OpenConnection when no row was
                // flagged.
                return stringStatus;
            }
            catch (Exception x)
            {
                // Any exception, including one from the row loop, is turned into a status and an
                // output array by Exception. The method then returns null rather than that status,
                // so callers must read stringStatus as well as the return value.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns, so the connection is disposed
                // whether or not Commit was reached. The remaining lines only clear locals and
                // have no effect on the caller.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
            }
        }
        /// <summary>
        /// Turns one DataRow into the positional parameter array for the PCL0904A0.vessel
        /// procedure, using stringInfo[1] as p_be_id. Slot 0 holds the return value and is filled
        /// last. Slots 13 to 27 and 31 to 36 are left to objCommonFunction. The rest come from
        /// named row columns or fixed text. On a helper failure or an exception it returns null
        /// with the failing status, which PCL0904_VesselManipulationR1V1 checks before calling
        /// SaveData.
        /// </summary>
        public OracleParameter[] PCL0904A0_Vessel(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PCL0904A0_Vessel

            // Assigned before the try, so the out value is set even when the method fails.
            stringCommandText = "PCL0904A0.vessel";

            try
            {

                // Holds 54 slots, indexes 0 to 53, and each parameter has a fixed index. Inserting
                // one means shifting every later index and growing the array. The 56-slot array in
                // PCL0904A0_VesselCMR1V1 shows this: p_sync_status takes slot 46 there and
                // everything after it moves up one.
                OracleParameter[] objOraParam = new OracleParameter[54];

                // p_be_id comes from stringInfo[1], not from the row. That is why the callers that
                // loop over business units write each unit into stringInfo[1] before calling a
                // builder, to aim the same row at another unit.
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // Every text column is read with ToString, so a DBNull value is sent as an empty
                // string rather than as a database null. A column name the table lacks throws and
                // ends in the catch below.
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["name"].ToString();
                objOraParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["address"].ToString();
                objOraParam[5] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["contact_person"].ToString();
                objOraParam[6] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["telephone"].ToString();
                objOraParam[7] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["facsimile"].ToString();
                objOraParam[8] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["zip_code"].ToString();
                objOraParam[9] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["city"].ToString();
                objOraParam[10] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["becty_id"].ToString();
                objOraParam[11] = new OracleParameter("p_vesl_type", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["vesl_type"].ToString();
                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                // Slots 13 to 27 are not set in this method. ReferenceFieldInfo receives the start
                // index 13, the row, stringInfo and the array, and the next slot set here is 28.
                // Its status is checked at once, so a failure returns null before any later slot
                // is built.
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // p_delmark is read from the row as it is at this moment. That is why
                // PCL0904_VesselManipulationR2V1 and PCL0904_VesselManipulationR1V6 change the
                // row's delmark before calling a builder and put it back afterwards.
                objOraParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[28].Value = objDataRow["delmark"].ToString();
                objOraParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // Fixed values, the same for every row: p_gw_status is UNSEND and g_data_source is
                // APPLICATION.
                objOraParam[29].Value = "UNSEND";
                objOraParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[30].Value = "APPLICATION";

                // The same pattern with start index 31: slots 31 to 36 are left to AuditTrialInfo,
                // and 37 is the next slot set here. The R2V1, R3V1 and CM builders call
                // AuditTrialInfo1 at this point instead.
                objCommonFunction.AuditTrialInfo(31, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);  
                if (stringStatus != "SUCCESS") return null;

                objOraParam[37] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["beo_id"].ToString();
                objOraParam[38] = new OracleParameter("p_licence_plate", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["licence_plate"].ToString();
                objOraParam[39] = new OracleParameter("p_vessel_year", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["vessel_year"].ToString();
                objOraParam[40] = new OracleParameter("p_capacity", OracleDbType.Decimal);
                objOraParam[40].Value = Convert.ToDouble(objDataRow["capacity"].ToString());
                objOraParam[41] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[42] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[43] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["imo"].ToString();
                objOraParam[44] = new OracleParameter("p_loa", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["loa"].ToString();
                objOraParam[45] = new OracleParameter("p_dwt", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["dwt"].ToString();

                // More fixed text: g_module_name is COLLABORATION and p_update_id is Y for every
                // row.
                objOraParam[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[46].Value = "COLLABORATION";
                objOraParam[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[47].Value = "Y";
                objOraParam[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The row must carry a rowid column; its text is passed unchanged.
                objOraParam[48].Value = objDataRow["rowid"].ToString();
                objOraParam[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always N. The commit in this class happens through
                // objOraclTransaction.Commit once all rows are saved.
                objOraParam[49].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
                // bound the text the procedure can return in them. Their input values come from
                // the unassigned fields.
                objOraParam[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[50].Direction = ParameterDirection.InputOutput;
                objOraParam[50].Value = stringErrorCode;
                objOraParam[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[51].Direction = ParameterDirection.InputOutput;
                objOraParam[51].Value = stringErrorMsg;
                objOraParam[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[52].Direction = ParameterDirection.InputOutput;
                objOraParam[52].Value = stringErrorDetails;
                // Size 1 matches a single-letter indicator. The caller has already skipped rows
                // whose value is empty.
                objOraParam[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[53].Value = objDataRow["dml_indicator"].ToString();

                // The return value parameter is created last but placed in slot 0, ahead of
                // p_be_id in slot 1. The array order, not the order of these statements, is what
                // the manager receives.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                // SUCCESS and a null output array are set only here, after every slot has been
                // built. Earlier returns leave the helper's failing status in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }

            catch (Exception x)
            {
                // An exception while building, such as an absent column or an unparsable capacity,
                // is reported through Exception and gives a null array. The caller then acts on
                // the status that Exception sets.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
            #endregion
        }
        #endregion

        #region PCL0904A1_GetVesselsListsR1V1 (string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal,out string stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// 
        /// Type            : COMMAND CLASS FUNCTION
        /// Name            : PCL0904A1_GetVesselsListsR1V1 (string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        /// Purpose			: To Retrieve data From Vessel Database Based on Paging and Filter Condition
        /// Parameter       : 1) string stringExpression
        /// 				  2) string stringOrderBy
        /// 				  3) string[] stringInfo
        /// 				  4) int intRecordFrom
        /// 				  5) int intRecordTo
        /// 				  6) out int intTotal
        /// 				  7) out stringStatus
        /// 				  8) out stringOutputResult
        /// </summary>
        public DataSet PCL0904A1_GetVesselsListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Reads one page of vessels for the business unit in stringInfo[1] through
            // PCL0904A1.get_vessels_lists, passing the filter text, sort text and record range as
            // they are. Rows come back through the p_cursor output and the total count through
            // p_count, which is parsed into intTotal after the call. This method opens, begins and
            // commits nothing itself; it only sets the command on the shared manager and calls
            // GetDataAdapter.
            OracleParameter[] objOraParam;
            DataSet objDataset = new DataSet();
            // intTotal is set first so the out value exists on every path, including the catch. It
            // stays 0 unless the count parses.
            intTotal = 0;
            try
            {
                // The command name and type are set as fields on the shared manager before
                // GetDataAdapter runs, because that call receives only the parameter array and
                // stringInfo.
                objODBManager._stringCommand = "PCL0904A1.get_vessels_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Unlike the save and detail arrays, this one has no return value slot; the eight
                // parameters start with p_be_id at index 0.
                objOraParam = new OracleParameter[8];
                objOraParam[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[0].Value = stringInfo[1];
                // intRecordFrom and intRecordTo go straight to the procedure; no range check is
                // made here.
                objOraParam[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objOraParam[1].Value = intRecordFrom;
                objOraParam[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOraParam[2].Value = intRecordTo;
                // stringExpression and stringOrderBy are sent as plain text parameters, and
                // whatever they contain is left to the procedure.
                objOraParam[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objOraParam[3].Value = stringExpression;
                objOraParam[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOraParam[4].Value = stringOrderBy;
                // p_count is Output, so the intTotal assigned here is only a starting value. The
                // count is read back from this parameter after the call.
                objOraParam[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOraParam[5].Direction = ParameterDirection.Output;
                objOraParam[5].Value = intTotal;
                objOraParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraParam[6].Direction = ParameterDirection.Output;
                objOraParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                objOraParam[7].Value = stringErrorMsg;               
                // On a non-SUCCESS status the method returns null before reading p_count, so
                // intTotal stays 0.
                objDataset = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // TryParse sets intTotal to 0 when the output's text is not an integer. With an
                // output of 135, the caller gets intTotal 135 alongside the page of rows.
                int.TryParse(objOraParam[5].Value.ToString(), out intTotal);
                return objDataset;
            }
            catch (Exception x)
            {
                // Exceptions yield a null DataSet and the status from Exception.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Clearing these locals does not affect the caller: the returned DataSet reference
                // is fixed before finally runs, and stringOrderBy is a by-value parameter.
                stringOrderBy = null;
                
                objOraParam = null;
                objDataset = null;
                objOraParam = null;
            }
        }
        #endregion

        #region PCL0904A1_GetVesselsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /*<summary>
        * 
        * Type            : COMMAND CLASS FUNCTION
        * Name            : PCL0904A1_GetVesselsLastRecordR1V1 ( string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        * Purpose         : Retrieve Detail Information of Vessel
        * Parameter       : 1) String stringID
        *                   2) String[] stringInfo
        * 				    3) out string stringStatus
        * 				    4) out string[] stringOutputResult
        *</summary>
        */
        public DataSet PCL0904A1_GetVesselsLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {

            #region PCL0904A1_GetVesselsAll

            // Reads the detail of one vessel, stringID within the business unit in stringInfo[1],
            // through PCL0904A1.get_vessels_all. The layout follows the save builders: return
            // value in slot 0, inputs from slot 1, the cursor in slot 3 as InputOutput, then the
            // three error parameters. The DataSet is passed back as GetDataAdapter gives it, with
            // no status check in this method, so callers must read stringStatus.
            OracleParameter[] objOraParam;
            DataSet objDataset = new DataSet();

            try
            {
                objODBManager._stringCommand = "PCL0904A1.get_vessels_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraParam = new OracleParameter[8];

                // These inputs carry an explicit size of 950 and Input direction, while the list
                // query leaves both at their defaults.
                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraParam[1].Direction = ParameterDirection.Input;
                objOraParam[1].Value = stringInfo[1];

                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraParam[2].Direction = ParameterDirection.Input;
                objOraParam[2].Value = stringID;

                // Unlike the list query, the cursor here is InputOutput; no value is assigned to
                // it before the call.
                objOraParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraParam[3].Direction = ParameterDirection.InputOutput;

                objOraParam[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraParam[4].Direction = ParameterDirection.Input;
                objOraParam[4].Value = "COLLOBORATION";

                objOraParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[5].Direction = ParameterDirection.InputOutput;
                objOraParam[5].Value = stringErrorCode;
                objOraParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[6].Direction = ParameterDirection.InputOutput;
                objOraParam[6].Value = stringErrorMsg;
                objOraParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[7].Direction = ParameterDirection.InputOutput;
                objOraParam[7].Value = stringErrorDetails;

                // Slot 0 is again the return value, created last but positioned first.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                // The out status and result come straight from GetDataAdapter, so on a normal
                // return they are what the caller sees.
                objDataset = objODBManager.GetDataAdapter(objOraParam, stringInfo, out stringStatus,
                    out stringOutputResult);
                return objDataset;
            }
            catch (Exception x)
            {
                // Exceptions return null with the status from Exception.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

                // As in the list query, clearing objDataset does not change the DataSet already
                // returned.
                objOraParam = null;
                objDataset = null;
                objOraParam = null;
            }
            #endregion
        }
        #endregion
        #endregion


        #region Multiple Row Save PROCESS

        #region PCL0904_VesselManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /*
         * <summary>
         * 
         * Type            : COMMAND CLASS FUNCTION
         * Name            : PCL0904_VesselManipulationR2V1 ( DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
         * Purpose	       : Save Process of Vessel 
         * Parameter       : 1) DataSet objDataSet
         * 				     2) String[] stringBusinessUnits
         * 				     3) String[] stringBusinessUnitsUnChecked
         *                   4) String[] stringInfo
         * 				     5) out stringStatus
         * 				     6) out stringOutputResult
         * </summary>
         */
        public string PCL0904_VesselManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits,string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves the same flagged rows once for each unit in stringBusinessUnits, then again
            // for each unit in stringBusinessUnitsUnChecked with the delete mark forced on, all in
            // one transaction. With two selected units, one unchecked unit and three flagged rows,
            // SaveData is called nine times before Commit. The first non-SUCCESS status stops
            // everything without committing.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            string stringCommonBUOriginalValue = "";
            try
            {

                // The caller's business unit is saved before anything can fail, so the finally
                // block can always put it back, even after an early return or an exception.
                stringCommonBUOriginalValue = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // One transaction spans both the selected and the unchecked passes, so no unit is
                // committed unless all of them succeed.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // get selected total business units
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // Every builder and SaveData call below reads the business unit from
                    // stringInfo[1], so this single assignment redirects the whole inner loop to
                    // that unit. A null stringBusinessUnits makes the foreach throw, which ends in
                    // the catch.
                    stringInfo[1] = stringBusinessUnit;
                    // Rows are the inner loop, so all rows go to one unit before the next unit
                    // starts.
                    for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                        // The same empty-indicator skip as in PCL0904_VesselManipulationR1V1; a
                        // skipped row is not sent to any unit.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // PCL0904A0_VesselR2V1 differs from PCL0904A0_Vessel only in calling
                            // AuditTrialInfo1 for slots 31 to 36.
                            objODBManager.OraclParameters = PCL0904A0_VesselR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                            // A failing status from any unit's save stops both loops; units not
                            // yet reached are not sent this row or any later one.
                            objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                            if (stringStatus != "SUCCESS")
                            {
                                return stringStatus;
                            }
                        }
                    }
                }


                // get unchecked total business units
                if (stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0)
                {
                    // This runs only after all selected units are saved. The delete mark set below
                    // is written into the caller's DataRow and put back once the parameters are
                    // built.
                    foreach (string stringBusinessUnit in stringBusinessUnitsUnChecked)
                    {
                        // The unchecked pass uses the same rows and the same procedure; only the
                        // unit in stringInfo[1] and the delmark sent differ.
                        stringInfo[1] = stringBusinessUnit;
                        for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // Rows flagged "I" or "U" are marked deleted in unchecked units.
                                // Rows flagged "D" are saved there with their own delete
                                // mark. The marked rows get their own delmark back once
                                // the parameters are built.
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL0904A0_VesselR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                // The row is restored before the status is checked, so a failed
                                // build still leaves the caller's delmark as it was. objDelMark is
                                // an object, so a DBNull delmark is put back as DBNull, not as
                                // text.
                                if (objDataRow["dml_indicator"].ToString() != "D")
                                    objDataRow["delmark"] = objDelMark;

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }
                                // A failed save here returns at once; Commit below is not reached
                                // for the selected units either.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }
                            }
                        }
                    }
                }
                

                // Reached only when every save for both the selected and the unchecked units
                // reported SUCCESS.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                // As in the other save methods, an exception gives a null return with the status
                // from Exception.
                return null;
            }
            finally
            {
                // The connection is disposed before the business unit is restored; both steps run
                // on every exit path.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = stringCommonBUOriginalValue;
                intRowCount = 0;
            }
        }
        /// <summary>
        /// Builds the same 54-slot array for PCL0904A0.vessel as PCL0904A0_Vessel, slot for slot,
        /// with AuditTrialInfo1 filling slots 31 to 36. It is shared by
        /// PCL0904_VesselManipulationR2V1 and PCL0904_VesselManipulationR1V6. Both change
        /// stringInfo[1], and sometimes the row's delmark or dml_indicator, right before calling
        /// it, so the values read here are the adjusted ones.
        /// </summary>
        public OracleParameter[] PCL0904A0_VesselR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PCL0904A0_Vessel

            // Set before the try, so the procedure name is returned even on failure.
            stringCommandText = "PCL0904A0.vessel";

            try
            {

                OracleParameter[] objOraParam = new OracleParameter[54];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Reads the unit that the calling loop has just written into stringInfo[1].
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["name"].ToString();
                objOraParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["address"].ToString();
                objOraParam[5] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["contact_person"].ToString();
                objOraParam[6] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["telephone"].ToString();
                objOraParam[7] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["facsimile"].ToString();
                objOraParam[8] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["zip_code"].ToString();
                objOraParam[9] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["city"].ToString();
                objOraParam[10] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["becty_id"].ToString();
                objOraParam[11] = new OracleParameter("p_vesl_type", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["vesl_type"].ToString();
                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                // Start index 13 and the gap up to slot 28 are the same as in the other builders.
                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // Reads the delmark that the caller may have just forced to Y or N.
                objOraParam[28].Value = objDataRow["delmark"].ToString();
                objOraParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[29].Value = "UNSEND";
                objOraParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[30].Value = "APPLICATION";

                // Calls AuditTrialInfo1 where PCL0904A0_Vessel calls AuditTrialInfo; the start
                // index 31 and the gap up to 37 are the same.
                objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[37] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["beo_id"].ToString();
                objOraParam[38] = new OracleParameter("p_licence_plate", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["licence_plate"].ToString();
                objOraParam[39] = new OracleParameter("p_vessel_year", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["vessel_year"].ToString();
                objOraParam[40] = new OracleParameter("p_capacity", OracleDbType.Decimal);
                // As in the other builders, an empty capacity throws here and the array comes back
                // null. In the unit loops this happens on the first unit's call for that row,
                // before any save of it.
                objOraParam[40].Value = Convert.ToDouble(objDataRow["capacity"].ToString());
                objOraParam[41] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[42] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[43] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["imo"].ToString();
                objOraParam[44] = new OracleParameter("p_loa", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["loa"].ToString();
                objOraParam[45] = new OracleParameter("p_dwt", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["dwt"].ToString();

                objOraParam[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[46].Value = "COLLABORATION";
                objOraParam[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[47].Value = "Y";
                objOraParam[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[48].Value = objDataRow["rowid"].ToString();
                objOraParam[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[49].Value = "N";
                objOraParam[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[50].Direction = ParameterDirection.InputOutput;
                objOraParam[50].Value = stringErrorCode;
                objOraParam[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[51].Direction = ParameterDirection.InputOutput;
                objOraParam[51].Value = stringErrorMsg;
                objOraParam[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[52].Direction = ParameterDirection.InputOutput;
                objOraParam[52].Value = stringErrorDetails;
                objOraParam[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[53].Value = objDataRow["dml_indicator"].ToString();

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }

            catch (Exception x)
            {
                // Exceptions give a null array and the status from Exception, as in the other
                // builders.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
            #endregion
        }
        #endregion
        #endregion
      
        #region Multiple Row Save Process with Delete Process

        /*
         * <summary>
         * 
         * Type            : COMMAND CLASS FUNCTION
         * Name            : PCL0904_VesselManipulationR3V1 ( DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
         * Purpose         : Save Process of Vessel 
         * Parameter       : 1) DataSet objDataSet
         *                   2) String[] stringBusinessUnits
         *                   3) String[] stringInfo
         *                   4) out stringStatus
         *                   5) out stringOutputResult
         * </summary>
         */
        public string PCL0904_VesselManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Sends every row of the first table to each unit in stringBusinessUnits through
            // PSC0904A0.vessel, inside one transaction. Unlike the other save loops it does not
            // look at dml_indicator, so rows with an empty indicator are sent too, and the builder
            // always sends them as I. With three units and four rows SaveData runs twelve times,
            // and the first non-SUCCESS status returns without Commit.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            string stringCommonBUOriginalValue = "";
            try
            {

                // Saved before any work, so finally can restore stringInfo[1] after the loop has
                // pointed it at other units.
                stringCommonBUOriginalValue = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // get selected total business units
                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // Points every following build and save at this unit.
                    stringInfo[1] = stringBusinessUnit;
                    for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                        // No indicator check here: each row is built and saved for each unit.
                        objODBManager.OraclParameters = PCL0904A0_VesselR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // The array set just above reaches SaveData through OraclParameters, so
                        // nothing may run between these two calls that builds another array.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }




                // Reached only after every unit-and-row pair saved with SUCCESS.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                // stringInfo[1] goes back to the value it had before the call, on every exit.
                stringInfo[1] = stringCommonBUOriginalValue;
                intRowCount = 0;
            }
        }
        #region PCL0904A0_VesselR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        /*<summary>
         * 
         * Type            : COMMAND CLASS FUNCTION
         * Name            : PCL0904A0_VesselR3V1 ( DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
         * Purpose         : Replica for Vessel.
         * Parameter       : 1) DataRow objDataRow
         *                   2) String[] stringInfo
         * 				     3) out stringStatus
         * 				     4) out stringOutputResult
         *</summary>
         */
        public OracleParameter[] PCL0904A0_VesselR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PSC0904A0_Vessel

            stringCommandText = "PSC0904A0.vessel";

            try
            {

                OracleParameter[] objOraParam = new OracleParameter[54];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // Follows stringInfo[1], which PCL0904_VesselManipulationR3V1 changes per unit and
                // PCL0904_VesselManipulationR2V6 leaves as the caller gave it.
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["name"].ToString();
                objOraParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["address"].ToString();
                objOraParam[5] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["contact_person"].ToString();
                objOraParam[6] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["telephone"].ToString();
                objOraParam[7] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["facsimile"].ToString();
                objOraParam[8] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["zip_code"].ToString();
                objOraParam[9] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["city"].ToString();
                objOraParam[10] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["becty_id"].ToString();
                objOraParam[11] = new OracleParameter("p_vesl_type", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["vesl_type"].ToString();
                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // delmark is passed as the row holds it; neither caller of this builder changes it
                // first.
                objOraParam[28].Value = objDataRow["delmark"].ToString();
                objOraParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[29].Value = "UNSEND";
                objOraParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[30].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[37] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["beo_id"].ToString();
                objOraParam[38] = new OracleParameter("p_licence_plate", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["licence_plate"].ToString();
                objOraParam[39] = new OracleParameter("p_vessel_year", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["vessel_year"].ToString();
                objOraParam[40] = new OracleParameter("p_capacity", OracleDbType.Decimal);
                // The same culture-dependent parse of capacity; an unparsable value ends in the
                // catch with a null array.
                objOraParam[40].Value = Convert.ToDouble(objDataRow["capacity"].ToString());
                objOraParam[41] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[42] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[43] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["imo"].ToString();
                objOraParam[44] = new OracleParameter("p_loa", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["loa"].ToString();
                objOraParam[45] = new OracleParameter("p_dwt", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["dwt"].ToString();

                objOraParam[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[46].Value = "COLLABORATION";
                objOraParam[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[47].Value = "Y";
                objOraParam[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[48].Value = objDataRow["rowid"].ToString();
                objOraParam[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[49].Value = "N";
                objOraParam[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[50].Direction = ParameterDirection.InputOutput;
                objOraParam[50].Value = stringErrorCode;
                objOraParam[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[51].Direction = ParameterDirection.InputOutput;
                objOraParam[51].Value = stringErrorMsg;
                objOraParam[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[52].Direction = ParameterDirection.InputOutput;
                objOraParam[52].Value = stringErrorDetails;
                objOraParam[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[53].Value = "I";

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }

            catch (Exception x)
            {
                // An exception gives a null array and the status from Exception.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
            #endregion
        }
        #endregion
        #endregion



        #region BE REPLICA PROCESS


        #region PCL0904_VesselManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /// <summary>
        /// 
        /// Type            : COMMAND CLASS FUNCTION
        /// Name            : PCL0904_VesselManipulationR1V6 ( DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// Purpose			: Save Process for Vessel
        /// Parameter       : 1) DataSet objDataSet
        ///                   2) String[] stringInfo
        ///                   3) out string stringStatus, 
        /// 				  4) out string[] stringOutputResult
        /// </summary>
        public string PCL0904_VesselManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // For each row of the first table, saves the row once per configured business unit and
            // then once more to the caller's own unit, all in one transaction. The number of units
            // comes from the NoOfBE setting and each unit's id from BE_ID1, BE_ID2 and so on. That
            // id also names a column of the row, whose value decides whether and how the row goes
            // to that unit.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            // The caller's business unit. It is put back into stringInfo[1] for the final pass of
            // each row, and again in finally.
            string stringOriginalBU = string.Empty;
                string stringGrandBU = string.Empty;
                string stringBU = string.Empty;
                // Copies of the row's indicator and delete mark, taken at the start of each pass
                // and used to undo the per-unit changes after a save.
                string stringOriginalDmlIndicator = string.Empty;
                string stringOriginalDelmark = string.Empty;
                string stringCommandText;
            int intRowCount;
            int intCountBU;

            bool isValidate = true;

            Int16 intBECount = 5;

            try
            {
                // Read before the connection is opened. A missing NoOfBE key makes ToString throw,
                // and a non-numeric value makes Convert.ToInt16 throw; both end in the catch.
                intBECount = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());

                // Saved so the last pass of every row can aim at the caller's unit again.
                stringOriginalBU = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Rows are the outer loop and units the inner one. With NoOfBE 2 and three rows,
                // each row gets three passes, nine in all, and each pass saves at most once.
                for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];

                    // Passes 1 to intBECount read a configured unit, and the extra pass intBECount
                    // + 1 saves to the caller's unit. For NoOfBE 2 the passes are 1, 2 and 3, and
                    // pass 3 is the final one.
                    for (intCountBU = 1; intCountBU <= intBECount + 1; intCountBU++)
                    {
                        // Read on every pass and written back after a successful save below, so a
                        // change that led to a save is undone before the next pass reads them.
                        stringOriginalDmlIndicator = objDataRow["DML_INDICATOR"].ToString();
                        stringOriginalDelmark = objDataRow["DELMARK"].ToString();

                        // On a configured pass, the setting BE_ID<n> gives a unit id, and the
                        // row's column of that same name gives the action for that unit. A row
                        // without such a column makes the indexer throw, which ends in the catch.
                        if (intCountBU != intBECount + 1)
                        {
                            // A missing BE_ID<n> key makes ToString throw here, so every key from
                            // 1 up to NoOfBE must exist.
                            stringGrandBU = ConfigurationManager.AppSettings["BE_ID" + intCountBU.ToString()].ToString();
                            stringBU = objDataRow[stringGrandBU].ToString();
                        }


                        // The final pass ignores the row's unit columns and sets a non-empty
                        // marker, so the length check below lets it through.
                        if (intCountBU == intBECount + 1)
                        {
                            stringInfo[1] = stringOriginalBU;
                            // the last pass saves to the original business unit as a normal save
                            stringBU = "NORMAL";
                        }
                        else
                            stringInfo[1] = stringGrandBU;

                        if (isValidate && stringBU.Length > 0)
                        {
                            // save to target business unit
                            if (stringBU == "DELMARK")
                                objDataRow["DELMARK"] = "Y";
                            else if (stringBU == "UNDELMARK")
                                objDataRow["DELMARK"] =  "N";
                            else if (stringBU == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row with an empty DML_INDICATOR is not saved on any pass, even
                            // when its unit column has a value.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Uses the R2V1 builder, which reads the just-adjusted DELMARK and
                                // DML_INDICATOR and the unit now in stringInfo[1].
                                objODBManager.OraclParameters = PCL0904A0_VesselR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }
                                // A failing status returns before the restore lines, so the row
                                // keeps the values adjusted for this unit, and Commit is not
                                // reached.
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                                if (stringStatus != "SUCCESS")
                                {
                                    return stringStatus;
                                }

                                // The restore comes only after a successful save, so the next
                                // unit's pass reads the indicator and delete mark the caller
                                // supplied.
                                objDataRow["DML_INDICATOR"] = stringOriginalDmlIndicator;
                                objDataRow["DELMARK"] = stringOriginalDelmark;
                                // Both copies are read again from the row at the start of the next
                                // pass, so clearing them here does not change what is sent.
                                stringOriginalDelmark = "";
                                stringOriginalDmlIndicator = "";
                            }
                        }
                    }
                }

                // Committed once, after every row has gone through every pass with SUCCESS.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                // Exceptions, including those from reading the settings or a row column, give a
                // null return and the status from Exception.
                return null;
            }
            finally
            {
                // Disposes the connection and writes stringOriginalBU back into stringInfo[1] on
                // every exit path.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                stringInfo[1] = stringOriginalBU;
                intRowCount = default(int);
            }

        }
        #endregion PCL0904_VesselManipulationR1V6



        #region PCL0904_VesselManipulationR2V6
        /// <summary>
        /// 
        /// Type            : COMMAND CLASS FUNCTION
        /// Name            : PCL0904_VesselManipulationR2V6 ( DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        /// Purpose			: Save Process of Vessel 
        /// Parameter       : 1) DataSet objDataSet
        ///                   2) String[] stringInfo
        ///                   3)  out string stringStatus, 
        /// 				  4)  out string[] stringOutputResult
        /// </summary>
        public string PCL0904_VesselManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            try
            {
                

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                    // DataRow looks up column names without regard to case when no exact match
                    // exists, so DML_INDICATOR here reaches the same column that the builders read
                    // as dml_indicator.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder's output reaches SaveData only through OraclParameters, so
                        // this assignment must stay directly ahead of the save.
                        objODBManager.OraclParameters = PCL0904A0_VesselR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Reached only when all flagged rows saved with SUCCESS.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                // An exception gives a null return and the status from Exception.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
            }
        }
        #endregion PCL0904_VesselManipulationR2V6

        #endregion


        #region PCL0904_VesselManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /*<summary>
        * 
        * Type            : CLASS FUNCTION
        * Name            : PCL0904_VesselManipulationCMR1V1 ( DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        * Purpose         : Save Process of Vessel 
        * Parameter       : 1) DataSet objDataSet
        *                   2) String[] stringInfo
        * 				    3) out stringStatus
        * 				    4) out stringOutputResult
        *</summary>
        */
        public string PCL0904_VesselManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves each flagged row through PCL0904A0.vessel with the 56-slot array from
            // PCL0904A0_VesselCMR1V1, in one transaction, using the SaveData overload that also
            // returns an id into the field stringPrimaryID. After Commit the output array is
            // replaced by a new three-slot array with that id in slot 0. With several rows, only
            // the id from the last saved row is returned, and slots 1 and 2 stay null.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder reads stringPrimaryID for p_id_1, so from the second row on
                        // it gets the id left by the previous row's save.
                        objODBManager.OraclParameters = PCL0904A0_VesselCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // This overload writes the id into the field on every row. Its status is
                        // checked like the plain SaveData.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }
                objOraclTransaction.Commit();
                // The output array from the last SaveData is dropped here and replaced by the id
                // array.
                stringOutputResult = new string[3];
                stringOutputResult[0] = stringPrimaryID;
                return stringStatus;
            }
            catch (Exception x)
            {
                // On an exception the output array is whatever Exception sets, not the id array,
                // and the return value is null.
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
            }

        }


        /*<summary>
        * 
        * Type            : CLASS FUNCTION
        * Name            : PCL0904A0_VesselCMR1V1 ( DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        * Purpose         : Replica for Vessel.
        * Parameter       : 1) DataRow objDataRow
        *                   2) String[] stringInfo
        * 				    3) out stringStatus
        * 				    4) out stringOutputResult
        *</summary>
        */
        public OracleParameter[] PCL0904A0_VesselCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PCL0904A0_Vessel

            // Builds the array for PCL0904A0.vessel like PCL0904A0_VesselR2V1, but with 56 slots.
            // p_sync_status from the row takes slot 46, every later parameter moves up one, and an
            // Output p_id_1 of size 950 is added in slot 55. The row's own dml_indicator is still
            // sent, now from slot 54.
            stringCommandText = "PCL0904A0.vessel";

            try
            {

                // Two more slots than the other builders; the helper start indexes 13 and 31 stay
                // the same.
                OracleParameter[] objOraParam = new OracleParameter[56];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["name"].ToString();
                objOraParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["address"].ToString();
                objOraParam[5] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["contact_person"].ToString();
                objOraParam[6] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["telephone"].ToString();
                objOraParam[7] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["facsimile"].ToString();
                objOraParam[8] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["zip_code"].ToString();
                objOraParam[9] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["city"].ToString();
                objOraParam[10] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["becty_id"].ToString();
                objOraParam[11] = new OracleParameter("p_vesl_type", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["vesl_type"].ToString();
                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[28].Value = objDataRow["delmark"].ToString();
                objOraParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[29].Value = "UNSEND";
                objOraParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[30].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[37] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["beo_id"].ToString();
                objOraParam[38] = new OracleParameter("p_licence_plate", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["licence_plate"].ToString();
                objOraParam[39] = new OracleParameter("p_vessel_year", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["vessel_year"].ToString();
                objOraParam[40] = new OracleParameter("p_capacity", OracleDbType.Decimal);
                // The same culture-dependent capacity parse; an empty value throws and the array
                // comes back null.
                objOraParam[40].Value = Convert.ToDouble(objDataRow["capacity"].ToString());
                objOraParam[41] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[42] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[43] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["imo"].ToString();
                objOraParam[44] = new OracleParameter("p_loa", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["loa"].ToString();
                objOraParam[45] = new OracleParameter("p_dwt", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["dwt"].ToString();
                objOraParam[46] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // The row must have a sync_status column; no other builder here reads one.
                objOraParam[46].Value = objDataRow["sync_status"].ToString();

                objOraParam[47] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[47].Value = "COLLABORATION";
                objOraParam[48] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[48].Value = "Y";
                objOraParam[49] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[49].Value = objDataRow["rowid"].ToString();
                objOraParam[50] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[50].Value = "N";
                objOraParam[51] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[51].Direction = ParameterDirection.InputOutput;
                objOraParam[51].Value = stringErrorCode;
                objOraParam[52] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[52].Direction = ParameterDirection.InputOutput;
                objOraParam[52].Value = stringErrorMsg;
                objOraParam[53] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[53].Direction = ParameterDirection.InputOutput;
                objOraParam[53].Value = stringErrorDetails;
                objOraParam[54] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The size-1 indicator from the row, as in the R1V1 and R2V1 builders.
                objOraParam[54].Value = objDataRow["dml_indicator"].ToString();
                // Output direction with size 950; the value assigned from stringPrimaryID is only
                // a starting value.
                objOraParam[55] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraParam[55].Direction = ParameterDirection.Output;
                objOraParam[55].Value = stringPrimaryID;

                // The return value again sits in slot 0 although it is created last.
                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }

            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
            #endregion
        }
        #endregion


        #region PSC0904_VesselManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)

        /*<summary>
        * 
        * Name            : PSC0904_VesselManipulationCM_BUR1V1 ( DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        * Purpose         : Save Process of Vessel 
        * Parameter       : 1) DataSet objDataSet
        *                   2) String[] stringInfo
        * 				    3) out stringStatus
        * 				    4) out stringOutputResult
        *</summary>
        */
        public string PSC0904_VesselManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves each flagged row to the caller's business unit through PSC0904A0.vessel, in
            // one transaction, with the builder forcing indicator I. It differs from
            // PCL0904_VesselManipulationR2V6 only in guarding BeginTransaction separately. A
            // connection that opens but cannot start a transaction therefore returns its own
            // status and message, rather than the null return of the outer catch.
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intRowCount;
            try
            {

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                {
                    return stringStatus;
                }
                // This inner try covers only BeginTransaction; exceptions from the row loop still
                // go to the outer catch.
                try
                {
                    objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception x)
                {
                    objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                    // Slot 1 of the array that Exception produced is overwritten with a fixed
                    // message, so the caller sees this text there. The line relies on that array
                    // having at least two slots.
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    // Returns the status rather than null, and the outer finally still disposes
                    // the connection.
                    return stringStatus;
                }

                for (intRowCount = 0; intRowCount < objDataSet.Tables[0].Rows.Count; intRowCount++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intRowCount];
                    // The indicator only decides whether the row is sent; the builder replaces it
                    // with I.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        objODBManager.OraclParameters = PSC0904A0_VesselCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                        // A failing status here returns before Commit, as in the other save loops.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);

                        if (stringStatus != "SUCCESS")
                        {
                            return stringStatus;
                        }
                    }
                }

                // Reached only when every flagged row saved with SUCCESS.
                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                // An exception from the row loop gives a null return and the status from
                // Exception.
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
            }
        }


        /*<summary>
        * 
        * Name            : PSC0904A0_VesselCM_BUR1V1 ( DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        * Purpose         : Replica for Vessel.
        * Parameter       : 1) DataRow objDataRow
        *                   2) String[] stringInfo
        * 				    3) out stringStatus
        * 				    4) out stringOutputResult
        *</summary>
        */
        public OracleParameter[] PSC0904A0_VesselCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {

            #region PSC0904A0_Vessel

            // Identical in layout and values to PCL0904A0_VesselR3V1: PSC0904A0.vessel, 54 slots,
            // AuditTrialInfo1 for slots 31 to 36, and p_dml_indicator fixed to I. A change made to
            // one of the two is not picked up by the other.
            stringCommandText = "PSC0904A0.vessel";

            try
            {

                OracleParameter[] objOraParam = new OracleParameter[54];

                objOraParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraParam[1].Value = stringInfo[1];
                objOraParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOraParam[2].Value = objDataRow["id"].ToString();

                objOraParam[3] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraParam[3].Value = objDataRow["name"].ToString();
                objOraParam[4] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOraParam[4].Value = objDataRow["address"].ToString();
                objOraParam[5] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraParam[5].Value = objDataRow["contact_person"].ToString();
                objOraParam[6] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraParam[6].Value = objDataRow["telephone"].ToString();
                objOraParam[7] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraParam[7].Value = objDataRow["facsimile"].ToString();
                objOraParam[8] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraParam[8].Value = objDataRow["zip_code"].ToString();
                objOraParam[9] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraParam[9].Value = objDataRow["city"].ToString();
                objOraParam[10] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraParam[10].Value = objDataRow["becty_id"].ToString();
                objOraParam[11] = new OracleParameter("p_vesl_type", OracleDbType.Varchar2);
                objOraParam[11].Value = objDataRow["vesl_type"].ToString();
                objOraParam[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraParam[12].Value = objDataRow["remarks"].ToString();

                objCommonFunction.ReferenceFieldInfo(13, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[28] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraParam[28].Value = objDataRow["delmark"].ToString();
                objOraParam[29] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraParam[29].Value = "UNSEND";
                objOraParam[30] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraParam[30].Value = "APPLICATION";

                objCommonFunction.AuditTrialInfo1(31, objDataRow, stringInfo, objOraParam, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOraParam[37] = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                objOraParam[37].Value = objDataRow["beo_id"].ToString();
                objOraParam[38] = new OracleParameter("p_licence_plate", OracleDbType.Varchar2);
                objOraParam[38].Value = objDataRow["licence_plate"].ToString();
                objOraParam[39] = new OracleParameter("p_vessel_year", OracleDbType.Varchar2);
                objOraParam[39].Value = objDataRow["vessel_year"].ToString();
                objOraParam[40] = new OracleParameter("p_capacity", OracleDbType.Decimal);
                // An unparsable capacity throws here, and the caller stops on the status from
                // Exception.
                objOraParam[40].Value = Convert.ToDouble(objDataRow["capacity"].ToString());
                objOraParam[41] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraParam[41].Value = objDataRow["beserpo_id"].ToString();
                objOraParam[42] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraParam[42].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParam[43] = new OracleParameter("p_imo", OracleDbType.Varchar2);
                objOraParam[43].Value = objDataRow["imo"].ToString();
                objOraParam[44] = new OracleParameter("p_loa", OracleDbType.Varchar2);
                objOraParam[44].Value = objDataRow["loa"].ToString();
                objOraParam[45] = new OracleParameter("p_dwt", OracleDbType.Varchar2);
                objOraParam[45].Value = objDataRow["dwt"].ToString();

                objOraParam[46] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraParam[46].Value = "COLLABORATION";
                objOraParam[47] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraParam[47].Value = "Y";
                objOraParam[48] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraParam[48].Value = objDataRow["rowid"].ToString();
                objOraParam[49] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraParam[49].Value = "N";
                objOraParam[50] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraParam[50].Direction = ParameterDirection.InputOutput;
                objOraParam[50].Value = stringErrorCode;
                objOraParam[51] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraParam[51].Direction = ParameterDirection.InputOutput;
                objOraParam[51].Value = stringErrorMsg;
                objOraParam[52] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraParam[52].Direction = ParameterDirection.InputOutput;
                objOraParam[52].Value = stringErrorDetails;
                objOraParam[53] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraParam[53].Value = "I";

                objOraParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParam;
            }

            catch (Exception x)
            {
                objCommonFunction.Exception(stringInfo, x, out stringStatus, out stringOutputResult);
                // An exception gives a null array and the status from Exception, as in every
                // builder here.
                return null;
            }
            finally
            {
            }
            #endregion
        }

        #endregion

    }


}
