/*
 * Saves and reads location categories through Oracle stored procedures, using one
 * clsOracleDataBaseManager and one clsCommonFunction per instance. Each save method opens the
 * manager's connection and begins a transaction. For each row it asks a builder method for a
 * positional parameter array, puts that array on the manager's OraclParameters, calls SaveData,
 * and commits once at the end. The read methods set the manager's command name and type and then
 * call GetDataAdapter. Every public method reports through out stringStatus, where "SUCCESS" means
 * success; on an exception it hands the error to clsCommonFunction.Exception and returns null. The
 * multi-unit save methods overwrite stringInfo[1] with each business unit and put the caller's
 * value back in finally.
 */
using System;
using System.Data;

using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsLocationCategory
    {
         #region Declaration Part
        /// <summary>
        /// Each call sets the command, command type or parameter array on this manager, so
        /// interleaved calls on one instance would overwrite each other's settings.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// This class never assigns these three fields, so each call sends null as the starting
        /// value of the InputOutput error parameters.
        /// </summary>
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;                
        #endregion

        #region Constructor and Desstructors
            public clsLocationCategory()
        {
            // No connection is opened here; each save method opens one per call and disposes it in
            // its finally.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();                
        }
            /// <summary>
            /// Empty; the connection is released by DisposeConnection in the save methods, not by
            /// finalization.
            /// </summary>
            ~clsLocationCategory()
           {
              
           }
        #endregion
    #region Location Categories Manipulation

    //Add/Update/Delete ---- [PCL0511]
    public string PCL0702_LocationCategoriesManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
        // Saves each row that has a non-empty dml_indicator inside one transaction. The returned
        // status comes from the last SaveData, or from OpenConnection if no row had an indicator.
        OracleTransaction myTransaction;
        DataRow objDataRow;
        DataRow[] objDataRows = new DataRow[5]; // indicating max operation
        string stringCommandText;
        int intCounter;

        try
        {
            //opening connection
            this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
            // Returns before any transaction exists; the finally block still disposes the
            // connection.
            if (stringStatus != "SUCCESS") { return stringStatus; }

            objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
            // The builders send p_commit "N", and this transaction's single Commit after the loop
            // closes the whole batch.
            myTransaction = this.objODBManager.objOraclConnection.BeginTransaction();

            //running loop for dml operation for database
            for (intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
            {
                objDataRow = objDataset.Tables[0].Rows[intCounter];


                // DBNull.ToString() yields "", so rows with a null or empty indicator are skipped
                // and cause no procedure call.
                if (objDataRow["dml_indicator"].ToString() != "")
                {
                    // SaveData receives only the command text, so the parameter array has to be
                    // placed on the manager before that call.
                    this.objODBManager.OraclParameters = this.PCL0702A0_LocationCategories(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                    // A failing row returns at once, so Commit is never reached for the rows
                    // already sent; the finally block then disposes the connection.
                    if (stringStatus != "SUCCESS") { return stringStatus; }

                    this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return stringStatus; }

                }
            }

            // Reached only when every flagged row succeeded. For example, with rows flagged "U",
            // "", "D", two procedure calls run and one commit follows.
            myTransaction.Commit();
            return stringStatus;
        }
        catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
        finally
        {
            // Runs on every path, including the early status returns and after the catch has
            // filled stringStatus.
            this.objODBManager.DisposeConnection(stringInfo);
            myTransaction = null;
            objDataRow = null;
            objDataRows = null;
            stringCommandText = null;
            intCounter = 0;
        }

    }

    public OracleParameter[] PCL0702A0_LocationCategories(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
    {


        // Set before the try so that the out value is assigned even when an exception is caught.
        stringCommandText = "PCL0702A0.location_category";
        try
        {
            // Slots 0 to 35 are positional. Slot 0 is the return value, and the rest follow the
            // order the procedure's arguments are listed here.
            OracleParameter[] OraclParameters = new OracleParameter[36];
            OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            // The multi-unit save methods change stringInfo[1] before each call, and that is how
            // one row reaches several business units.
            OraclParameters[1].Value = stringInfo[1];
            OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
            // Missing columns throw inside the try and end in a null return. A DBNull cell becomes
            // "" through ToString().
            OraclParameters[2].Value = objDataRow["id"].ToString();
            OraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
            OraclParameters[3].Value = objDataRow["description"].ToString();


            //Reference Field

            objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            // ReferenceFieldInfo is given starting slot 4, and the builder resumes at slot 19, so
            // slots 4 to 18 are left to that helper.
            if (stringStatus != "SUCCESS") return null;


            OraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            // The row must carry delmark and rowid columns as well as id and description. Each
            // value is sent as text.
            OraclParameters[19].Value = objDataRow["delmark"].ToString();

            OraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            // Every row saved here is sent with the fixed values UNSEND and APPLICATION whatever
            // the row holds.
            OraclParameters[20].Value = "UNSEND";
           
            OraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
            OraclParameters[21].Value = "APPLICATION";
           
            //Audit Trial Column 
            objCommonFunction.AuditTrialInfo(22, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
            // AuditTrialInfo starts at slot 22 and the builder resumes at 28, leaving slots 22 to
            // 27 to that helper; a failure there returns null with its status.
            if (stringStatus != "SUCCESS") return null;









            OraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
            OraclParameters[28].Value = "COLLABORATION";

            OraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
            OraclParameters[29].Value = "Y";

            OraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
            OraclParameters[30].Value = objDataRow["rowid"].ToString();

            OraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
            // The row-level procedure is told not to commit because the calling method commits
            // once for all rows.
            OraclParameters[31].Value = "N";


            OraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
            // The sizes 100 and 4000 set how much text the procedure can write back into these
            // InputOutput error parameters.
            OraclParameters[32].Direction = ParameterDirection.InputOutput; OraclParameters[32].Value = this.stringErrorCode;

            OraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            OraclParameters[33].Direction = ParameterDirection.InputOutput; OraclParameters[33].Value = this.stringErrorMsg;

            OraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
            OraclParameters[34].Direction = ParameterDirection.InputOutput; OraclParameters[34].Value = this.stringErrorDetails;

            // dml indicator
            OraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
            // The one-character parameter carries the row's own indicator, the same value the
            // caller checked for being non-empty.
            OraclParameters[35].Value = objDataRow["dml_indicator"].ToString();


            //return value
            OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
            // This slot is filled last but sits at index 0, ahead of every input.
            OraclParameters[0].Direction = ParameterDirection.ReturnValue;

            // This is the only path that yields a non-null array, so callers check the status
            // before using the result.
            stringStatus = "SUCCESS"; stringOutputResult = null;
            return OraclParameters;


        }
        catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
        finally
        {

        }


    }


    #endregion

    #region Location Categories Retrive


    //Retrieve ---- [PCL0511] R1V1
    public DataSet PCL0702A1_GetLocationCategoriesListsR1V1(string stringExpression, string stringOrderBy,string[] stringInfo,int intRecordFrom, int intRecordTo, out int intTotal,  out string stringStatus, out string[] stringOutputResult)
    {
        OracleParameter[] objParameter;
        DataSet objDataSet = new DataSet();
        // Assigned before the try, so intTotal is 0 on every failure path, including exceptions.
        intTotal = 0;

        try
        {
            // The command name and type are stored on the manager because GetDataAdapter receives
            // only the parameter array.
            this.objODBManager._stringCommand = "PCL0702A1.get_location_category_lists";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;

            // Eight slots with no return-value slot, so p_be_id takes index 0 here.
            objParameter = new OracleParameter[8];


            objParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
            objParameter[0].Value = stringInfo[1];

            objParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
            // The record window and the filter and sort texts are passed to the procedure
            // unchanged; this method does not check them.
            objParameter[1].Value = intRecordFrom;

            objParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
            objParameter[2].Value = intRecordTo;

            objParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
            objParameter[3].Value = stringExpression;

            objParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
            objParameter[4].Value = stringOrderBy;

            objParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
            // p_count comes back from the procedure; its starting value of 0 is only a
            // placeholder.
            objParameter[5].Direction = ParameterDirection.Output; objParameter[5].Value = intTotal;

            // The rows of this ref cursor are what GetDataAdapter returns as the DataSet.
            objParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
            objParameter[6].Direction = ParameterDirection.Output;

            objParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            objParameter[7].Direction = ParameterDirection.InputOutput; objParameter[7].Value = this.stringErrorMsg;



            objDataSet = this.objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
            // On failure the caller gets null with intTotal still 0.
            if (stringStatus != "SUCCESS") return null;

            // If p_count comes back as "57", intTotal becomes 57; text that is not an integer
            // makes TryParse set intTotal to 0.
            int.TryParse(objParameter[5].Value.ToString(), out intTotal);
            return objDataSet;


        }
        catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
        finally
        {
            // The return value was evaluated before finally runs, so nulling objDataSet here does
            // not change what the caller receives.
            stringOrderBy = null; objParameter = null; objDataSet = null;
            objParameter = null; 
        }


    }

    //Retrieve Last Record ---- [PCL0511]

    public DataSet PCL0702A1_GetLocationCategoriesLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
        OracleParameter[] objParameter;
        DataSet objDataSet = new DataSet();

        try
        {
            // Fetches the category with the given id for the unit in stringInfo[1] through the
            // get_location_category_all procedure.
            this.objODBManager._stringCommand = "PCL0702A1.get_location_category_all";
            this.objODBManager._objCommandType = CommandType.StoredProcedure;

            // Eight slots, with the return value at 0 and the arguments at 1 to 7.
            objParameter = new OracleParameter[8];

            objParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
            objParameter[1].Direction = ParameterDirection.Input; objParameter[1].Value = stringInfo[1];

            objParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
            objParameter[2].Direction = ParameterDirection.Input; objParameter[2].Value = stringID;

            objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
            // The cursor is declared InputOutput here, unlike the Output cursor of the list
            // method.
            objParameter[3].Direction = ParameterDirection.InputOutput;

            objParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
            objParameter[4].Direction = ParameterDirection.Input; objParameter[4].Value = "COLLOBORATION";

            objParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
            objParameter[5].Direction = ParameterDirection.InputOutput; objParameter[5].Value = this.stringErrorCode;

            objParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
            objParameter[6].Direction = ParameterDirection.InputOutput; objParameter[6].Value = this.stringErrorMsg;

            objParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
            objParameter[7].Direction = ParameterDirection.InputOutput; objParameter[7].Value = this.stringErrorDetails;



            objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
            objParameter[0].Direction = ParameterDirection.ReturnValue;

            // The status is not checked here, so the DataSet goes back whatever GetDataAdapter
            // reported; the caller must read stringStatus.
            objDataSet = this.objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);

            return objDataSet;


        }
        catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
        finally
        {
            objParameter = null; objDataSet = null;
            objParameter = null;
        }


    }




        #endregion
        #region Location Manipulation R2

        /// <summary>
        /// Repeats the full row set for each business unit inside one transaction. For example,
        /// units {A, B} and three flagged rows give six calls, with p_be_id A, A, A, B, B, B,
        /// followed by one commit.
        /// </summary>
        public string PCL0702_LocationCategoriesManipulationR2V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction myTransaction;
            DataRow objDataRow;
            DataRow[] objDataRows = new DataRow[5]; // indicating max operation
            string stringCommandText;
            string strPrevousBUnits = "";
            int intCounter;
            try
            {
                // Saved before anything can fail, so the finally block can always restore the
                // caller's value.
                strPrevousBUnits = stringInfo[1];
                //opening connection
                this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }

                objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                myTransaction = this.objODBManager.objOraclConnection.BeginTransaction();

                foreach (string stringBusinessUnit in stringBusinessUnits)
                {
                    // This changes the caller's own array for the whole duration of the call.
                    stringInfo[1] = stringBusinessUnit;

                    //running loop for dml operation for database
                    for (intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
                    {
                        objDataRow = objDataset.Tables[0].Rows[intCounter];


                        // Rows with an empty indicator are skipped in every unit's pass.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            
                            this.objODBManager.OraclParameters = this.PCL0702A0_LocationCategories(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return stringStatus; }

                            this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS") { return stringStatus; }

                        }
                    }

                }
                // An empty unit list makes no calls, commits the empty transaction and returns the
                // status from OpenConnection.
                myTransaction.Commit();
                return stringStatus;
            }
            catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
            finally
            {
                this.objODBManager.DisposeConnection(stringInfo);
                // The catch runs before this line, so clsCommonFunction.Exception still sees the
                // unit being processed in slot 1.
                stringInfo[1] = strPrevousBUnits;
                myTransaction = null;
                objDataRow = null;
                objDataRows = null;
                stringCommandText = null;
                intCounter = 0;
            }

        }

               #endregion

        #region Location Category Regional

           /// <summary>
           /// Sends every row, whatever its DML indicator, to every listed unit. The row builder
           /// fixes the indicator and reads p_be_id from stringInfo[1], the unit the loop sets.
           /// </summary>
           public string PCL0702_LocationCategoriesManipulationR3V1(DataSet objDataset, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
           {
               OracleTransaction myTransaction;
               DataRow objDataRow;
               DataRow[] objDataRows = new DataRow[5]; // indicating max operation
               string stringCommandText;
               string strPrevousBUnits = "";
               int intCounter;
               try
               {
                   // Kept so the finally block can put the caller's stringInfo[1] back on every
                   // path.
                   strPrevousBUnits = stringInfo[1];
                   //opening connection
                   this.objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                   if (stringStatus != "SUCCESS") { return stringStatus; }

                   // The table still needs a DML_INDICATOR column, because sorting by a missing
                   // column throws and the catch then returns null.
                   objDataRows = objDataset.Tables[0].Select("", "DML_INDICATOR ASC");
                   myTransaction = this.objODBManager.objOraclConnection.BeginTransaction();

            foreach (string stringBusinessUnit in stringBusinessUnits)
            {
                // The builder reads p_be_id from stringInfo[1], so this is what targets each unit.
                stringInfo[1] = stringBusinessUnit;

                   //running loop for dml operation for database
                   for (intCounter = 0; intCounter < objDataset.Tables[0].Rows.Count; intCounter++)
                   {
                       objDataRow = objDataset.Tables[0].Rows[intCounter];
                       // Unlike the other save methods, there is no indicator check, so a row with
                       // an empty indicator is still sent.
                       this.objODBManager.OraclParameters = this.PCL0702A0_LocationCategoriesR3V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                               // One failing row stops all remaining units, and Commit is not
                               // reached.
                               if (stringStatus != "SUCCESS") { return stringStatus; }
                               this.objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                               if (stringStatus != "SUCCESS") { return stringStatus; }


                           }
            }

                   // For example, units {A, B} and two rows give four insert calls in all,
                   // followed by a single commit.
                   myTransaction.Commit();
                   return stringStatus;
               }
               catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
               finally
               {
                   this.objODBManager.DisposeConnection(stringInfo);
                   // Restores the caller's business unit after the connection is disposed, even
                   // after an early return or an exception.
                   stringInfo[1] = strPrevousBUnits;
                   myTransaction = null;
                   objDataRow = null;
                   objDataRows = null;
                   stringCommandText = null;
                   intCounter = 0;
               }

           }

           /// <summary>
           /// Builds the same 36-slot layout as PCL0702A0_LocationCategories. It calls the
           /// PSC0702A0 package, uses AuditTrialInfo1 for the audit slots and sends a constant
           /// indicator.
           /// </summary>
           public OracleParameter[] PCL0702A0_LocationCategoriesR3V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
           {


               // Assigned before the try, so the out value is set on every path.
               stringCommandText = "PSC0702A0.location_category";
               try
               {
                   OracleParameter[] OraclParameters = new OracleParameter[36];
                   OraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                   // Within the multi-unit loop this holds the unit currently being processed.
                   OraclParameters[1].Value = stringInfo[1];

                   OraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                   OraclParameters[2].Value = objDataRow["id"].ToString();
                   OraclParameters[3] = new OracleParameter("p_description", OracleDbType.Varchar2);
                   OraclParameters[3].Value = objDataRow["description"].ToString();


                   //Reference Field

                   objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                   // If the helper for slots 4 to 18 fails, this returns null with that helper's
                   // status.
                   if (stringStatus != "SUCCESS") return null;


                   OraclParameters[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                   OraclParameters[19].Value = objDataRow["delmark"].ToString();

                   OraclParameters[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                   OraclParameters[20].Value = "UNSEND";

                   OraclParameters[21] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                   OraclParameters[21].Value = "APPLICATION";

                   //Audit Trial Column 
                   objCommonFunction.AuditTrialInfo1(22, objDataRow, stringInfo, OraclParameters, out stringStatus, out stringOutputResult);
                   // AuditTrialInfo1 starts at slot 22, and the builder resumes at slot 28.
                   if (stringStatus != "SUCCESS") return null;









                   OraclParameters[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                   OraclParameters[28].Value = "COLLABORATION";

                   OraclParameters[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                   OraclParameters[29].Value = "Y";

                   OraclParameters[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                   // The row's rowid is sent as text; DBNull becomes "".
                   OraclParameters[30].Value = objDataRow["rowid"].ToString();

                   OraclParameters[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                   OraclParameters[31].Value = "N";


                   OraclParameters[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                   OraclParameters[32].Direction = ParameterDirection.InputOutput; OraclParameters[32].Value = this.stringErrorCode;

                   OraclParameters[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                   OraclParameters[33].Direction = ParameterDirection.InputOutput; OraclParameters[33].Value = this.stringErrorMsg;

                   OraclParameters[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                   OraclParameters[34].Direction = ParameterDirection.InputOutput; OraclParameters[34].Value = this.stringErrorDetails;

                   // dml indicator
                   OraclParameters[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                   // The row's own dml_indicator column is never read here, so every row is sent
                   // as "I".
                   OraclParameters[35].Value = "I";


                   //return value
                   OraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                   OraclParameters[0].Direction = ParameterDirection.ReturnValue;

                   // This is the only path that returns a usable array, and it clears
                   // stringOutputResult.
                   stringStatus = "SUCCESS"; stringOutputResult = null;
                   return OraclParameters;


               }
               catch (Exception Exception) { this.objCommonFunction.Exception(stringInfo, Exception, out stringStatus, out stringOutputResult); Exception = null; return null; }
               finally
               {

               }


           }


           #endregion
    }
}
