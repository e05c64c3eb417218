/*
 * Writes and reads location-type records for a business entity through Oracle stored code. The
 * save methods open a connection on the shared database manager and begin a transaction. For each
 * row they build a 37-slot parameter array with PCL0703A0_location_types or its R3V1 variant, hand
 * it over through the manager's OraclParameters property, and call SaveData, committing only after
 * every row has gone through. The R2V1 and R3V1 save methods repeat that row loop once per
 * business unit by temporarily overwriting stringInfo[1], which feeds p_be_id. The two read
 * methods set the manager's command name and type, then fetch a DataSet through GetDataAdapter,
 * and exceptions everywhere go to clsCommonFunction.Exception, which fills the out values.
 */
#region NameSpaces

using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Holds one database manager and one helper for the life of the instance, so every method here
    /// works through the same connection object and command state.
    /// </summary>
    public class clsLocationTypes
    {
        /// <summary>
        /// Shared by all methods: the save methods take the connection from it and pass parameters
        /// through its OraclParameters property, and the read methods set its _stringCommand and
        /// _objCommandType before calling GetDataAdapter.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Supplies the reference-field and audit-trail parameter slots and turns caught exceptions
        /// into stringStatus and stringOutputResult.
        /// </summary>
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// These three seed the InputOutput error parameters; nothing in this class assigns them,
        /// so they start as null.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;
       
        /// <summary>
        /// Each instance gets its own manager, so command state one call leaves on it is still
        /// there for the next call on the same instance.
        /// </summary>
        public clsLocationTypes()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsLocationTypes()
        {
        }

        // Procedure for Save EhrLocationTypes (Procedure Name: PCL0703_LocationTypesManipulationR1V1)

        public String PCL0703_LocationTypesManipulationR1V1(DataSet objDataset, String[] stringInfo,
                  out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction=null;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5];
            String stringCommandText;


            // Normal paths return stringStatus; an exception goes to objCommonFunction.Exception,
            // which fills both out values, and the method then returns null, so callers should
            // read stringStatus rather than the return value.
            try
            {
                // On a failed open the method returns before any transaction exists; the finally
                // block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                // Begun once before the loop and committed once after it, so any early return on a
                // failed row skips the Commit.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                // Walks the table's Rows in their stored order; rows with an empty dml_indicator
                // are skipped and cost no database call.
                for (int intRow = 0; intRow < objDataset.Tables[0].Rows.Count; intRow++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intRow];
                    if (objDataRow["dml_indicator"].ToString() != string.Empty)
                    {
                        // The parameter array reaches the manager only through OraclParameters,
                        // while SaveData gets just the command name, so this assignment must come
                        // before SaveData.
                        objODBManager.OraclParameters = PCL0703A0_location_types(objDataRow, stringInfo, out stringCommandText,
                                                                          out stringStatus, out stringOutputResult);
                        // A failed build returns the builder's status at once; later rows are not
                        // attempted.
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                // Reached only when every marked row saved; stringStatus then holds the last
                // SaveData status, or the OpenConnection status when no row was marked.
                objOraclTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception( stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {
                // Runs on every exit, including the early returns and the exception path, so the
                // connection is released whether or not Commit ran.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
            }
        }

        // Procedure for save and update (Procedure Name: PCL0703A0_location_types)
        public OracleParameter[] PCL0703A0_location_types(DataRow objDataRow, String[] stringInfo,
                 out String stringCommandText, out String stringStatus,
                 out String[] stringOutputResult)
        {
            // Set before the try, so the command name is returned even when building fails and the
            // array comes back null.
            stringCommandText = "PCL0703A0.location_type";

            try
            {
                // Slots 1 to 36 follow the stored code's argument order and slot 0 carries the
                // function result; ODP.NET binds by position unless the command binds by name, so
                // slot order matters, and the two helpers write directly into this array.
                OracleParameter[] objOraclParam = new OracleParameter[37];

/*1*/           objOraclParam[1] = new OracleParameter("p_be_id");
                objOraclParam[1].OracleDbType = OracleDbType.Varchar2;
                // stringInfo[1] is the business entity id; the multi-unit save methods overwrite
                // it per unit before calling here.
                objOraclParam[1].Value = stringInfo[1];

/*2*/           objOraclParam[2] = new OracleParameter("p_id");
                objOraclParam[2].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[2].Value = objDataRow["id"].ToString();

/*3*/           objOraclParam[3] = new OracleParameter("p_priority");
                objOraclParam[3].OracleDbType = OracleDbType.Double;
                // priority is parsed from text with the current culture; for example "3" gives
                // 3.0, while an empty or non-numeric value throws, lands in the catch and yields a
                // null array.
                objOraclParam[3].Value = Convert.ToDouble(objDataRow["priority"].ToString());

/*4*/           objOraclParam[4] = new OracleParameter("p_description");
                objOraclParam[4].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[4].Value = objDataRow["description"].ToString();

/* 5- 19*/      // Reference Field Common Function
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParam,
                                                           out stringStatus, out stringOutputResult);
                // The helper reports through stringStatus; on failure the partly filled array is
                // dropped and null returned with the helper's status left in place.
                if (stringStatus != "SUCCESS") return null;

/*20*/          objOraclParam[20] = new OracleParameter("p_delmark");
                objOraclParam[20].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[20].Value = objDataRow["delmark"].ToString();

/*21*/          objOraclParam[21] = new OracleParameter("p_gw_status");
                objOraclParam[21].OracleDbType = OracleDbType.Varchar2;
                // Every save is sent with gw status UNSEND and data source APPLICATION, whatever
                // the row holds.
                objOraclParam[21].Value = "UNSEND";

/*22*/          objOraclParam[22] = new OracleParameter("g_data_source");
                objOraclParam[22].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[22].Value = "APPLICATION";

/*23- 28*/      // Audit Trail Common Function
                objCommonFunction.AuditTrialInfo(23, objDataRow, stringInfo, objOraclParam,
                                                            out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

/*29*/          objOraclParam[29] = new OracleParameter("g_module_name");
                objOraclParam[29].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[29].Value = "COLLABORATION";
/*30*/          objOraclParam[30] = new OracleParameter("p_update_id");
                objOraclParam[30].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[30].Value = "Y";
/*31*/          objOraclParam[31] = new OracleParameter("p_rowid");
                objOraclParam[31].OracleDbType = OracleDbType.Varchar2;
                // The row must have a rowid column even for inserts; a missing column makes the
                // DataRow indexer throw into the catch.
                objOraclParam[31].Value = objDataRow["rowid"].ToString();
/*32*/          objOraclParam[32] = new OracleParameter("p_commit");
                objOraclParam[32].OracleDbType = OracleDbType.Varchar2;
                // Example: dml_indicator U gives p_commit N, while I, D or any other value gives
                // Y; only an exact uppercase U counts.
                if (objDataRow["dml_indicator"].ToString() == "U")
                    objOraclParam[32].Value = "N";
                else
                    objOraclParam[32].Value = "Y";
/*33*/          objOraclParam[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput with fixed sizes of 100, 4000 and 4000 characters so the stored code
                // can write error text back into these three parameters.
                objOraclParam[33].Direction = ParameterDirection.InputOutput;
                objOraclParam[33].Value = stringErrorCode;

/*34*/          objOraclParam[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParam[34].Direction = ParameterDirection.InputOutput;
                objOraclParam[34].Value = stringErrorMsg;

/*35*/          objOraclParam[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParam[35].Direction = ParameterDirection.InputOutput;
                objOraclParam[35].Value = stringErrorDetails;

/*36*/          objOraclParam[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 holds a single character; the row's dml_indicator is sent exactly as
                // given.
                objOraclParam[36].Value =  objDataRow["dml_indicator"].ToString();

/*0 */          objOraclParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                // Created last but placed at index 0, ahead of every argument in the array.
                objOraclParam[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only here, after every slot is built; any exception above leaves
                // the status to the catch.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParam;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception( stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {

            }
        }

        public DataSet PCL0703A1_GetLocationTypesListsR1V1(String stringExpression, String stringOrderBy, String[] stringInfo,
                    Int32 intRecordFrom, Int32 intRecordTo, out Int32 intTotal,
                    out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objOraclParam;
            DataSet objDataset = new DataSet();
            intTotal = 0;
            try
            {
                // Command name and type are stored on the shared manager rather than passed to
                // GetDataAdapter, so they must be set before that call, and a later call on this
                // instance replaces them.
                objODBManager._stringCommand = "PCL0703A1.get_location_types_lists"; objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eight slots with no return-value slot, unlike the save builders and the
                // last-record read.
                objOraclParam = new OracleParameter[8];

                objOraclParam[0] = new OracleParameter("p_be_id");
                objOraclParam[0].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[0].Value = stringInfo[1];

                objOraclParam[1] = new OracleParameter("p_from_rec_no");
                objOraclParam[1].OracleDbType = OracleDbType.Int32;
                // intRecordFrom and intRecordTo are passed through unchanged; the stored code
                // decides how the record window is applied.
                objOraclParam[1].Value = intRecordFrom;

                objOraclParam[2] = new OracleParameter("p_to_rec_no");
                objOraclParam[2].OracleDbType = OracleDbType.Int32;
                objOraclParam[2].Value = intRecordTo;

                objOraclParam[3] = new OracleParameter("p_condition");
                objOraclParam[3].OracleDbType = OracleDbType.Varchar2;
                // stringExpression and stringOrderBy travel as plain text; the stored code applies
                // them.
                objOraclParam[3].Value = stringExpression;

                objOraclParam[4] = new OracleParameter("p_order_by");
                objOraclParam[4].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[4].Value = stringOrderBy;

                objOraclParam[5] = new OracleParameter("p_count");
                objOraclParam[5].OracleDbType = OracleDbType.Int32;
                objOraclParam[5].Direction = ParameterDirection.Output;
                // Output-only, so the value assigned here is not sent; the total count replaces it
                // after execution.
                objOraclParam[5].Value = intTotal;

                // A RefCursor output, the result set the returned DataSet is filled from.
                objOraclParam[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOraclParam[6].Direction = ParameterDirection.Output;

                objOraclParam[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParam[7].Direction = ParameterDirection.InputOutput;
                objOraclParam[7].Value = stringErrorMsg;

                objDataset = objODBManager.GetDataAdapter(objOraclParam, stringInfo, out stringStatus, out stringOutputResult);
                // On failure returns null, and intTotal keeps the 0 set at the start of the
                // method.
                if (stringStatus != "SUCCESS") return null;
                // Reads the count back from the output parameter's text; if that text does not
                // parse, TryParse sets intTotal to 0.
                Int32.TryParse(objOraclParam[5].Value.ToString(), out intTotal);
                return objDataset;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {
                // Clearing locals here does not change the result: the DataSet reference to return
                // is taken before finally runs.
                stringOrderBy = null;
                objOraclParam = null;
                objDataset = null;
                objOraclParam = null;
            }
        }

        public DataSet PCL0703A1_GetLocationTypesLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus,
                    out String[] stringOutputResult)
        {
            OracleParameter[] objOraclParam;
            DataSet objDataset = new DataSet();
            try
            {
                // Fetches by a single id through get_location_types_all and, unlike the list
                // method, uses a return-value slot at index 0 and an InputOutput cursor.
                objODBManager._stringCommand = "PCL0703A1.get_location_types_all"; objODBManager._objCommandType = CommandType.StoredProcedure;
                objOraclParam = new OracleParameter[8];

                objOraclParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOraclParam[1].Direction = ParameterDirection.Input;
                objOraclParam[1].Value = stringInfo[1];

                objOraclParam[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOraclParam[2].Direction = ParameterDirection.Input;
                // stringID selects the record and is passed as given.
                objOraclParam[2].Value = stringID;

                objOraclParam[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOraclParam[3].Direction = ParameterDirection.InputOutput;

                objOraclParam[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOraclParam[4].Direction = ParameterDirection.Input;
                objOraclParam[4].Value = "COLLOBORATION";

                objOraclParam[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParam[5].Direction = ParameterDirection.InputOutput;
                objOraclParam[5].Value = stringErrorCode;

                objOraclParam[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParam[6].Direction = ParameterDirection.InputOutput;
                objOraclParam[6].Value = stringErrorMsg;

                objOraclParam[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParam[7].Direction = ParameterDirection.InputOutput;
                objOraclParam[7].Value = stringErrorDetails;

                objOraclParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParam[0].Direction = ParameterDirection.ReturnValue;

                // The DataSet is returned without checking stringStatus, so on failure the caller
                // gets whatever GetDataAdapter returned and must check stringStatus itself.
                objDataset = objODBManager.GetDataAdapter(objOraclParam, stringInfo, out stringStatus, out stringOutputResult);
                return objDataset;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {
                objOraclParam = null;
                objDataset = null;
                objOraclParam = null;

            }
        }
        /// <summary>
        /// Saves the same marked rows once for each business unit inside one transaction; for
        /// example units A and B with three marked rows give six SaveData calls and one Commit.
        /// </summary>
        public String PCL0703_LocationTypesManipulationR2V1(DataSet objDataset, String[] stringBusinessUnits,
                 String[] stringInfo,
                 out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            String tempBeId = "";
               DataRow objDataRow;
               DataRow[] objDataRows = new DataRow[5]; String stringCommandText;

               try
               {
                   // Saved before anything else so the finally block can put the caller's business
                   // entity id back.
                   tempBeId = stringInfo[1];

                   objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS") return stringStatus;

                   objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                   objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                   // An empty stringBusinessUnits saves nothing but still commits and returns the
                   // OpenConnection status.
                   foreach (String stringBusinessUnitNo in stringBusinessUnits)
                   {
                       // Overwrites the caller's array; PCL0703A0_location_types reads
                       // stringInfo[1] for p_be_id, and SaveData and the exception helper also
                       // receive this changed array.
                       stringInfo[1] = stringBusinessUnitNo;
                       
                       for (int intRow = 0; intRow < objDataset.Tables[0].Rows.Count; intRow++)
                       {
                           objDataRow = objDataset.Tables[0].Rows[intRow];
                           if (objDataRow["dml_indicator"].ToString() != string.Empty)
                           {
                               objODBManager.OraclParameters = PCL0703A0_location_types(objDataRow, stringInfo, out stringCommandText,
                                                                                 out stringStatus, out stringOutputResult);
                               // An early return here skips the single Commit, covering units
                               // whose rows were already sent.
                               if (stringStatus != "SUCCESS") return stringStatus;

                               objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                               if (stringStatus != "SUCCESS") return stringStatus;
                           }
                       }
                   }
                   objOraclTransaction.Commit(); return stringStatus;
               }
               catch (Exception objEx)
               {
                   { objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
               }
               finally
               {
                   objODBManager.DisposeConnection(stringInfo);
                   // Restores stringInfo[1] on every exit, so the caller sees its own id again
                   // even after a failure midway through the units.
                   stringInfo[1] = tempBeId;
                   objOraclTransaction = null;
                   objDataRow = null;
                   objDataRows = null;
                   stringCommandText = null;
               }
        }

        // Procedure for Save EhrLocationTypes (Procedure Name: PCL0703_LocationTypesManipulationR3V1)
        public String PCL0703_LocationTypesManipulationR3V1(DataSet objDataset, String[] stringBusinessUnits, String[] stringInfo,
                 out String stringStatus, out String[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction = null;
            String tempBeId = "";
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5]; String stringCommandText;

            try
            {
                // Same save-and-restore of stringInfo[1] as in R2V1, for the same reason.
                tempBeId = stringInfo[1];

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                foreach (String stringBusinessUnitNo in stringBusinessUnits)
                {
                    stringInfo[1] = stringBusinessUnitNo;
                  
                    // Unlike R2V1 there is no dml_indicator filter: every row of the table is
                    // saved for every unit.
                    for (int intRow = 0; intRow < objDataset.Tables[0].Rows.Count; intRow++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intRow];
                        // Rows with an empty dml_indicator reach the builder too, and it sends
                        // them with p_dml_indicator I.
                        objODBManager.OraclParameters = PCL0703A0_location_typesR3V1(objDataRow, stringInfo, out stringCommandText,
                                                                          out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;

                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }
                objOraclTransaction.Commit(); return stringStatus;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                // Puts the caller's business entity id back on every exit, including failures
                // midway through the units.
                stringInfo[1] = tempBeId;
                objOraclTransaction = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
            }
        }

        // Procedure for save and update (Procedure Name: PCL0703A0_location_typesR3V1)
        public OracleParameter[] PCL0703A0_location_typesR3V1(DataRow objDataRow, String[] stringInfo,
                 out String stringCommandText, out String stringStatus,
                 out String[] stringOutputResult)
        {
            // This variant calls PSC0703A0, not PCL0703A0. It differs from
            // PCL0703A0_location_types in two ways: the audit slots come from AuditTrialInfo1, and
            // p_dml_indicator is always I.
            stringCommandText = "PSC0703A0.location_type";

            try
            {
                OracleParameter[] objOraclParam = new OracleParameter[37];

                /*1*/
                objOraclParam[1] = new OracleParameter("p_be_id");
                objOraclParam[1].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[1].Value = stringInfo[1];

                /*2*/
                objOraclParam[2] = new OracleParameter("p_id");
                objOraclParam[2].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[2].Value = objDataRow["id"].ToString();

                /*3*/
                objOraclParam[3] = new OracleParameter("p_priority");
                objOraclParam[3].OracleDbType = OracleDbType.Double;
                // Same culture-dependent parse as the other builder; a blank priority throws into
                // the catch and returns null.
                objOraclParam[3].Value = Convert.ToDouble(objDataRow["priority"].ToString());

                /*4*/
                objOraclParam[4] = new OracleParameter("p_description");
                objOraclParam[4].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[4].Value = objDataRow["description"].ToString();

                /* 5- 19*/      // Reference Field Common Function
                objCommonFunction.ReferenceFieldInfo(5, objDataRow, stringInfo, objOraclParam,
                                                           out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                /*20*/
                objOraclParam[20] = new OracleParameter("p_delmark");
                objOraclParam[20].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[20].Value = objDataRow["delmark"].ToString();

                /*21*/
                objOraclParam[21] = new OracleParameter("p_gw_status");
                objOraclParam[21].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[21].Value = "UNSEND";

                /*22*/
                objOraclParam[22] = new OracleParameter("g_data_source");
                objOraclParam[22].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[22].Value = "APPLICATION";

                /*23- 28*/      // Audit Trail Common Function
                objCommonFunction.AuditTrialInfo1(23, objDataRow, stringInfo, objOraclParam,
                                                            out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                /*29*/
                objOraclParam[29] = new OracleParameter("g_module_name");
                objOraclParam[29].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[29].Value = "COLLABORATION";
                /*30*/
                objOraclParam[30] = new OracleParameter("p_update_id");
                objOraclParam[30].OracleDbType = OracleDbType.Varchar2;
                objOraclParam[30].Value = "Y";
                /*31*/
                objOraclParam[31] = new OracleParameter("p_rowid");
                objOraclParam[31].OracleDbType = OracleDbType.Varchar2;
                // As in the other builder, a missing rowid column throws into the catch.
                objOraclParam[31].Value = objDataRow["rowid"].ToString();
                /*32*/
                objOraclParam[32] = new OracleParameter("p_commit");
                objOraclParam[32].OracleDbType = OracleDbType.Varchar2;
                if (objDataRow["dml_indicator"].ToString() == "U")
                    objOraclParam[32].Value = "N";
                else
                    objOraclParam[32].Value = "Y";
                /*33*/
                objOraclParam[33] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParam[33].Direction = ParameterDirection.InputOutput;
                // Error slots start from the same unassigned fields as the other builder.
                objOraclParam[33].Value = stringErrorCode;

                /*34*/
                objOraclParam[34] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParam[34].Direction = ParameterDirection.InputOutput;
                objOraclParam[34].Value = stringErrorMsg;

                /*35*/
                objOraclParam[35] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParam[35].Direction = ParameterDirection.InputOutput;
                objOraclParam[35].Value = stringErrorDetails;

                /*36*/
                objOraclParam[36] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParam[36].Value = "I";

                /*0 */
                objOraclParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParam[0].Direction = ParameterDirection.ReturnValue;

                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // The caller assigns this array to OraclParameters before SaveData, as in the
                // other save methods.
                return objOraclParam;
            }
            catch (Exception objEx)
            {
                { objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult); objEx = null; return null; }
            }
            finally
            {

            }
        }
    }
}
