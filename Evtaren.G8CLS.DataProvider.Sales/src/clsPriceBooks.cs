/*
 * Builds Oracle parameter arrays for price book stored procedures and runs them through one
 * database manager held by each instance. The manipulation method opens a connection and starts a
 * transaction. It turns every row that has a DML indicator into a parameter array through its
 * builder, saves each one, then commits. The list and last-record reads put the procedure name and
 * command type on the manager and read a DataSet through GetDataAdapter. Product price detail
 * loading deletes earlier temporary rows, inserts each input row that names a product type, and
 * reads the stored rows back. Each step reports through a status string and the caller returns as
 * soon as it is not SUCCESS; because command name, type and parameters live on the shared manager,
 * each builder must run right before the call that executes it.
 */
#region NameSpaces
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using Evtaren.G8CLS.DataProvider.Sales;
using Evtaren.G8.ServerEngine;

#endregion

namespace Evtaren.G8CLS.DataProvider.Sales
{
    #region clsPriceBooks

    public class clsPriceBooks
    {
        #region Local Variables

        /// <summary>
        /// Shared by every method. Each method writes the procedure name, command type or parameter
        /// array onto it before executing, so two calls on one instance must not run at the same
        /// time or they overwrite each other's command.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private String stringPrimaryID = string.Empty;
        /// <summary>
        /// Together with the next two fields, this empty string seeds the InputOutput error
        /// parameters. Nothing in this class assigns these fields again, so every call starts with
        /// empty error values.
        /// </summary>
        private String stringErrorCode = string.Empty;
        private String stringErrorMsg = string.Empty;
        private String stringErrorDetails = string.Empty;
        /// <summary>
        /// Helper for date conversion, the reference-field and audit-trail parameter blocks, and
        /// exception reporting. Its Exception method is what fills the status and result outputs in
        /// every catch block.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        #endregion
        #region Constructor
        /// <summary>
        /// Each instance gets its own manager and helper, so separate instances do not share
        /// command state.
        /// </summary>
        public clsPriceBooks()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion
        #region Destructor
        ~clsPriceBooks() { }
        #endregion

        #region Public Methods

