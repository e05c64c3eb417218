/*
 * Saves and reads service point records through Oracle stored procedures, turning each row of a
 * DataSet into a fixed, position-dependent OracleParameter array and handing it to a shared
 * database manager. The manipulation methods open one connection and begin one transaction, then
 * walk the first table's rows. Some variants repeat the walk once per business entity, writing
 * each entity into stringInfo[1] and putting the caller's value back in finally. For each row a
 * matching builder method returns the parameters and command text, and SaveData runs them; most
 * variants stop at the first status other than "SUCCESS" and commit only when the walk ends
 * cleanly, while one collects failures in an error table instead. Two read methods set the
 * manager's command and fetch a DataSet through a ref cursor. The manager and the last saved ID
 * live on the instance, so one instance should serve one call at a time.
 */
using System;
using System.Data;
using System.Configuration;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Every method here works through the same two helper objects created in the constructor. The
    /// database manager carries the open connection, the current command and the current parameter
    /// array between calls, so each method sets what it needs just before use. A second call
    /// started on the same instance mid-way would overwrite those values for the first.
    /// </summary>
    public class clsServicePoint
    {
        /// <summary>
        /// Connection and command holder used by every method. Manipulation methods open and
        /// dispose its connection and assign its OraclParameters property before each SaveData.
        /// Read methods set _stringCommand and _objCommandType before calling GetDataAdapter.
        /// </summary>
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Turns exceptions into the status string and output array that callers read. It also
        /// fills parameter slots in place: reference fields starting at index 20 and audit fields
        /// starting at index 38 in every builder.
        /// </summary>
        clsCommonFunction objCommonFunction;

        /// <summary>
        /// Holds the ID from the most recent SaveData overload that has an ID out parameter. It
        /// persists across calls on the same instance, and manipulation methods copy it into
        /// stringOutputResult[0] on success. Builders also assign it to p_id_1, but that parameter
        /// is Output only, so the procedure never reads this value.
        /// </summary>
        string stringPrimaryID = null;
        /// <summary>
        /// These three values form the input side of the InputOutput error parameters in every
        /// builder. No method here writes them, so they go out with the value they hold from
        /// construction, which is null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        //Constructor
        public clsServicePoint()
        {
            // Both helpers are created once per instance. Every method on this object therefore
            // reuses the same manager, including its connection and command state.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();

        }

        //Destructor
        ~clsServicePoint()
        {

        }

        //Data Insert/Edit/Delete function
        //PCL0302_ServicePointManipulationR1V1(-)
        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR1V1)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            string stringCommandText;
            int intI;
            try
            {
                // OpenConnection reports through stringStatus. Any value other than the exact
                // string "SUCCESS" is returned to the caller at once, before a transaction exists,
                // with stringOutputResult as the manager left it.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // One transaction covers every row's procedure call. Commit is reached only when
                // the loop finishes without a failure, and each early return below skips it.
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read. Rows whose dml_indicator is blank
                // are skipped with no database call; a DBNull value counts as blank because its
                // ToString is empty.
                for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder returns the parameter array and fills stringCommandText. The
                        // array must be placed on the manager before SaveData runs, because
                        // SaveData receives only the command text.
                        objODBManager.OraclParameters = PCL0302A0_service_point(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // SaveData overwrites the stringPrimaryID field for every row it saves.
                        // After the loop the field holds the ID of the last row saved; if no row
                        // was saved, it keeps the value from an earlier call on this instance, or
                        // null.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTran.Commit();
                // stringStatus here is the status of the last SaveData. If no row had an
                // indicator, it is still the "SUCCESS" left by OpenConnection, so an empty table
                // also commits and succeeds.
                if (stringStatus == "SUCCESS")
                {
                    // The output array is replaced by a new three-slot array whose slot 0 is the
                    // last saved ID. Slots 1 and 2 stay null, and whatever SaveData put in the old
                    // array is dropped.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                // This catch sees exceptions such as a missing dml_indicator column or a
                // stringInfo array too short for index 1. The helper sets stringStatus and
                // stringOutputResult, and the method returns null, so callers must read
                // stringStatus rather than rely on the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path: after Commit on success, and also
                // on early returns and exceptions.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        //PCL0302_ServicePointManipulationR1V1
        public OracleParameter[] PCL0302A0_service_point(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the positional parameter list for PCL0302A0.service_point from one row. Slot
            // numbers matter because slot 0 holds the return value and the helper calls fill fixed
            // ranges. Every text column goes through ToString, so a DBNull cell is sent as an
            // empty string, not as a database null.
            stringCommandText = "PCL0302A0.service_point";
            try
            {
                // The array has 71 slots. Slot 0 is the return value; slots 1 to 19 and 35 to 70
                // are set directly here. Slot 20 onward goes to ReferenceFieldInfo and slot 38
                // onward to AuditTrialInfo. Anything a helper writes at 35 or above, or at 44 or
                // above, is overwritten by the assignments that follow.
                OracleParameter[] objParameters = new OracleParameter[71];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1], not from the row. The multi-entity
                // manipulation methods rely on this: they rewrite stringInfo[1] before each call
                // so the same row goes out under different entities.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["remarks"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();
                objParameters[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["beserpt_id"].ToString();
                objParameters[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["beserpt_be_id"].ToString();
                objParameters[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["block"].ToString();
                objParameters[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["unit"].ToString();
                objParameters[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["street"].ToString();
                objParameters[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["postal_code"].ToString();
                objParameters[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["from_opening_time"].ToString();
                objParameters[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["to_opening_time"].ToString();
                objParameters[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["operation_during_lunch"].ToString();
                objParameters[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["lunch_time"].ToString();
                objParameters[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                if (objDataRow["stuffing_time"].ToString() != "")
                    objParameters[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                else
                    objParameters[15].Value = 0;
                objParameters[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                // Same blank-to-zero rule as the stuffing time. For example, an empty
                // unstuffing_time sends 0 and "10" sends 10.0.
                if (objDataRow["unstuffing_time"].ToString() != "")
                    objParameters[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                else
                    objParameters[16].Value = 0;
                objParameters[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["to_lunch_time"].ToString();
                objParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameters[18].Value = objDataRow["contact_person"].ToString();
                objParameters[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["address"].ToString();
                // ReferenceFieldInfo receives start index 20 and fills this same array in place.
                // If its status is not "SUCCESS", the builder returns null and passes the helper's
                // stringStatus and stringOutputResult straight back to the caller.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null as OracleParameter[];
                objParameters[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[35].Value = objDataRow["delmark"].ToString();
                objParameters[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is always "UNSEND" and g_data_source is always "APPLICATION",
                // whatever the row contains.
                objParameters[36].Value = "UNSEND";
                objParameters[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[37].Value = "APPLICATION";
                // AuditTrialInfo fills the audit slots from index 38. The other builders call
                // AuditTrialInfo1 here instead; that call is the only difference between this
                // builder and PCL0302A0_service_pointR2V1.
                objCommonFunction.AuditTrialInfo(38, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null as OracleParameter[];

                objParameters[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["becty_id"].ToString();
                objParameters[45] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["bectyl_id"].ToString();
                objParameters[46] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[46].Value = objDataRow["district"].ToString();
                objParameters[47] = new OracleParameter("p_no_of_berths", OracleDbType.Double);
                // no_of_berths, no_of_cranes, no_of_depth and distance_to_water all follow the
                // same rule: blank or DBNull becomes 0, and any other text must parse as a number
                // in the current culture.
                if (objDataRow["no_of_berths"].ToString() != "")
                    objParameters[47].Value = Convert.ToDouble(objDataRow["no_of_berths"].ToString());
                else
                    objParameters[47].Value = 0;
                objParameters[48] = new OracleParameter("p_no_of_cranes", OracleDbType.Double);
                if (objDataRow["no_of_cranes"].ToString() != "")
                    objParameters[48].Value = Convert.ToDouble(objDataRow["no_of_cranes"].ToString());
                else
                    objParameters[48].Value = 0;
                objParameters[49] = new OracleParameter("p_no_of_depth", OracleDbType.Double);
                if (objDataRow["no_of_depth"].ToString() != "")
                    objParameters[49].Value = Convert.ToDouble(objDataRow["no_of_depth"].ToString());
                else
                    objParameters[49].Value = 0;
                objParameters[50] = new OracleParameter("p_distance_to_water", OracleDbType.Double);
                if (objDataRow["distance_to_water"].ToString() != "")
                    objParameters[50].Value = Convert.ToDouble(objDataRow["distance_to_water"].ToString());
                else
                    objParameters[50].Value = 0;
                objParameters[51] = new OracleParameter("p_terminal_type", OracleDbType.Varchar2);
                objParameters[51].Value = objDataRow["terminal_type"].ToString();
                objParameters[52] = new OracleParameter("p_terminal_weather_type", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["terminal_weather_type"].ToString();
                objParameters[53] = new OracleParameter("p_available_equipments", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["available_equipments"].ToString();
                objParameters[54] = new OracleParameter("p_equipment_available", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["equipment_available"].ToString();
                objParameters[55] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["host_sys_id"].ToString();
                objParameters[56] = new OracleParameter("p_customs_type", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["customs_type"].ToString();
                objParameters[57] = new OracleParameter("p_customs_goods_place", OracleDbType.Varchar2);
                objParameters[57].Value = objDataRow["customs_goods_place"].ToString();
                objParameters[58] = new OracleParameter("p_vat_license_no", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["vat_license_no"].ToString();
                objParameters[59] = new OracleParameter("p_rail", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["rail"].ToString();
                objParameters[60] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["terminal_id"].ToString();
                objParameters[61] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["service_point_code"].ToString();

                // Slots 62 to 65 are fixed values except p_rowid, which is read from the row's
                // rowid column. p_update_id is always "Y" and p_commit is always "N".
                objParameters[62] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[62].Value = "COLLABORATION";
                objParameters[63] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[63].Value = "Y";
                objParameters[64] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[64].Value = objDataRow["rowid"].ToString();
                objParameters[65] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[65].Value = "N";
                // The three error parameters are InputOutput strings sized 100, 4000 and 4000. A
                // size is required for InputOutput strings so the driver has room for the text the
                // procedure writes back.
                objParameters[66] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[66].Direction = ParameterDirection.InputOutput; ;
                objParameters[66].Value = stringErrorCode;
                objParameters[67] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[67].Direction = ParameterDirection.InputOutput; ;
                objParameters[67].Value = stringErrorMsg;
                objParameters[68] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[68].Direction = ParameterDirection.InputOutput; ;
                objParameters[68].Value = stringErrorDetails;

                // p_dml_indicator is declared with size 1. The manipulation methods only ever test
                // this value against the single letters "I", "U" and "D".
                objParameters[69] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[69].Value = objDataRow["dml_indicator"].ToString();
                // p_id_1 is the Output slot, sized 950. Because its direction is Output, the value
                // assigned on the next line is not sent.
                objParameters[70] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[70].Direction = ParameterDirection.Output;
                objParameters[70].Value = stringPrimaryID;
                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value parameter is created last but placed at slot 0. Its position in
                // the array, not the order of creation, is what the manager receives.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // Success is declared only after every slot has been built. On this path
                // stringOutputResult is set to null.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        //PCL0302_ServicePointManipulationR1V1
        //PCL0302_ServicePointListsR1V1
        /// <summary>
        /// Data Manipulation(PCL0302A1_GetServicePointListsR1V1)
        /// </summary>
        /// <param name="stringExpression"></param> 
        /// <param name="stringOrderBy"></param> 
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="intRecordFrom"></param> 
        /// <param name="intRecordTo"></param> 
        /// <param name="intTotal"></param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public DataSet PCL0302A1_GetServicePointListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo,
                                                          out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches one page of service points. The record range, filter text and sort text go
            // to PCL0302A1.get_service_points_lists; the page comes back through a ref cursor as a
            // DataSet, and the total count comes back through p_count.
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            OracleParameter[] objParameters;
            try
            {
                // Unless the function ID in stringInfo[8] starts with "FCL0303" or stringInfo[0]
                // starts with "G8CLSR1V14", the filter is extended to exclude the TERMINAL and
                // WAREHOUSE point types. The clause is appended with no leading space, so the
                // incoming expression must be able to take "AND ..." directly: "1=1 " becomes "1=1
                // AND BESERPT_ID NOT IN(...)". A null expression becomes just the AND clause.
                // stringInfo needs at least nine entries.
                if (!(stringInfo[8].StartsWith("FCL0303") || stringInfo[0].StartsWith("G8CLSR1V14")))
                {
                    stringExpression += "AND BESERPT_ID NOT IN('TERMINAL','WAREHOUSE')";
                }

                // The command name and type are stored on the shared manager. GetDataAdapter then
                // uses them together with the parameter array passed to it.
                objODBManager._stringCommand = "PCL0302A1.get_service_points_lists";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight parameters in the order the procedure expects. Unlike the manipulation
                // builders, there is no return-value slot.
                objParameters = new OracleParameter[8];
                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record bounds are passed through as given; nothing here checks that
                // intRecordFrom is at most intRecordTo.
                objParameters[1].Value = intRecordFrom;
                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;
                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;
                objParameters[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objParameters[4].Value = stringOrderBy;
                objParameters[5] = new OracleParameter("p_count", OracleDbType.Int32);
                // p_count is Output, so the 0 assigned to it is not sent. The procedure's count is
                // read back after the fetch.
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[5].Value = intTotal;
                objParameters[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                // The ref cursor carries the result set that GetDataAdapter returns as a DataSet.
                // Size 500 is passed to the constructor along with the type.
                objParameters[6].Direction = ParameterDirection.Output;
                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput;
                objParameters[7].Value = stringErrorMsg;
                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);

                // If the fetch fails, the method returns null and intTotal stays 0.
                if (stringStatus != "SUCCESS") return null as DataSet;
                // The count is parsed from its string form. A returned "37" gives 37; a value that
                // cannot be parsed makes TryParse set intTotal to 0 instead of throwing.
                int.TryParse(objParameters[5].Value.ToString(), out intTotal);
                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null as DataSet;
            }
            finally
            {
                stringOrderBy = null;
                objParameters = null;
                // Clearing these locals in finally does not affect the caller: the returned
                // DataSet reference was taken before finally ran.
                objDataSet = null;
                objParameters = null;
            }
        }

        //PCL0302_ServicePointListsR1V1-2
        //PCL0302_ServicePointLastRecordR1V1
        public DataSet PCL0302A1_GetServicePointLastRecordR1V1(string stringID, string stringType, string[] stringInfo,
                                                          out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches service point data for one ID and type through
            // PCL0302A1.get_service_points_all. Unlike the list method, this one has a
            // return-value slot at 0 and the error parameters at 6 to 8.
            DataSet objDataSet = new DataSet();
            OracleParameter[] objParameters;
            try
            {
                objODBManager._stringCommand = "PCL0302A1.get_service_points_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Nine slots: 0 is the return value, 1 to 3 are the inputs, 4 is the cursor, 5 is
                // the module name and 6 to 8 are the error parameters. The three inputs are
                // declared with size 950.
                objParameters = new OracleParameter[9];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                // p_be_id is taken from stringInfo[1], the caller's current business entity, and
                // p_id and p_type come straight from the arguments.
                objParameters[1].Value = stringInfo[1];

                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Direction = ParameterDirection.Input;
                objParameters[2].Value = stringID;

                objParameters[3] = new OracleParameter("p_type", OracleDbType.Varchar2, 950);
                objParameters[3].Direction = ParameterDirection.Input;
                objParameters[3].Value = stringType;

                objParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                // Here the cursor is declared InputOutput, unlike the Output cursor in the list
                // method.
                objParameters[4].Direction = ParameterDirection.InputOutput;

                objParameters[5] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[5].Direction = ParameterDirection.Input;
                objParameters[5].Value = "COLLOBORATION";

                objParameters[6] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[6].Direction = ParameterDirection.InputOutput; ;
                // The error parameters repeat the builders' pattern: InputOutput strings sized
                // 100, 4000 and 4000, seeded from the class fields.
                objParameters[6].Value = stringErrorCode;
                objParameters[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[7].Direction = ParameterDirection.InputOutput; ;
                objParameters[7].Value = stringErrorMsg;
                objParameters[8] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[8].Direction = ParameterDirection.InputOutput; ;
                objParameters[8].Value = stringErrorDetails;


                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // As in the builders, the return value occupies slot 0 even though it is created
                // after the other slots.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                // The status from GetDataAdapter is passed back but not checked here, so the
                // DataSet is returned whatever the status is. Callers must inspect stringStatus
                // themselves.
                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // A null return together with the helper's status means an exception occurred, for
                // example a stringInfo array with fewer than two entries.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null as DataSet;
            }
            finally
            {

                objParameters = null;
                objDataSet = null;
                objParameters = null;
            }
        }

        //Data Insert/Edit/Delete function
        //PCL0302_ServicePointManipulationR2V1(-)
        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR2V1)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationR2V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringBusinessUnitsUnChecked, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            string stringCommandText;
            int intI;
            // The caller's business entity is saved so finally can put it back into stringInfo[1].
            // The loops overwrite that slot for each business unit, and the caller's array is
            // restored before the method returns.
            string stringBeId = "";
            string[] stringPmsgId = null;
            try
            {
                stringBeId = stringInfo[1];
                // One slot per row holds the ID saved for that row while stringInfo[1] is "PMSG".
                // The array is indexed by row position, which works because each unit's pass
                // visits the rows in the same order.
                stringPmsgId = new string[objDataSet.Tables[0].Rows.Count];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                // Each checked business unit gets a full pass over all rows inside the same
                // transaction. N units and R flagged rows give N×R procedure calls; for example, 3
                // units and 2 flagged rows make 6 calls.
                foreach (string stringCurrentBe in stringBusinessUnits)
                {
                    // Writing the unit into stringInfo[1] is how the builder learns which entity
                    // to send as p_be_id.
                    stringInfo[1] = stringCurrentBe;
                    for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intI];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // For a TERMINAL insert (the type is compared in upper case), the
                            // row's id is overwritten with the ID captured under PMSG for the same
                            // row, or with "" if none has been captured yet. With units
                            // ["PMSG","X"], the PMSG pass sends an empty id and records the
                            // returned ID; the X pass then sends that ID. The change is written
                            // into the caller's DataRow and stays there.
                            if (objDataRow["BESERPT_ID"].ToString().ToUpper() == "TERMINAL" && objDataRow["dml_indicator"].ToString() == "I")
                                objDataRow["id"] = stringPmsgId[intI] ?? "";

                            objODBManager.OraclParameters = PCL0302A0_service_pointR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                            // The ID is captured for every row saved under PMSG, not only
                            // terminals, but only TERMINAL inserts read it back. If PMSG comes
                            // after another unit in stringBusinessUnits, the earlier units receive
                            // an empty id.
                            if (stringInfo[1] == "PMSG") stringPmsgId[intI] = stringPrimaryID;
                        }
                    }

                }
                //insert or update ended, Checked To Un Selected Start
                if ((stringBusinessUnitsUnChecked != null && stringBusinessUnitsUnChecked.Length > 0))
                {
                    // Unchecked units get their own passes, in which each flagged row is sent as
                    // deleted for that unit. Any row whose indicator is not "D" is sent with
                    // delmark "Y" and its own indicator. A null or empty unchecked list skips this
                    // block.
                    foreach (string stringUnCheckedBe in stringBusinessUnitsUnChecked)
                    {
                        stringInfo[1] = stringUnCheckedBe;
                        for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                        {
                            objDataRow = objDataSet.Tables[0].Rows[intI];
                            if (objDataRow["dml_indicator"].ToString() != "")
                            {
                                // The original delmark is kept and put back right after the
                                // parameters are built, before the status check. The caller's row
                                // is therefore unchanged even when the builder fails, while the
                                // parameter array already holds the "Y".
                                object objDelMark = objDataRow["delmark"];
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = "Y";
                                objODBManager.OraclParameters = PCL0302A0_service_pointR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (objDataRow["dml_indicator"].ToString() != "D") objDataRow["delmark"] = objDelMark;
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // This SaveData overload has no ID out parameter. stringPrimaryID
                                // keeps the ID from the last checked-unit save, and that is the
                                // value that reaches stringOutputResult[0].
                                objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                            }
                        }
                    }
                }
                //Checked To Un Selected End 
                objOraclTran.Commit();
                // stringStatus here reflects the last SaveData run, from whichever block ran last;
                // if nothing was saved, it is still the OpenConnection status.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The helper receives stringInfo while stringInfo[1] still holds the unit being
                // processed, because the caller's value is restored only in finally.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // stringInfo[1] is restored after the connection is disposed, on every exit path
                // including early returns and exceptions.
                stringInfo[1] = stringBeId;
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        //PCL0302_ServicePointManipulationR2V1
        public OracleParameter[] PCL0302A0_service_pointR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same command and slot layout as PCL0302A0_service_point; the only difference is that
            // AuditTrialInfo1 fills the audit slots. The per-unit method, the config-driven
            // per-entity method and the error-collecting method all build their parameters here.
            stringCommandText = "PCL0302A0.service_point";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[71];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo[1] is whatever unit the calling loop last wrote, so repeated calls
                // for one row differ in p_be_id only, apart from any row values the caller changed
                // in between.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["remarks"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();
                objParameters[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["beserpt_id"].ToString();
                objParameters[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["beserpt_be_id"].ToString();
                objParameters[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["block"].ToString();
                objParameters[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["unit"].ToString();
                objParameters[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["street"].ToString();
                objParameters[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["postal_code"].ToString();
                objParameters[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["from_opening_time"].ToString();
                objParameters[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["to_opening_time"].ToString();
                objParameters[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["operation_during_lunch"].ToString();
                objParameters[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["lunch_time"].ToString();
                objParameters[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                // Blank-to-zero rule again. A stuffing_time cell holding DBNull sends 0, and
                // "1.25" sends 1.25 under a culture that uses '.' as the decimal separator.
                if (objDataRow["stuffing_time"].ToString() != "")
                    objParameters[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                else
                    objParameters[15].Value = 0;
                objParameters[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() != "")
                    objParameters[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                else
                    objParameters[16].Value = 0;
                objParameters[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["to_lunch_time"].ToString();
                objParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameters[18].Value = objDataRow["contact_person"].ToString();
                objParameters[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["address"].ToString();
                // Reference fields fill from slot 20. A failure here ends the build with null
                // before any later slot is set.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null as OracleParameter[];
                objParameters[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // p_delmark carries any temporary value the caller put in the row before this
                // call, such as "Y" for an unchecked unit or the "N" set for UNDELMARK.
                objParameters[35].Value = objDataRow["delmark"].ToString();
                objParameters[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[36].Value = "UNSEND";
                objParameters[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[37].Value = "APPLICATION";
                // AuditTrialInfo1 fills the audit slots from index 38. Its failure returns null
                // with the helper's status and output.
                objCommonFunction.AuditTrialInfo1(38, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null as OracleParameter[];

                objParameters[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["becty_id"].ToString();
                objParameters[45] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["bectyl_id"].ToString();
                objParameters[46] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[46].Value = objDataRow["district"].ToString();
                objParameters[47] = new OracleParameter("p_no_of_berths", OracleDbType.Double);
                // The four numeric location fields parse the same way. An unparsable value throws
                // inside the try and turns the whole build into a null return.
                if (objDataRow["no_of_berths"].ToString() != "")
                    objParameters[47].Value = Convert.ToDouble(objDataRow["no_of_berths"].ToString());
                else
                    objParameters[47].Value = 0;
                objParameters[48] = new OracleParameter("p_no_of_cranes", OracleDbType.Double);
                if (objDataRow["no_of_cranes"].ToString() != "")
                    objParameters[48].Value = Convert.ToDouble(objDataRow["no_of_cranes"].ToString());
                else
                    objParameters[48].Value = 0;
                objParameters[49] = new OracleParameter("p_no_of_depth", OracleDbType.Double);
                if (objDataRow["no_of_depth"].ToString() != "")
                    objParameters[49].Value = Convert.ToDouble(objDataRow["no_of_depth"].ToString());
                else
                    objParameters[49].Value = 0;
                objParameters[50] = new OracleParameter("p_distance_to_water", OracleDbType.Double);
                if (objDataRow["distance_to_water"].ToString() != "")
                    objParameters[50].Value = Convert.ToDouble(objDataRow["distance_to_water"].ToString());
                else
                    objParameters[50].Value = 0;
                objParameters[51] = new OracleParameter("p_terminal_type", OracleDbType.Varchar2);
                objParameters[51].Value = objDataRow["terminal_type"].ToString();
                objParameters[52] = new OracleParameter("p_terminal_weather_type", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["terminal_weather_type"].ToString();
                objParameters[53] = new OracleParameter("p_available_equipments", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["available_equipments"].ToString();
                objParameters[54] = new OracleParameter("p_equipment_available", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["equipment_available"].ToString();
                objParameters[55] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["host_sys_id"].ToString();
                objParameters[56] = new OracleParameter("p_customs_type", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["customs_type"].ToString();
                objParameters[57] = new OracleParameter("p_customs_goods_place", OracleDbType.Varchar2);
                objParameters[57].Value = objDataRow["customs_goods_place"].ToString();
                objParameters[58] = new OracleParameter("p_vat_license_no", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["vat_license_no"].ToString();
                objParameters[59] = new OracleParameter("p_rail", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["rail"].ToString();
                objParameters[60] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["terminal_id"].ToString();
                objParameters[61] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["service_point_code"].ToString();

                objParameters[62] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // Module name, update flag, rowid and commit flag occupy slots 62 to 65 in this
                // 71-slot layout, the same positions as in the other 71-slot builders.
                objParameters[62].Value = "COLLABORATION";
                objParameters[63] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[63].Value = "Y";
                objParameters[64] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[64].Value = objDataRow["rowid"].ToString();
                objParameters[65] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[65].Value = "N";
                objParameters[66] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[66].Direction = ParameterDirection.InputOutput; ;
                objParameters[66].Value = stringErrorCode;
                objParameters[67] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[67].Direction = ParameterDirection.InputOutput; ;
                objParameters[67].Value = stringErrorMsg;
                objParameters[68] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[68].Direction = ParameterDirection.InputOutput; ;
                objParameters[68].Value = stringErrorDetails;

                objParameters[69] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is read from the row. Callers that rewrite DML_INDICATOR before
                // calling, as the config-driven method does when it changes "U" to "I", change
                // what the procedure receives.
                objParameters[69].Value = objDataRow["dml_indicator"].ToString();
                objParameters[70] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[70].Direction = ParameterDirection.Output;
                objParameters[70].Value = stringPrimaryID;
                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is the return value here as in every builder, so the array order is fixed
                // no matter which helper ran.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                // A null return here makes the calling manipulation method return this status
                // before SaveData runs for the row.
                return null;
            }
            finally
            {

            }
        }

        //Data Insert/Edit/Delete function
        //PCL0302_ServicePointManipulationR3V1(-)
        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR3V1)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationR3V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            string stringCommandText;
            int intI;
            string stringBeId = "";
            try
            {
                // The caller's entity is saved for the restore in finally, since the loop below
                // overwrites stringInfo[1] with each unit.
                stringBeId = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                // Every row is sent for every unit with no dml_indicator check, because the
                // builder fixes p_dml_indicator to "I". Rows with a blank indicator are sent too.
                foreach (string stringCurrentBe in stringBusinessUnits)
                {
                    // The unit written here becomes p_be_id in the builder. Two units and three
                    // rows give six insert calls.
                    stringInfo[1] = stringCurrentBe;
                    for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intI];
                        objODBManager.OraclParameters = PCL0302A0_service_pointR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each save overwrites stringPrimaryID, so the output holds the ID from
                        // the last unit's last row.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }

                }
                objOraclTran.Commit();
                // With an empty table no SaveData runs, and the status is the "SUCCESS" from
                // OpenConnection.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // The restore runs after the connection is disposed and covers every exit, so a
                // failure part-way through does not leave the caller's stringInfo pointing at some
                // other unit.
                stringInfo[1] = stringBeId;
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        //PCL0302_ServicePointManipulationR3V1
        public OracleParameter[] PCL0302A0_service_pointR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Targets PSC0302A0.service_point instead of PCL0302A0.service_point. It uses the same
            // 71-slot layout as the R2V1 builder and AuditTrialInfo1 for the audit slots.
            stringCommandText = "PSC0302A0.service_point";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[71];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id again comes from stringInfo[1], which the per-unit loop in the R3V1
                // manipulation method sets before each call.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["remarks"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();
                objParameters[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["beserpt_id"].ToString();
                objParameters[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["beserpt_be_id"].ToString();
                objParameters[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["block"].ToString();
                objParameters[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["unit"].ToString();
                objParameters[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["street"].ToString();
                objParameters[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["postal_code"].ToString();
                objParameters[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["from_opening_time"].ToString();
                objParameters[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["to_opening_time"].ToString();
                objParameters[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["operation_during_lunch"].ToString();
                objParameters[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["lunch_time"].ToString();
                objParameters[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                // Blank stuffing_time sends 0; otherwise the text must parse under the current
                // culture, or the builder returns null through its catch.
                if (objDataRow["stuffing_time"].ToString() != "")
                    objParameters[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                else
                    objParameters[15].Value = 0;
                objParameters[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() != "")
                    objParameters[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                else
                    objParameters[16].Value = 0;
                objParameters[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["to_lunch_time"].ToString();
                objParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameters[18].Value = objDataRow["contact_person"].ToString();
                objParameters[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["address"].ToString();
                // Reference fields fill from index 20, in place in this array.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null as OracleParameter[];
                objParameters[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[35].Value = objDataRow["delmark"].ToString();
                objParameters[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[36].Value = "UNSEND";
                objParameters[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[37].Value = "APPLICATION";
                // Audit fields fill from index 38 with AuditTrialInfo1, as in the R2V1 builder.
                objCommonFunction.AuditTrialInfo1(38, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null as OracleParameter[];

                objParameters[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["becty_id"].ToString();
                objParameters[45] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["bectyl_id"].ToString();
                objParameters[46] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[46].Value = objDataRow["district"].ToString();
                objParameters[47] = new OracleParameter("p_no_of_berths", OracleDbType.Double);
                // The berth, crane, depth and distance values use the same blank-to-zero parsing.
                if (objDataRow["no_of_berths"].ToString() != "")
                    objParameters[47].Value = Convert.ToDouble(objDataRow["no_of_berths"].ToString());
                else
                    objParameters[47].Value = 0;
                objParameters[48] = new OracleParameter("p_no_of_cranes", OracleDbType.Double);
                if (objDataRow["no_of_cranes"].ToString() != "")
                    objParameters[48].Value = Convert.ToDouble(objDataRow["no_of_cranes"].ToString());
                else
                    objParameters[48].Value = 0;
                objParameters[49] = new OracleParameter("p_no_of_depth", OracleDbType.Double);
                if (objDataRow["no_of_depth"].ToString() != "")
                    objParameters[49].Value = Convert.ToDouble(objDataRow["no_of_depth"].ToString());
                else
                    objParameters[49].Value = 0;
                objParameters[50] = new OracleParameter("p_distance_to_water", OracleDbType.Double);
                if (objDataRow["distance_to_water"].ToString() != "")
                    objParameters[50].Value = Convert.ToDouble(objDataRow["distance_to_water"].ToString());
                else
                    objParameters[50].Value = 0;
                objParameters[51] = new OracleParameter("p_terminal_type", OracleDbType.Varchar2);
                objParameters[51].Value = objDataRow["terminal_type"].ToString();
                objParameters[52] = new OracleParameter("p_terminal_weather_type", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["terminal_weather_type"].ToString();
                objParameters[53] = new OracleParameter("p_available_equipments", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["available_equipments"].ToString();
                objParameters[54] = new OracleParameter("p_equipment_available", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["equipment_available"].ToString();
                objParameters[55] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["host_sys_id"].ToString();
                objParameters[56] = new OracleParameter("p_customs_type", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["customs_type"].ToString();
                objParameters[57] = new OracleParameter("p_customs_goods_place", OracleDbType.Varchar2);
                objParameters[57].Value = objDataRow["customs_goods_place"].ToString();
                objParameters[58] = new OracleParameter("p_vat_license_no", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["vat_license_no"].ToString();
                objParameters[59] = new OracleParameter("p_rail", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["rail"].ToString();
                objParameters[60] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["terminal_id"].ToString();
                objParameters[61] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["service_point_code"].ToString();

                objParameters[62] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[62].Value = "COLLABORATION";
                objParameters[63] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[63].Value = "Y";
                objParameters[64] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is still taken from the row even though the indicator below is fixed to
                // insert.
                objParameters[64].Value = objDataRow["rowid"].ToString();
                objParameters[65] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[65].Value = "N";
                objParameters[66] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[66].Direction = ParameterDirection.InputOutput; ;
                objParameters[66].Value = stringErrorCode;
                objParameters[67] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[67].Direction = ParameterDirection.InputOutput; ;
                objParameters[67].Value = stringErrorMsg;
                objParameters[68] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[68].Direction = ParameterDirection.InputOutput; ;
                objParameters[68].Value = stringErrorDetails;

                objParameters[69] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is always "I", whatever the row holds, so every row built here is
                // sent as an insert. The row's own dml_indicator column is not read by this
                // builder at all.
                objParameters[69].Value = "I";
                objParameters[70] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[70].Direction = ParameterDirection.Output;
                objParameters[70].Value = stringPrimaryID;
                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // The return-value slot goes at index 0, matching the other builders.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR1V6)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationR1V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            // The caller's business entity. It is used for the final pass over each row and
            // restored to stringInfo[1] in finally.
            string strBEID = string.Empty;
            string strBeIdKey = string.Empty;
            string stringCheckedBe = string.Empty;
            string stringStatusKey = string.Empty;
            string strDelmark = string.Empty;
            string stringCommandText;
            int intI, intJ;
            // The default of 5 is replaced at once by the NoOfBE setting. A missing setting throws
            // on ToString, and a non-numeric value or one outside the Int16 range throws in
            // Convert.ToInt16; each case ends in the catch before any connection is opened.
            short BEcount = 5;
            // blnFoundFlag is set to true and never changed, so only the length of stringCheckedBe
            // decides whether a pass runs.
            bool blnFoundFlag = true;
            try
            {
                BEcount = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                strBEID = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();

                // For every row, intJ runs from 1 to NoOfBE + 1. Passes 1 to NoOfBE handle the
                // configured entities, and the final pass handles the caller's own entity. With
                // NoOfBE = 2, each row gets three passes.
                for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];

                    for (intJ = 1; intJ <= BEcount + 1; intJ++)
                    {
                        // The indicator and delmark are re-read at the start of every pass. Each
                        // pass therefore starts from the row's values as they stood after the
                        // previous save restored them.
                        stringStatusKey = objDataRow["DML_INDICATOR"].ToString();
                        strDelmark = objDataRow["DELMARK"].ToString();

                        if (intJ != (BEcount + 1))
                        {
                            // Each setting BE_ID1, BE_ID2 and so on supplies one value that is
                            // used twice: as the name of a row column whose content says what to
                            // do for that entity, and as the entity ID written into stringInfo[1].
                            // A missing setting throws NullReferenceException and a missing column
                            // throws ArgumentException; both end in the catch.
                            strBeIdKey = ConfigurationManager.AppSettings["BE_ID" + intJ.ToString()].ToString();
                            stringCheckedBe = objDataRow[strBeIdKey].ToString();
                        }
                        // On the final pass, stringCheckedBe is forced to "NORMAL" and
                        // stringInfo[1] is set back to the caller's entity, so the row is always
                        // considered there.
                        if (intJ != (BEcount + 1))
                        {
                            stringInfo[1] = strBeIdKey;
                        }
                        else
                        {
                            stringInfo[1] = strBEID;
                            stringCheckedBe = "NORMAL";
                        }
                        // A blank entity column (empty or DBNull) skips that entity. Otherwise the
                        // column value adjusts the row before saving: "DELMARK" sends delmark "Y",
                        // "UNDELMARK" sends "N", and "I" turns an update into an insert for that
                        // entity. Any other non-blank value, including "NORMAL", sends the row
                        // unchanged.
                        if (blnFoundFlag && stringCheckedBe.Length > 0)
                        {
                            // Example with NoOfBE = 1, BE_ID1 = "A", a row where column A holds
                            // "I" and DML_INDICATOR is "U". Pass 1 sends an insert under entity A;
                            // the row is restored to "U". Pass 2 sends the original update under
                            // the caller's entity.
                            if (stringCheckedBe == "DELMARK") objDataRow["DELMARK"] = "Y";
                            else if (stringCheckedBe == "UNDELMARK") objDataRow["DELMARK"] = "N";
                            else if (stringCheckedBe == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                objDataRow["DML_INDICATOR"] = "I";

                            // A row with a blank indicator is never saved in any pass, even when
                            // an entity column asks for DELMARK. DataRow lookups by name fall back
                            // to a case-insensitive match, so "DML_INDICATOR" here and
                            // "dml_indicator" in the builder find the same column when only one
                            // column differs by case.
                            if (objDataRow["DML_INDICATOR"].ToString() != "")
                            {
                                // Uses the R2V1 builder, so the call goes to
                                // PCL0302A0.service_point with AuditTrialInfo1 audit fields and
                                // the row's current indicator.
                                objODBManager.OraclParameters = PCL0302A0_service_pointR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                if (stringStatus != "SUCCESS") return stringStatus;
                                // After each successful save, the row's indicator and delmark are
                                // put back so the next pass starts from the caller's values. On a
                                // failure the method returns first, and the row keeps the changed
                                // values.
                                objDataRow["DML_INDICATOR"] = stringStatusKey;
                                objDataRow["DELMARK"] = strDelmark;
                                strDelmark = ""; stringStatusKey = "";

                            }
                        }
                    }
                }
                objOraclTran.Commit();
                // The final status is that of the last save. stringPrimaryID holds the ID from the
                // last pass of the last row that was saved.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // The caller's entity is written back on every exit, so exceptions raised part-way
                // through the entity passes still leave stringInfo[1] as it was on entry.
                stringInfo[1] = strBEID;
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR2V6)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationR2V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            string stringCommandText;
            int intI;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                // Sends every row with a non-blank DML_INDICATOR through the PSC0302A0 builder,
                // which sends each one as an insert for the caller's business entity. This method
                // does not modify stringInfo.
                for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The R3V1 builder ignores the row's indicator and always sends "I"; the
                        // check above only decides which rows are sent.
                        objODBManager.OraclParameters = PCL0302A0_service_pointR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // A failure returns at once, before Commit, leaving any rows saved earlier
                        // in this call uncommitted here.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTran.Commit();
                // On success, slot 0 of the new output array holds the ID from the last row sent.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }

        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationR3V6)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public DataSet PCL0302_ServicePointManipulationR3V6(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow objDataRow;
            string strBEID = string.Empty;
            string strBeIdKey = string.Empty;
            string stringCheckedBe = string.Empty;
            string stringStatusKey = string.Empty;
            string strDelmark = string.Empty;
            string stringCommandText;
            int intI, intJ;
            short BEcount = 5;
            DataSet dsError = null;
            DataTable dtbBEERROR = null;
            DataColumn colBe = null;
            DataColumn colID = null;
            DataColumn colERR = null;
            DataRow dtrBeError = null;
            bool blnFoundFlag = true;
            try
            {


                // An ERRORS table with untyped columns BE_ID, ID and ERROR_MSG collects one row
                // for each failed builder or SaveData call. Its row count later decides whether
                // the transaction is committed.
                colBe = new DataColumn();
                colBe.ColumnName = "BE_ID";
                colID = new DataColumn();
                colID.ColumnName = "ID";
                colERR = new DataColumn();
                colERR.ColumnName = "ERROR_MSG";

                dtbBEERROR = new DataTable();
                dtbBEERROR.TableName = "ERRORS";
                dtbBEERROR.Namespace = "ERRORS";

                dtbBEERROR.Columns.Add(colBe);
                dtbBEERROR.Columns.Add(colID);
                dtbBEERROR.Columns.Add(colERR);

                // Reading NoOfBE throws on a missing or invalid setting, which ends in the catch
                // with a null result before any connection opens.
                BEcount = Convert.ToInt16(ConfigurationManager.AppSettings["NoOfBE"].ToString());
                strBEID = stringInfo[1];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failed connection returns null rather than a status string; stringStatus and
                // stringOutputResult still carry the reason.
                if (stringStatus != "SUCCESS") return null as DataSet;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();


                // Each row gets exactly one pass, using the caller's entity.
                for (intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];

                    stringStatusKey = objDataRow["DML_INDICATOR"].ToString();
                    strDelmark = objDataRow["DELMARK"].ToString();

                    stringInfo[1] = strBEID;
                    // stringCheckedBe is always "NORMAL" here, so the DELMARK, UNDELMARK and "I"
                    // branches below never change the row. Every row with a non-blank indicator is
                    // sent as it stands.
                    stringCheckedBe = "NORMAL";
                    if (blnFoundFlag && stringCheckedBe.Length > 0)
                    {
                        if (stringCheckedBe == "DELMARK") objDataRow["DELMARK"] = "Y";
                        else if (stringCheckedBe == "UNDELMARK") objDataRow["DELMARK"] = "N";
                        else if (stringCheckedBe == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";

                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            objODBManager.OraclParameters = PCL0302A0_service_pointR2V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            // A builder failure adds an error row with the current entity and the
                            // row's ID. The message is stringOutputResult[1] when the output has
                            // more than two entries, and empty otherwise. The loop does not stop,
                            // and SaveData below still runs for this row.
                            if (stringStatus != "SUCCESS")
                            {
                                dtrBeError = dtbBEERROR.NewRow();
                                dtrBeError["BE_ID"] = stringInfo[1];
                                dtrBeError["ID"] = objDataRow["ID"].ToString();
                                dtrBeError["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                dtbBEERROR.Rows.Add(dtrBeError);
                            }
                            // SaveData failures are recorded the same way, and processing
                            // continues with the next row. One call can therefore report several
                            // failures: two bad rows out of five give two ERRORS rows and no
                            // commit.
                            objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                dtrBeError = dtbBEERROR.NewRow();
                                dtrBeError["BE_ID"] = stringInfo[1];
                                dtrBeError["ID"] = objDataRow["ID"].ToString();
                                dtrBeError["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                dtbBEERROR.Rows.Add(dtrBeError);
                            }
                            // The indicator and delmark are restored after every flagged row,
                            // failed or not, since no early return happens inside this loop.
                            objDataRow["DML_INDICATOR"] = stringStatusKey;
                            objDataRow["DELMARK"] = strDelmark;
                            strDelmark = ""; stringStatusKey = "";

                        }
                    }
                }
                dsError = new DataSet();
                dsError.Tables.Add(dtbBEERROR);
                // Commit happens only when ERRORS is empty. Otherwise the method returns without
                // committing, and the caller sees each failure in the returned DataSet, whose one
                // table is named ERRORS.
                if (dsError != null && dsError.Tables.Count > 0 && dsError.Tables[0].Rows.Count == 0)
                    objOraclTran.Commit();
                // stringStatus is the status of the last SaveData only. An earlier failure
                // followed by a final success still fills stringOutputResult with the last saved
                // ID.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                // The caller reads success as an ERRORS table with no rows. A null return means
                // the connection failed or an exception occurred.
                return dsError;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = strBEID;
                objOraclTran = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
                // Setting dsError and dtbBEERROR to null in finally does not change what the
                // caller gets: the returned reference was taken before finally ran.
                dsError = null;
                colBe = null;
                colERR = null;
                colID = null;
                dtbBEERROR = null;
                dtrBeError = null;
            }
        }

        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationCMR1V1)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PCL0302_ServicePointManipulationCMR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            // The five-element array is replaced by the Select result below, so its size does not
            // limit how many rows are processed.
            DataRow[] dSetRow = new DataRow[5];
            string stringCommandText;
            int intI;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraclTran = objODBManager.objOraclConnection.BeginTransaction();

                // Select with an empty filter returns all current rows, which excludes rows marked
                // Deleted by default, ordered by DML_INDICATOR ascending. String values sort
                // blanks first, then "D", "I" and "U", so deletes go before inserts and inserts
                // before updates. The blank rows at the front are skipped.
                dSetRow = objDataSet.Tables[0].Select(String.Empty, "DML_INDICATOR ASC");
                for (intI = 0; intI < dSetRow.Length; intI++)
                {
                    DataRow objDataRow = dSetRow[intI];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The CMR1V1 builder adds sync_status to the parameter list. Its failure
                        // ends the walk before SaveData runs for the row.
                        objODBManager.OraclParameters = PCL0302A0_service_pointCMR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each save overwrites stringPrimaryID. Because of the sort, the ID
                        // reported at the end belongs to the last row in indicator order, not in
                        // table order.
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTran.Commit();
                // With no flagged rows, no save runs and the OpenConnection "SUCCESS" is returned
                // along with the previous stringPrimaryID.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraclTran = null;
                stringCommandText = null;
                intI = 0;
            }
        }


        /// <summary>
        /// Data Manipulation(PCL0302_ServicePointManipulationCMR1V1)
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringCommandText"></param>
        /// <returns></returns>
        public OracleParameter[] PCL0302A0_service_pointCMR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Same procedure as the R2V1 builder, but with 72 slots. Slot 62 carries p_sync_status
            // from the row, which moves the module, update, rowid, commit, error, indicator and ID
            // parameters up one slot each, ending with p_id_1 at 71.
            stringCommandText = "PCL0302A0.service_point";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[72];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id is the caller's entity; the CMR1V1 manipulation method does not change
                // stringInfo[1].
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["remarks"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();
                objParameters[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["beserpt_id"].ToString();
                objParameters[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["beserpt_be_id"].ToString();
                objParameters[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["block"].ToString();
                objParameters[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["unit"].ToString();
                objParameters[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["street"].ToString();
                objParameters[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["postal_code"].ToString();
                objParameters[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["from_opening_time"].ToString();
                objParameters[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["to_opening_time"].ToString();
                objParameters[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["operation_during_lunch"].ToString();
                objParameters[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["lunch_time"].ToString();
                objParameters[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                // A blank stuffing_time sends 0; otherwise the value is parsed under the current
                // culture, and a bad value makes the builder return null through its catch.
                if (objDataRow["stuffing_time"].ToString() != "")
                    objParameters[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                else
                    objParameters[15].Value = 0;
                objParameters[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() != "")
                    objParameters[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                else
                    objParameters[16].Value = 0;
                objParameters[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["to_lunch_time"].ToString();
                objParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameters[18].Value = objDataRow["contact_person"].ToString();
                objParameters[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["address"].ToString();
                // Reference fields start at index 20, as in the 71-slot builders, so the shift
                // only affects slots after 61.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null as OracleParameter[];
                objParameters[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[35].Value = objDataRow["delmark"].ToString();
                objParameters[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[36].Value = "UNSEND";
                objParameters[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[37].Value = "APPLICATION";
                // AuditTrialInfo1 fills from index 38; the extra slot lies above this range and
                // does not move it.
                objCommonFunction.AuditTrialInfo1(38, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null as OracleParameter[];

                objParameters[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["becty_id"].ToString();
                objParameters[45] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["bectyl_id"].ToString();
                objParameters[46] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[46].Value = objDataRow["district"].ToString();
                objParameters[47] = new OracleParameter("p_no_of_berths", OracleDbType.Double);
                // The four location numbers use the same blank-to-zero parsing.
                if (objDataRow["no_of_berths"].ToString() != "")
                    objParameters[47].Value = Convert.ToDouble(objDataRow["no_of_berths"].ToString());
                else
                    objParameters[47].Value = 0;
                objParameters[48] = new OracleParameter("p_no_of_cranes", OracleDbType.Double);
                if (objDataRow["no_of_cranes"].ToString() != "")
                    objParameters[48].Value = Convert.ToDouble(objDataRow["no_of_cranes"].ToString());
                else
                    objParameters[48].Value = 0;
                objParameters[49] = new OracleParameter("p_no_of_depth", OracleDbType.Double);
                if (objDataRow["no_of_depth"].ToString() != "")
                    objParameters[49].Value = Convert.ToDouble(objDataRow["no_of_depth"].ToString());
                else
                    objParameters[49].Value = 0;
                objParameters[50] = new OracleParameter("p_distance_to_water", OracleDbType.Double);
                if (objDataRow["distance_to_water"].ToString() != "")
                    objParameters[50].Value = Convert.ToDouble(objDataRow["distance_to_water"].ToString());
                else
                    objParameters[50].Value = 0;
                objParameters[51] = new OracleParameter("p_terminal_type", OracleDbType.Varchar2);
                objParameters[51].Value = objDataRow["terminal_type"].ToString();
                objParameters[52] = new OracleParameter("p_terminal_weather_type", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["terminal_weather_type"].ToString();
                objParameters[53] = new OracleParameter("p_available_equipments", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["available_equipments"].ToString();
                objParameters[54] = new OracleParameter("p_equipment_available", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["equipment_available"].ToString();
                objParameters[55] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["host_sys_id"].ToString();
                objParameters[56] = new OracleParameter("p_customs_type", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["customs_type"].ToString();
                objParameters[57] = new OracleParameter("p_customs_goods_place", OracleDbType.Varchar2);
                objParameters[57].Value = objDataRow["customs_goods_place"].ToString();
                objParameters[58] = new OracleParameter("p_vat_license_no", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["vat_license_no"].ToString();
                objParameters[59] = new OracleParameter("p_rail", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["rail"].ToString();
                objParameters[60] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["terminal_id"].ToString();
                objParameters[61] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["service_point_code"].ToString();
                objParameters[62] = new OracleParameter("p_sync_status", OracleDbType.Varchar2);
                // sync_status must exist as a column in the row. If it is absent, the lookup
                // throws and the builder returns null through the catch.
                objParameters[62].Value = objDataRow["sync_status"].ToString();

                objParameters[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[63].Value = "COLLABORATION";
                objParameters[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[64].Value = "Y";
                objParameters[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameters[65].Value = objDataRow["rowid"].ToString();
                objParameters[66] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[66].Value = "N";
                objParameters[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[67].Direction = ParameterDirection.InputOutput; ;
                objParameters[67].Value = stringErrorCode;
                objParameters[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[68].Direction = ParameterDirection.InputOutput; ;
                objParameters[68].Value = stringErrorMsg;
                objParameters[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[69].Direction = ParameterDirection.InputOutput; ;
                objParameters[69].Value = stringErrorDetails;
                objParameters[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is taken from the row, so the sort order used by the caller
                // matches the operation the procedure receives.
                objParameters[70].Value = objDataRow["dml_indicator"].ToString();
                objParameters[71] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[71].Direction = ParameterDirection.Output;
                // p_id_1 sits at 71 in this layout; its assigned value is not sent because the
                // direction is Output.
                objParameters[71].Value = stringPrimaryID;
                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 stays the return value here, as in the 71-slot builders.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Data Manipulation(PSC0302_ServicePointManipulationCM_BUR1V1)
        /// </summary>
        /// <param name="objDataSet"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <returns></returns>
        public string PSC0302_ServicePointManipulationCM_BUR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTran;
            DataRow[] dSetRow = new DataRow[5];
            string stringCommandText;
            int intI;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // BeginTransaction is wrapped separately, so a connection that opened but cannot
                // start a transaction returns the helper's status with stringOutputResult[1]
                // replaced by a fixed message. The assignment to index 1 needs the helper to have
                // left an array with at least two entries.
                try
                {
                    objOraclTran = objODBManager.objOraclConnection.BeginTransaction();
                }
                catch (Exception objException)
                {
                    objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                    stringOutputResult[1] = " DB Connection Not Configured.";
                    return stringStatus;
                }

                // Rows are ordered by indicator as in the CMR1V1 method, so deletes run before
                // inserts and inserts before updates; rows with a blank indicator come first and
                // are skipped.
                dSetRow = objDataSet.Tables[0].Select(String.Empty, "DML_INDICATOR ASC");
                for (intI = 0; intI < dSetRow.Length; intI++)
                {
                    DataRow objDataRow = dSetRow[intI];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder sends every row to PSC0302A0.service_point as an insert,
                        // whatever the indicator; the indicator only decides order and whether the
                        // row is sent at all.
                        objODBManager.OraclParameters = PSC0302A0_service_pointCM_BUR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // This SaveData overload has no ID out parameter, so stringPrimaryID is
                        // not changed and no output array is built here. stringOutputResult is
                        // whatever the last SaveData returned.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTran.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every path, including the early return after a
                // failed BeginTransaction.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTran = null;
                stringCommandText = null;
                intI = 0;
            }
        }


        /// <summary>
        /// Data Manipulation(PSC0302_ServicePointManipulationCM_BUR1V1)
        /// </summary>
        /// <param name="objDataRow"></param>
        /// <param name="stringInfo"> set info[1] = business_entity ,info[2] = LocationID, info[8] = FunctionID </param> 
        /// <param name="stringOutputResult"> output[1] ID[Trar-ID] or all Error Messages , output[2] Common Status Info, output[3] DateTime  </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringCommandText"></param>
        /// <returns></returns>
        public OracleParameter[] PSC0302A0_service_pointCM_BUR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Targets PSC0302A0.service_point with the 71-slot layout and a fixed "I" indicator,
            // the same content as PCL0302A0_service_pointR3V1. It is used by the sorted,
            // business-unit manipulation method above.
            stringCommandText = "PSC0302A0.service_point";
            try
            {
                OracleParameter[] objParameters = new OracleParameter[71];
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // p_be_id comes from stringInfo[1] unchanged, since the calling method does not
                // loop over entities.
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["remarks"].ToString();
                objParameters[4] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[4].Value = objDataRow["description"].ToString();
                objParameters[5] = new OracleParameter("p_beserpt_id", OracleDbType.Varchar2);
                objParameters[5].Value = objDataRow["beserpt_id"].ToString();
                objParameters[6] = new OracleParameter("p_beserpt_be_id", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["beserpt_be_id"].ToString();
                objParameters[7] = new OracleParameter("p_block", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["block"].ToString();
                objParameters[8] = new OracleParameter("p_unit", OracleDbType.Varchar2);
                objParameters[8].Value = objDataRow["unit"].ToString();
                objParameters[9] = new OracleParameter("p_street", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["street"].ToString();
                objParameters[10] = new OracleParameter("p_postal_code", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["postal_code"].ToString();
                objParameters[11] = new OracleParameter("p_from_opening_time", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["from_opening_time"].ToString();
                objParameters[12] = new OracleParameter("p_to_opening_time", OracleDbType.Varchar2);
                objParameters[12].Value = objDataRow["to_opening_time"].ToString();
                objParameters[13] = new OracleParameter("p_operation_during_lunch", OracleDbType.Varchar2);
                objParameters[13].Value = objDataRow["operation_during_lunch"].ToString();
                objParameters[14] = new OracleParameter("p_lunch_time", OracleDbType.Varchar2);
                objParameters[14].Value = objDataRow["lunch_time"].ToString();
                objParameters[15] = new OracleParameter("p_stuffing_time", OracleDbType.Double);
                // Blank stuffing_time sends 0, and any other text must parse as a number in the
                // current culture.
                if (objDataRow["stuffing_time"].ToString() != "")
                    objParameters[15].Value = Convert.ToDouble(objDataRow["stuffing_time"].ToString());
                else
                    objParameters[15].Value = 0;
                objParameters[16] = new OracleParameter("p_unstuffing_time", OracleDbType.Double);
                if (objDataRow["unstuffing_time"].ToString() != "")
                    objParameters[16].Value = Convert.ToDouble(objDataRow["unstuffing_time"].ToString());
                else
                    objParameters[16].Value = 0;
                objParameters[17] = new OracleParameter("p_to_lunch_time", OracleDbType.Varchar2);
                objParameters[17].Value = objDataRow["to_lunch_time"].ToString();
                objParameters[18] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objParameters[18].Value = objDataRow["contact_person"].ToString();
                objParameters[19] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objParameters[19].Value = objDataRow["address"].ToString();
                // Reference fields fill from index 20; a non-success status returns null before
                // the later slots are set.
                objCommonFunction.ReferenceFieldInfo(20, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null as OracleParameter[];
                objParameters[35] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[35].Value = objDataRow["delmark"].ToString();
                objParameters[36] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[36].Value = "UNSEND";
                objParameters[37] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameters[37].Value = "APPLICATION";
                // Audit fields fill from index 38 with AuditTrialInfo1.
                objCommonFunction.AuditTrialInfo1(38, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null as OracleParameter[];

                objParameters[44] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objParameters[44].Value = objDataRow["becty_id"].ToString();
                objParameters[45] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objParameters[45].Value = objDataRow["bectyl_id"].ToString();
                objParameters[46] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objParameters[46].Value = objDataRow["district"].ToString();
                objParameters[47] = new OracleParameter("p_no_of_berths", OracleDbType.Double);
                // Berths, cranes, depth and distance follow the same blank-to-zero rule; for
                // example, "3" for no_of_cranes sends 3.0.
                if (objDataRow["no_of_berths"].ToString() != "")
                    objParameters[47].Value = Convert.ToDouble(objDataRow["no_of_berths"].ToString());
                else
                    objParameters[47].Value = 0;
                objParameters[48] = new OracleParameter("p_no_of_cranes", OracleDbType.Double);
                if (objDataRow["no_of_cranes"].ToString() != "")
                    objParameters[48].Value = Convert.ToDouble(objDataRow["no_of_cranes"].ToString());
                else
                    objParameters[48].Value = 0;
                objParameters[49] = new OracleParameter("p_no_of_depth", OracleDbType.Double);
                if (objDataRow["no_of_depth"].ToString() != "")
                    objParameters[49].Value = Convert.ToDouble(objDataRow["no_of_depth"].ToString());
                else
                    objParameters[49].Value = 0;
                objParameters[50] = new OracleParameter("p_distance_to_water", OracleDbType.Double);
                if (objDataRow["distance_to_water"].ToString() != "")
                    objParameters[50].Value = Convert.ToDouble(objDataRow["distance_to_water"].ToString());
                else
                    objParameters[50].Value = 0;
                objParameters[51] = new OracleParameter("p_terminal_type", OracleDbType.Varchar2);
                objParameters[51].Value = objDataRow["terminal_type"].ToString();
                objParameters[52] = new OracleParameter("p_terminal_weather_type", OracleDbType.Varchar2);
                objParameters[52].Value = objDataRow["terminal_weather_type"].ToString();
                objParameters[53] = new OracleParameter("p_available_equipments", OracleDbType.Varchar2);
                objParameters[53].Value = objDataRow["available_equipments"].ToString();
                objParameters[54] = new OracleParameter("p_equipment_available", OracleDbType.Varchar2);
                objParameters[54].Value = objDataRow["equipment_available"].ToString();
                objParameters[55] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objParameters[55].Value = objDataRow["host_sys_id"].ToString();
                objParameters[56] = new OracleParameter("p_customs_type", OracleDbType.Varchar2);
                objParameters[56].Value = objDataRow["customs_type"].ToString();
                objParameters[57] = new OracleParameter("p_customs_goods_place", OracleDbType.Varchar2);
                objParameters[57].Value = objDataRow["customs_goods_place"].ToString();
                objParameters[58] = new OracleParameter("p_vat_license_no", OracleDbType.Varchar2);
                objParameters[58].Value = objDataRow["vat_license_no"].ToString();
                objParameters[59] = new OracleParameter("p_rail", OracleDbType.Varchar2);
                objParameters[59].Value = objDataRow["rail"].ToString();
                objParameters[60] = new OracleParameter("p_terminal_id", OracleDbType.Varchar2);
                objParameters[60].Value = objDataRow["terminal_id"].ToString();
                objParameters[61] = new OracleParameter("p_service_point_code", OracleDbType.Varchar2);
                objParameters[61].Value = objDataRow["service_point_code"].ToString();

                objParameters[62] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[62].Value = "COLLABORATION";
                objParameters[63] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[63].Value = "Y";
                objParameters[64] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // p_rowid is read from the row even though every call is sent as an insert.
                objParameters[64].Value = objDataRow["rowid"].ToString();
                objParameters[65] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[65].Value = "N";
                objParameters[66] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[66].Direction = ParameterDirection.InputOutput; ;
                objParameters[66].Value = stringErrorCode;
                objParameters[67] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[67].Direction = ParameterDirection.InputOutput; ;
                objParameters[67].Value = stringErrorMsg;
                objParameters[68] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[68].Direction = ParameterDirection.InputOutput; ;
                objParameters[68].Value = stringErrorDetails;

                objParameters[69] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The indicator is fixed to "I", so the row's DML_INDICATOR only affects the
                // caller's ordering and filtering, not what the procedure receives.
                objParameters[69].Value = "I";
                objParameters[70] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objParameters[70].Direction = ParameterDirection.Output;
                objParameters[70].Value = stringPrimaryID;
                //Return Value Of The Second PLSQL Procedure
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Slot 0 is the return value, matching the layout the manager receives from every
                // 71-slot builder.
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objParameters;
            }
            catch (Exception objException)
            {
                // A null return sends this status back through the calling method, which stops
                // before SaveData and before Commit.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {

            }
        }
    }
}