        #region PCL0940_PriceBooksManipulationR1V1
        /// <summary>
        /// THIS PROCEDURE USED TO INSERT,UPDATE,DELETE Price Book deatils IN DATABASE
        /// </summary>
        /// <param name="objDataSet">OBJECT CONTAIN THE Price Book INFORMATION</param>
        /// <param name="stringInfo">OBJECT CONTAIN  PARAMETERS FOR CONNECTION DETAILS</param>
        /// <param name="stringStatus">OUT PARAMETER FOR RETURNING STATUS</param>
        /// <param name="stringOutputResult">OUT PARAMETER FOR RETURNING RESULT ARRAY</param>
        #region PCL0940_PriceBooksManipulationR1V1
        public String PCL0940_PriceBooksManipulationR1V1(DataSet objDataSet, String[] stringInfo,
                                                                         out String stringStatus,
                                                                         out String[] stringOutputResult)
        {
            OracleTransaction myTrans;
            DataRow objDataRow;
            string stringCommandText;
            string stringResult = string.Empty;
            Boolean booStatus = true;
            try
            {
                // If the connection fails, the failing status is returned at once, and the finally
                // block still runs DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                // The transaction is taken from the manager's open connection, so it can only be
                // started after OpenConnection reports SUCCESS.
                myTrans = objODBManager.objOraclConnection.BeginTransaction();

                // Only the first table of the DataSet is read, and its rows are handled in table
                // order.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows whose dml_indicator is empty are skipped without error. The builder
                    // passes the indicator itself to the procedure as p_dml_indicator.
                    if (objDataRow["dml_indicator"].ToString() != string.Empty && booStatus == true)
                    {
                        // The builder returns both the parameter array, stored on the manager, and
                        // the package procedure name in stringCommandText. A failed date
                        // conversion or helper call makes it return null with a non-success
                        // status, which stops the loop here before that row is saved.
                        objODBManager.OraclParameters = PCL0940A0_PriceBooksR1V1(objDataRow, stringInfo, out stringCommandText,
                                                                       out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }

                        // SaveData gets the procedure name directly and the parameters through
                        // OraclParameters set just above. Any failure returns before Commit, so
                        // this method does not commit the rows saved earlier in the loop.
                        stringResult = objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                // Reached only when every row with an indicator was built and saved with SUCCESS.
                myTrans.Commit();
                // With an empty table no row is saved, and the status returned is still the
                // SUCCESS from OpenConnection.
                return stringStatus;
            }
            catch (InvalidOperationException objIVPEx)
            {
                // The helper fills status and result, and the method then returns null instead of
                // a status string, so callers must read stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, objIVPEx, out stringStatus, out stringOutputResult);
                objIVPEx = null;
                return null;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns inside the loop and both catch
                // paths.
                objODBManager.DisposeConnection(stringInfo);
                objDataSet = null;
            }
        }
        #endregion

        /// <summary>
        /// THIS FUNCTION WILL RETURN OracleParameter ARRAY  BY PASSING VALUES
        /// </summary>
        /// <param name="objDataRow">OBJECT CONTAIN THE Price Book INFORMATION</param>
        /// <param name="stringInfo" > Parameter for client data</param>
        /// <param name="stringCommandText">out Parameter for procedure name</param>
        /// <param name="stringStatus">out Parameter for reporting Status</param>
        /// <param name="stringOutputResult">out Parameter for reporting results</param>
        #region PCL0940A0_PriceBooksR1V1
        public OracleParameter[] PCL0940A0_PriceBooksR1V1(DataRow objDataRow, String[] stringInfo,
                                                                          out string stringCommandText, out String stringStatus,
                                                                          out String[] stringOutputResult)
        {
            // Set before the try, so the out parameter holds the procedure name even when building
            // fails.
            stringCommandText = "PCL0940A0.price_books";
            try
            {
                // 45 slots: index 0 is the function return value and 1 through 44 are procedure
                // arguments. Slots 12 to 26 and 30 to 35 are left for the helper calls below.
                OracleParameter[] objParameters = new OracleParameter[45];

                // stringInfo[1] feeds p_be_id in every parameter array in this class, and
                // stringInfo[2] feeds p_user_id wherever a user is passed.
                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objParameters[2].Value = objDataRow["id"].ToString();
                objParameters[3] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objParameters[3].Value = objDataRow["becur_id"].ToString();

                objParameters[4] = new OracleParameter("p_start_date", OracleDbType.Date);
                // An empty cell becomes a null date, and a non-empty one must convert or the whole
                // row is rejected. For example, a row with start_date filled and end_date empty
                // gets a converted p_start_date and a null p_end_date.
                if (objDataRow["start_date"].ToString() == "") { objParameters[4].Value = null; }
                else
                {
                    objParameters[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), 
                                                                                                   stringInfo, 
                                                                                                   out stringStatus, 
                                                                                                   out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objParameters[5] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "") { objParameters[5].Value = null; }
                else
                {
                    objParameters[5].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo,
                                                                                                   out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objParameters[6] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objParameters[6].Value = objDataRow["remarks"].ToString();
                objParameters[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameters[7].Value = objDataRow["description"].ToString();

                objParameters[8] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "") { objParameters[8].Value = null; }
                else
                {
                    objParameters[8].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo,
                                                                                                   out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") { return null; }
                }
                objParameters[9] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParameters[9].Value = objDataRow["archive_status"].ToString();
                objParameters[10] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParameters[10].Value = objDataRow["archive_remarks"].ToString();
                objParameters[11] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParameters[11].Value = objDataRow["archive_method"].ToString();

                // ReferenceFieldInfo writes into the array starting at index 12. The next explicit
                // slot is 27, so whatever it adds must fit in 12 through 26 or be overwritten
                // below.
                objCommonFunction.ReferenceFieldInfo(12, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                // The row's delmark is passed as text, while the gateway status and data source
                // below are fixed constants for every row.
                objParameters[27] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameters[27].Value = objDataRow["delmark"].ToString();
                objParameters[28] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameters[28].Value = "UNSEND";
                objParameters[29] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objParameters[29].Value = "APPLICATION";


                // AuditTrialInfoP starts at index 30 and the next explicit slot is 36, leaving 30
                // through 35 for its values.
                objCommonFunction.AuditTrialInfoP(30, objDataRow, stringInfo, objParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }

                objParameters[36] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParameters[36].Value = objDataRow["brand_id"].ToString();

                // This module name differs from the SALES value used by the last-record read.
                objParameters[37] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameters[37].Value = "COLLOBORATION";
                objParameters[38] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameters[38].Value = "Y";
                objParameters[39] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // Every column read by name in this method, rowid included, must exist in the row.
                // A missing column throws, and the catch returns null.
                objParameters[39].Value = objDataRow["rowid"].ToString();
                // p_commit is always N. In this flow the C# side commits through myTrans.Commit in
                // PCL0940_PriceBooksManipulationR1V1 after all rows are saved.
                objParameters[40] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameters[40].Value = "N";
                // The three error parameters are InputOutput with fixed sizes of 100 and 4000
                // characters. They are seeded from the empty class fields so the procedure can
                // write its error code, message and details back.
                objParameters[41] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameters[41].Direction = ParameterDirection.InputOutput;
                objParameters[41].Value = stringErrorCode;
                objParameters[42] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
                objParameters[42].Direction = ParameterDirection.InputOutput;
                objParameters[42].Value = stringErrorMsg;
                objParameters[43] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameters[43].Direction = ParameterDirection.InputOutput;
                objParameters[43].Value = stringErrorDetails;

                // Declared with size 1, so the indicator is expected as a single character.
                objParameters[44] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameters[44].Value = objDataRow["dml_indicator"].ToString();

                // Added last but kept at index 0, ahead of all procedure arguments.
                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // The helper calls above have already returned on any other value, so SUCCESS is
                // set here and the result array is reset to three empty slots.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objParameters;
            }
            catch (Exception objEx)
            {
                // On any exception the partly filled array is dropped and null is returned with
                // the helper's status.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { }
        }
        #endregion
        /// <summary>
        /// THIS FUNCTION WILL RETURN RECORD ACCORDING TO CONDITIONS SET BY USER
        /// </summary>
        /// <param name="stringExpression">CONTAINS THE SELECT STATEMENT</param>
        /// <param name="stringInfo">OBJECT CONTAIN  PARAMETERS FOR CONNECTION DETAILS</param>
        /// <param name="intRecordFrom">INT VALUE CONTAINS THE RECORD NUMBER FOR WHICH RECORD SHOULD BE FETCHED</param>
        /// <param name="intRecordTo">INT VALUE CONTAINS THE RECORD NUMBER TILL THAT RECORDS SHOULD BE FETCHED</param>
        /// <param name="intTotal">COUNTS THE TOTAL NUMBER OF RECORDS</param>
        /// <param name="stringStatus">OUT PARAMETER FOR REPORTING STATUS</param>
        /// <param name="stringOutputResult">OUT PARAMETER FOR REPORTING ARRAY VALUES</param>
        /// <returns>RETURN A DATASET CONTAIN THE REQUESTED RECORD</returns>
        #region PCL0940A1_GetPriceBooksListsR1V1
        public DataSet PCL0940A1_GetPriceBooksListsR1V1(String stringExpression, String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo,
                                                                   out Int32 intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            intTotal = 0;
            // Command name and type are written onto the shared manager before the try, so they
            // are in place for GetDataAdapter below.
            objODBManager._stringCommand = "PCL0940A1.get_price_books_list";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            try
            {
                // Seven parameters with no returnValue slot, unlike the other arrays in this
                // class, which reserve index 0 for it.
                objParameters = new OracleParameter[7];

                objParameters[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[0].Value = stringInfo[1];
                // Both record bounds are passed unchanged, and the method does not check that the
                // start comes before the end.
                objParameters[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                objParameters[1].Value = intRecordFrom;
                objParameters[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objParameters[2].Value = intRecordTo;
                // The caller's condition text is handed to the procedure as is.
                objParameters[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                objParameters[3].Value = stringExpression;

                // p_count is the source of intTotal. Because its direction is Output, the seeded 0
                // is not sent as input.
                objParameters[4] = new OracleParameter("p_count", OracleDbType.Int32);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[4].Value = intTotal;
                // The cursor is the only output here that can carry rows back.
                objParameters[5] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[5].Direction = ParameterDirection.Output;
                objParameters[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[6].Direction = ParameterDirection.InputOutput;
                objParameters[6].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }
                // Read after GetDataAdapter because output values are set only once the procedure
                // has run. A count of 120 gives intTotal 120, while text that does not parse, such
                // as the empty string of a DBNull, leaves intTotal at 0.
                Int32.TryParse(objParameters[4].Value.ToString(), out intTotal);

                objParameters = null;
                // Clearing objDataSet in the finally block does not affect the reference already
                // returned here.
                return objDataSet;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { objDataSet = null; }
        }
        #endregion

        /// <summary>
        /// THIS FUNCTION WILL RETURN THE LAST RECORD FROM THE DATABSE ACCORDING TO PARAMETERS
        /// </summary>
        /// <param name="stringID">CONTAINS THE ID FOR WHICH LAST RCORD MUST BE FETCHED</param>
        /// <param name="stringInfo">OBJECT CONTAIN  PARAMETERS FOR CONNECTION DETAILS</param>
        /// <param name="stringStatus">OUT PARAMETER FOR REPORTING STATUS</param>
        /// <param name="stringOutputResult">OUT PARAMETER FOR REPORTING ARRAAY VALUES</param>
        /// <returns> RETURN A DATASET CONTAINING THE LAST RECORD</returns>
        #region PCL0940A1_GetPriceBooksLastRecordR1V1
        public DataSet PCL0940A1_GetPriceBooksLastRecordR1V1(String stringID, String[] stringInfo, out String stringStatus,
                                                             out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            // Reads through get_price_books_all for a single id. Unlike the list read there is no
            // count output, and the cursor is declared InputOutput.
            objODBManager._stringCommand = "PCL0940A1.get_price_books_all";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Index 0 is reserved for returnValue, which is set after the seven arguments.
                objParameters = new OracleParameter[8];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objParameters[2].Direction = ParameterDirection.Input;
                objParameters[2].Value = stringID;
                objParameters[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameters[3].Direction = ParameterDirection.InputOutput;
                objParameters[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameters[4].Direction = ParameterDirection.Input;
                // The module name is SALES here and COLLOBORATION in the manipulation builder.
                objParameters[4].Value = "SALES";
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

                objDataSet = objODBManager.GetDataAdapter(objParameters, stringInfo, out stringStatus,
                                                          out stringOutputResult);

                // On failure null is returned; on success the DataSet holds whatever the procedure
                // returned for stringID.
                if (stringStatus != "SUCCESS") { return null; }
                objParameters = null;
                return objDataSet;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { objDataSet = null; }
        }
        #endregion

        #region PCL0941_InsertPdtPricBookDetailR1V1
        /// <summary>
        /// This function is used to insert product detail information into ses_product_price_det table
        /// </summary>
        /// <param name="stringID">string id</param>
        /// <param name="objDataset">Dataset object</param>
        /// <param name="stringDeleteFlag">string delete flag</param>
        /// <param name="stringInfo">server info</param>
        /// <param name="stringStatus">result status</param>
        /// <param name="stringOutputResult">result set</param>
        /// <returns>Dataset</returns>
        public DataSet PCL0941_InsertPdtPriceBookDetailR1V1(String stringID, DataSet objDataset, String stringDeleteFlag, 
                                                            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Result array preset, so it is non-null even before the delete step assigns it.
            stringOutputResult = new string[3];
            DataSet dsPrice = null;
            try
            {
                // Temporary rows are cleared first using stringDeleteFlag. This call also leaves
                // the manager's command type at StoredProcedure, which the insert builder relies
                // on because it never sets the type itself. Its finally block disposes the
                // connection before any insert.
                PCL0941A1_DeleteTempDataR1V1(stringID, stringDeleteFlag, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                for (int i = 0; i < objDataset.Tables[0].Rows.Count; i++)
                {
                    // Rows with an empty Product Types cell are skipped. Columns are read by
                    // header name, so the table must have columns named exactly Product Types,
                    // Brand ID, Species, Spec, Sizes and COO, or the indexer throws and the catch
                    // returns null.
                    if (objDataset.Tables[0].Rows[i]["Product Types"].ToString().Length > 0)
                    {
                        // The builder stores insert_ses_product_price_det on the manager as a side
                        // effect, so it must run first. The SaveData overload below receives no
                        // command text, and the procedure name is the one the builder just stored.
                        objODBManager.OraclParameters = PCL0941A1_InsertPdtPriceBookDetailR1V1(stringID, objDataset.Tables[0].Rows[i]["Product Types"].ToString(),
                        objDataset.Tables[0].Rows[i]["Brand ID"].ToString(), objDataset.Tables[0].Rows[i]["Species"].ToString(),
                        objDataset.Tables[0].Rows[i]["Spec"].ToString(), objDataset.Tables[0].Rows[i]["Sizes"].ToString(),
                        objDataset.Tables[0].Rows[i]["COO"].ToString(),stringInfo, out stringStatus, 
                        out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                        objODBManager.SaveData(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") return null;
                    }
                }
                // The fetch builder likewise stores get_ses_product_price_det and StoredProcedure
                // on the manager and returns parameters for this sequence id and the user in
                // stringInfo[2].
                objODBManager.OraclParameters = PCL0941A1_GetPriceBooksListsR1V1(stringID, stringInfo, 1, Int32.MaxValue, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                // Runs the fetch with the array just stored. The DataSet holds the rows the
                // procedure finds for stringID and that user.
                dsPrice = objODBManager.GetDataAdapter(objODBManager.OraclParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                return dsPrice;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally 
            {
                // Disposes the connection on every exit. The delete step has already called
                // DisposeConnection once in its own finally block.
                objODBManager.DisposeConnection(stringInfo);
                dsPrice = null;
            }
        }
        #endregion

        #region PCL0941A1_InsertPdtPricBookDetailR1V1
        /// <summary>
        /// Builds the insert parameters for one product price detail row: p_be_id from
        /// stringInfo[1], the sequence id, the user from stringInfo[2], then the six row values in
        /// fixed order, with index 0 reserved for the return value. It stores the procedure name on
        /// the shared manager but not the command type, and executes nothing itself.
        /// </summary>
        public OracleParameter[] PCL0941A1_InsertPdtPriceBookDetailR1V1(String stringID, String stringPdtType, String stringBrand,
            string stringSpecies, string stringSpec, string stringSize, string stringCOO,
            String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            objODBManager._stringCommand = "PCL0941A1.insert_ses_product_price_det";
            // Status is preset to SUCCESS, so only an exception changes it. No value is checked
            // here, and an empty brand or species is passed as an empty string.
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];
            try
            {
                OracleParameter[] objParameters = new OracleParameter[11];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_seq_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringID;
                objParameters[3] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringInfo[2];

                objParameters[4] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2);
                objParameters[4].Value = stringPdtType;
                objParameters[5] = new OracleParameter("p_brand_id", OracleDbType.Varchar2);
                objParameters[5].Value = stringBrand;
                objParameters[6] = new OracleParameter("p_species", OracleDbType.Varchar2);
                objParameters[6].Value = stringSpecies;
                objParameters[7] = new OracleParameter("p_spec_id", OracleDbType.Varchar2);
                objParameters[7].Value = stringSpec;
                objParameters[8] = new OracleParameter("p_sizes", OracleDbType.Varchar2);
                objParameters[8].Value = stringSize;
                objParameters[9] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParameters[9].Value = stringCOO;
                objParameters[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[10].Direction = ParameterDirection.InputOutput;
                objParameters[10].Value = stringErrorMsg;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;
                return objParameters;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { }
        }
        #endregion

        #region PCL0941A1_GetPriceBooksListsR1V1
        /// <summary>
        /// THIS FUNCTION WILL RETURN OracleParameter ARRAY FOR FETCHING THE PRODUCT PRICE DETAILS
        /// </summary>
        /// <param name="stringSeqID">CONTAINS THE SEQUENCE ID OF THE PRODUCT PRICE DETAILS</param>
        /// <param name="stringInfo">OBJECT CONTAIN  PARAMETERS FOR CONNECTION DETAILS</param>
        /// <param name="intRecordFrom">INT VALUE CONTAINS THE RECORD NUMBER FOR WHICH RECORD SHOULD BE FETCHED</param>
        /// <param name="intRecordTo">INT VALUE CONTAINS THE RECORD NUMBER TILL THAT RECORDS SHOULD BE FETCHED</param>
        /// <param name="stringStatus">OUT PARAMETER FOR REPORTING STATUS</param>
        /// <param name="stringOutputResult">OUT PARAMETER FOR REPORTING ARRAY VALUES</param>
        /// <returns>RETURN AN OracleParameter ARRAY</returns>
        public OracleParameter[] PCL0941A1_GetPriceBooksListsR1V1(String stringSeqID, String[] stringInfo, Int32 intRecordFrom, Int32 intRecordTo,
                                                                   out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            DataSet objDataSet = new DataSet();
            // Builds the read of stored product price details for one sequence id and user but
            // does not run it. Only the command name and type are stored on the manager, and
            // GetDataAdapter must be called with the returned array.
            objODBManager._stringCommand = "PCL0941A1.get_ses_product_price_det";
            objODBManager._objCommandType = CommandType.StoredProcedure;
            stringStatus = "SUCCESS";
            stringOutputResult = new string[3];

            try
            {
                objParameters = new OracleParameter[6];

                objParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_seq_id", OracleDbType.Varchar2);
                objParameters[2].Value = stringSeqID;
                objParameters[3] = new OracleParameter("p_user_id", OracleDbType.Varchar2);
                objParameters[3].Value = stringInfo[2];
                objParameters[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objParameters[4].Direction = ParameterDirection.Output;
                objParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorMsg;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // Setting objParameters to null in the finally block does not affect the array
                // already returned here.
                return objParameters;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { objParameters = null; objDataSet = null; }
        }
        #endregion

        /// <summary>
        /// Deletes earlier temporary product price detail rows for one sequence id and user, with
        /// stringDeleteFlag passed as p_del_flag. Unlike the builders, it runs the procedure itself
        /// through SaveData and returns the result string, or null on any failure. Its finally
        /// block disposes the manager's connection on every exit.
        /// </summary>
        public String PCL0941A1_DeleteTempDataR1V1(String stringSeqID, String stringDeleteFlag, String[] stringInfo, 
                                            out String stringStatus, out String[] stringOutputResult)
        {
            OracleParameter[] objParameters;
            try
            {
                // Sets both the command name and the StoredProcedure type on the shared manager,
                // and the insert builder called after this keeps using that type.
                objODBManager._stringCommand = "PCL0941A1.delete_old_temp_data";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                objParameters = new OracleParameter[6];

                objParameters[1] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objParameters[1].Direction = ParameterDirection.Input;
                objParameters[1].Value = stringInfo[1];
                objParameters[2] = new OracleParameter("p_seq_id", OracleDbType.Varchar2, 950);
                objParameters[2].Value = stringSeqID;
                objParameters[3] = new OracleParameter("p_user_id", OracleDbType.Varchar2, 950);
                objParameters[3].Value = stringInfo[2];
                objParameters[4] = new OracleParameter("p_del_flag", OracleDbType.Varchar2, 950);
                objParameters[4].Value = stringDeleteFlag;
                objParameters[5] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameters[5].Direction = ParameterDirection.InputOutput;
                objParameters[5].Value = stringErrorMsg;

                objParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameters[0].Direction = ParameterDirection.ReturnValue;

                // The manager's result string becomes the return value only when the status is
                // SUCCESS.
                String stringResult = objODBManager.SaveData(objParameters, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return null; }


                return stringResult;
            }
            catch (Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                objEx = null;
                return null;
            }
            finally { objParameters = null; objODBManager.DisposeConnection(stringInfo); }
        }

        #endregion
        #endregion
    }
    #endregion
}
