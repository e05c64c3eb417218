// ------------ REFERENCE NAMESPACE START ---------------

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
// ------------ REFERENCE NAMESPACE END *-----------------
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        #region Payment Details
        /// <summary>
        /// This method is used for order payment details.
        /// </summary>
        /// <param name="objDataRow">holds the datarow of payment details</param>
        /// <param name="stringInfo">holds the values of common header.</param>
        /// <param name="stringCommandText">holds the output command text.</param>
        /// <param name="stringStatus">holds the output status.</param>
        /// <param name="stringOutputResult">this is the return parameter.</param>
        /// <returns>this method returns a oracle parameter array.</returns> 
        public OracleParameter[] PBL0133A4_OrderPaymentDetails(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Only names the procedure for the caller. The method builds the 62-slot parameter
            // array but never executes it, so the caller must run stringCommandText with the
            // returned array and check stringStatus, because every failure path returns null.
            stringCommandText = "PBL0133A4.order_payment_details";

            try
            {
                // Slot 0 is reserved for the return value and filled last. Slots 15 to 43 are left
                // for ReferenceFieldInfo29 and slots 47 to 52 for AuditTrialInfoP. Moving a
                // hand-set slot into those ranges would overwrite the helpers' values or be
                // overwritten by them, and any slot left unset stays null in the array.
                OracleParameter[] objOracleParameter = new OracleParameter[62];

                #region Oracle Parameters
                objOracleParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                // Index 1 of the common header supplies the first real argument here and in every
                // method below. The header must therefore hold at least two entries, or the
                // indexer throws into the catch block.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                // A column missing from the DataRow throws ArgumentException, which the catch
                // block turns into a failure status. A DBNull cell becomes an empty string through
                // ToString.
                objOracleParameter[2].Value = objDataRow["ord_id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_ordpytdt_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["ordpytdt_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["bepytt_id"].ToString();

                objOracleParameter[5] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["becur_id"].ToString();

                objOracleParameter[6] = new OracleParameter("p_exrate", OracleDbType.Double);
                // A DBNull or blank cell yields "" from ToString, so the parameter is sent as a
                // null. Otherwise the text is parsed with the current culture: "1.25" under an
                // invariant-style culture becomes 1.25, while "abc" throws FormatException and
                // ends in the catch block.
                if (objDataRow["exrate"].ToString() == "") objOracleParameter[6].Value = null;
                else objOracleParameter[6].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                objOracleParameter[7] = new OracleParameter("p_amount", OracleDbType.Double);
                // The same blank-to-null rule as exrate applies. The amount, local_amount and
                // gross_amount columns are converted independently, so one blank value leaves the
                // others unaffected.
                if (objDataRow["amount"].ToString() == "") objOracleParameter[7].Value = null;
                else objOracleParameter[7].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                objOracleParameter[8] = new OracleParameter("p_local_amount", OracleDbType.Double);
                if (objDataRow["local_amount"].ToString() == "") objOracleParameter[8].Value = null;
                else objOracleParameter[8].Value = Convert.ToDouble(objDataRow["local_amount"].ToString());

                objOracleParameter[9] = new OracleParameter("p_gross_amount", OracleDbType.Double);
                if (objDataRow["gross_amount"].ToString() == "") objOracleParameter[9].Value = null;
                else objOracleParameter[9].Value = Convert.ToDouble(objDataRow["gross_amount"].ToString());

                objOracleParameter[10] = new OracleParameter("p_receiptno", OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["receiptno"].ToString();

                objOracleParameter[11] = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "") objOracleParameter[11].Value = null;
                else
                {
                    // The converter reports through the same out parameters as this method. On a
                    // non-SUCCESS status the method returns null at once, so the converter's
                    // status and result become the caller's error information and the rest of the
                    // array is never built.
                    objOracleParameter[11].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOracleParameter[12] = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                objOracleParameter[12].Value = objDataRow["receipt_time"].ToString();

                objOracleParameter[13] = new OracleParameter("p_receipt_userid", OracleDbType.Varchar2);
                objOracleParameter[13].Value = objDataRow["receipt_userid"].ToString();

                objOracleParameter[14] = new OracleParameter("p_refund_receipt_no", OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["refund_receipt_no"].ToString();

                // Receives the start index 15 and the array itself, so it writes its parameters
                // into the shared array in place. It has to stop at slot 43, because p_delmark
                // takes slot 44.
                objCommonFunction.ReferenceFieldInfo29(15, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[44] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["delmark"].ToString();

                objOracleParameter[45] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status and p_data_source are fixed constants, not row values. Every payment
                // row therefore goes in with "UNSEND" and "APPLICATION" whatever the DataRow
                // holds.
                objOracleParameter[45].Value = "UNSEND";

                objOracleParameter[46] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[46].Value = "APPLICATION";

                // Uses the same in-place pattern from slot 47, and must end before slot 53, where
                // g_module_name is set.
                objCommonFunction.AuditTrialInfoP(47, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[53] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[53].Value = "SALES";

                objOracleParameter[54] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Hard-codes "Y" for p_update_id, while both out-order posting methods below send
                // null for it. The row's own rowid and dml_indicator go with it.
                objOracleParameter[54].Value = "Y";

                objOracleParameter[55] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[55].Value = objDataRow["rowid"].ToString();

                objOracleParameter[56] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // "N" is sent for p_commit here and in every method below that passes p_commit;
                // none of the shown code issues a commit itself.
                objOracleParameter[56].Value = "N";

                // The error parameters are seeded from class-level fields, with sizes of 100 and
                // 4000 characters that bound the text the provider can return through them. Here
                // p_error_details is Output only, unlike the InputOutput direction used in the
                // methods below.
                objOracleParameter[57] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[57].Direction = ParameterDirection.InputOutput;
                objOracleParameter[57].Value = stringErrorCode;

                objOracleParameter[58] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[58].Direction = ParameterDirection.InputOutput;
                objOracleParameter[58].Value = stringErrorMsg;

                objOracleParameter[59] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[59].Direction = ParameterDirection.Output;
                objOracleParameter[59].Value = stringErrorDetails;

                objOracleParameter[60] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // The size of 1 limits the DML indicator to a single character.
                objOracleParameter[60].Value = objDataRow["dml_indicator"].ToString();

                objOracleParameter[61] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                // This Output slot of 50 characters lets the caller read, from index 61 after
                // execution, the value the procedure writes to p_id.
                objOracleParameter[61].Direction = ParameterDirection.Output;
                objOracleParameter[61].Value = stringPrimaryID;

                // Although it is assigned last, this parameter sits at index 0. Its ReturnValue
                // direction means the command is called as a function whose text result, up to 255
                // characters, lands in this slot.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion

                // Reached only when the date conversion and both helpers succeeded. These
                // assignments overwrite whatever the helpers last reported, so a successful build
                // ends with SUCCESS and a null result array.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // The shared handler fills status and result from the exception, and the method
                // returns null. Callers must therefore test stringStatus, not only the array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            { }
        }
        #endregion

        #region Process Error In Out Order Posting
        /// <summary>
        ///       Reprocesses the erroneous out order postings for the given date range.
        /// </summary>
        /// <param name="stringInputValues">his is the input parameter.</param>
        /// <param name="stringInfo">holds the values of common header.</param>
        /// <param name="stringStatus">holds the output status.</param>
        /// <param name="stringOutputResult">this is the return parameter.</param>
        /// <returns>This method returns the result of the save.</returns>
        public string PKLO0504B3_ErrorProcessOutOrderPostingR1V1(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text and type are stored on the shared objODBManager before the try
            // block. SaveData later runs whatever command is set there, so these assignments must
            // still be in place when SaveData is called.
            objODBManager._stringCommand = "PKLO0504B3.process_err_out_order_posting";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Unlike the payment-details array, slot 0 here holds the first real argument and
                // there is no ReturnValue slot. All 19 slots are filled.
                OracleParameter[] objOracleParameter = new OracleParameter[19];

                objOracleParameter[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_date", OracleDbType.Date);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                // Either an empty or a null entry sends a database null for p_from_date; string ==
                // handles null in either test order. stringInputValues must hold at least three
                // entries (indexes 0 to 2), or the indexer throws into the catch block.
                if (stringInputValues[0] == "" || stringInputValues[0] == null) objOracleParameter[1].Value = null;
                else
                {
                    // The from and to dates go through ConvertToOracleDateWithoutTime, while the
                    // audit timestamps below use ConvertToOracleDate. A conversion failure returns
                    // null with the converter's status.
                    objOracleParameter[1].Value = objCommonFunction.ConvertToOracleDateWithoutTime(stringInputValues[0], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOracleParameter[2] = new OracleParameter("p_to_date", OracleDbType.Date);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                if (stringInputValues[1] == "" || stringInputValues[1] == null) objOracleParameter[2].Value = null;
                else
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDateWithoutTime(stringInputValues[1], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                // Passed through as given, with no empty-or-null mapping like the one applied to
                // the two dates.
                objOracleParameter[3].Value = stringInputValues[2];

                objOracleParameter[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[4].Value = "UNSEND";

                objOracleParameter[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "APPLICATION";

                objOracleParameter[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                // Header index 3 feeds both g_created_at and g_modified_at, and index 2 feeds both
                // g_created_by and g_modified_by, so the header needs at least four entries.
                objOracleParameter[6].Value = stringInfo[3];

                objOracleParameter[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];

                objOracleParameter[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                // DateTime.Now is turned into text in the current culture's format before
                // conversion. g_created_on and g_modified_on come from two separate clock
                // readings, so they can differ slightly, and either conversion failing returns
                // null.
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringInfo[3];

                objOracleParameter[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringInfo[2];

                objOracleParameter[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[11].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[12].Value = "SALES";

                objOracleParameter[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id and p_rowid are both sent as null, in contrast to the
                // payment-details parameters, which take rowid from the row.
                objOracleParameter[13].Value = null;

                objOracleParameter[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[14].Value = null;

                objOracleParameter[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[15].Value = "N";

                objOracleParameter[16] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[16].Direction = ParameterDirection.InputOutput;
                objOracleParameter[16].Value = stringErrorCode;

                objOracleParameter[17] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[17].Direction = ParameterDirection.InputOutput;
                objOracleParameter[17].Value = stringErrorMsg;

                objOracleParameter[18] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[18].Direction = ParameterDirection.InputOutput;
                objOracleParameter[18].Value = stringErrorDetails;

                // SaveData runs the command text and type set at the top and returns its own
                // result string. A non-SUCCESS status discards that string and returns null, and
                // clearing the local array afterwards only drops this method's reference.
                string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameter = null;
                return stringReturnValue;

            }
            catch (Exception objException)
            {
                // Any exception, including index or conversion errors caused by short or malformed
                // inputs, goes through the shared handler, which sets both out parameters, and
                // null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Process Error In Out Order Posting
        /// <summary>
        ///       Reprocesses the erroneous out order postings for the given date range and machine.
        /// </summary>
        /// <param name="stringInputValues">his is the input parameter.</param>
        /// <param name="stringInfo">holds the values of common header.</param>
        /// <param name="stringStatus">holds the output status.</param>
        /// <param name="stringOutputResult">this is the return parameter.</param>
        /// <returns>This method returns the result of the save.</returns>
        public string PKLO0504B3_ErrorProcessOutOrderPostingR1V2(string[] stringInputValues, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Calls the same procedure as the R1V1 method, with the same common parameters
            // repeated. The only added argument is p_machine_no.
            objODBManager._stringCommand = "PKLO0504B3.process_err_out_order_posting";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                // Has one slot more than R1V1 to fit the machine number at index 16, which moves
                // the three error parameters to slots 17 to 19.
                OracleParameter[] objOracleParameter = new OracleParameter[20];

                objOracleParameter[0] = new OracleParameter("p_be_Id", OracleDbType.Varchar2, 950);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_date", OracleDbType.Date);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                if (stringInputValues[0] == "" || stringInputValues[0] == null) objOracleParameter[1].Value = null;
                else
                {
                    objOracleParameter[1].Value = objCommonFunction.ConvertToOracleDateWithoutTime(stringInputValues[0], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }

                objOracleParameter[2] = new OracleParameter("p_to_date", OracleDbType.Date);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                if (stringInputValues[1] == "" || stringInputValues[1] == null) objOracleParameter[2].Value = null;
                else
                {
                    objOracleParameter[2].Value = objCommonFunction.ConvertToOracleDateWithoutTime(stringInputValues[1], stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }


                objOracleParameter[3] = new OracleParameter("p_bedc_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringInputValues[2];

                objOracleParameter[4] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOracleParameter[4].Value = "UNSEND";

                objOracleParameter[5] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOracleParameter[5].Value = "APPLICATION";

                objOracleParameter[6] = new OracleParameter("g_created_at", OracleDbType.Varchar2);
                objOracleParameter[6].Value = stringInfo[3];

                objOracleParameter[7] = new OracleParameter("g_created_by", OracleDbType.Varchar2);
                objOracleParameter[7].Value = stringInfo[2];

                objOracleParameter[8] = new OracleParameter("g_created_on", OracleDbType.Date);
                objOracleParameter[8].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[9] = new OracleParameter("g_modified_at", OracleDbType.Varchar2);
                objOracleParameter[9].Value = stringInfo[3];

                objOracleParameter[10] = new OracleParameter("g_modified_by", OracleDbType.Varchar2);
                objOracleParameter[10].Value = stringInfo[2];

                objOracleParameter[11] = new OracleParameter("g_modified_on", OracleDbType.Date);
                objOracleParameter[11].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[12] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[12].Value = "SALES";

                objOracleParameter[13] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[13].Value = null;

                objOracleParameter[14] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[14].Value = null;

                objOracleParameter[15] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[15].Value = "N";

                objOracleParameter[16] = new OracleParameter("p_machine_no", OracleDbType.Varchar2, 950);
                objOracleParameter[16].Direction = ParameterDirection.Input;
                // Taken from index 3, so this method needs at least four input values. Like index
                // 2, it is passed as given, without an empty-or-null check.
                objOracleParameter[16].Value = stringInputValues[3];

                objOracleParameter[17] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[17].Direction = ParameterDirection.InputOutput;
                objOracleParameter[17].Value = stringErrorCode;

                objOracleParameter[18] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[18].Direction = ParameterDirection.InputOutput;
                objOracleParameter[18].Value = stringErrorMsg;

                objOracleParameter[19] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[19].Direction = ParameterDirection.InputOutput;
                objOracleParameter[19].Value = stringErrorDetails;

                // Follows the same SaveData flow as R1V1. The shared manager's connection is not
                // disposed in this method.
                string stringReturnValue = objODBManager.SaveData(objOracleParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOracleParameter = null;
                return stringReturnValue;

            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {

            }
        }
        #endregion

        #region Order All Retrive

        /// <summary>
        ///       Retrieves all records of the given order.
        /// </summary>
        /// <param name="stringID">holds the input order.</param>
        /// <param name="stringBetrnt_id">holds the input batch trnt_id.</param>
        /// <param name="stringInfo">holds the values of common header.</param>
        /// <param name="stringStatus">holds the output status.</param>
        /// <param name="stringOutputResult">this is the return parameter.</param>
        /// <returns>This method return a DataSet.</returns>
        public DataSet PBL0133A1_OrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This initial DataSet is replaced by the one GetDataAdapter returns, so it is never
            // filled itself.
            DataSet objDataSet = new DataSet();

            try
            {

                // As in the save methods, the command is set on the shared manager, here inside
                // the try block, before GetDataAdapter runs it.
                objODBManager._stringCommand = "PBL0133A1.get_order_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Slot 0 is again the return value, assigned after all the other slots.
                OracleParameter[] objOracleParameter = new OracleParameter[11];

                // Oracle Parameters
                objOracleParameter[1] = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_ord_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                objOracleParameter[3] = new OracleParameter("p_betrnt_id", OracleDbType.Varchar2, 950);
                objOracleParameter[3].Direction = ParameterDirection.Input;
                objOracleParameter[3].Value = stringBetrnt_id;

                // Three output ref cursors are bound, in the order p_cursor, p_cursor_1 and
                // p_cursor_2, and passed to GetDataAdapter with the other parameters.
                objOracleParameter[4] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[4].Direction = ParameterDirection.Output;

                objOracleParameter[5] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 500);
                objOracleParameter[5].Direction = ParameterDirection.Output;

                objOracleParameter[6] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;


                objOracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[7].Value = "SALES";

                objOracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[8].Direction = ParameterDirection.InputOutput;
                objOracleParameter[8].Value = stringErrorCode;

                objOracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[9].Direction = ParameterDirection.InputOutput;
                objOracleParameter[9].Value = stringErrorMsg;

                objOracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[10].Direction = ParameterDirection.InputOutput;
                objOracleParameter[10].Value = stringErrorDetails;


                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // GetDataAdapter sets the status. On non-SUCCESS the method returns null, whatever
                // DataSet came back.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter,
                     stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS") return null;

                objOracleParameter = null;

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Clearing the local in finally does not affect the caller. The return expression
                // has already been evaluated, so the DataSet reference was handed back before this
                // line runs.
                objDataSet = null;
            }
        }
        #endregion

        /// <summary>
        /// Passes a from and a to book ID, together with the header's p_be_id and modification
        /// values, to the procedure through SaveData. It returns SaveData's result string, or null
        /// with a failure status, and disposes the shared connection on every exit path.
        /// </summary>
        public string PKLO0504B5_InsertProductPriceBookR1V1(string stringFromBookID, string stringToBookID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned up front so the out parameter has a value from the start. The date
            // conversion later replaces it with its own array.
            stringOutputResult = new string[3];
            try
            {
                objODBManager._stringCommand = "PKLO0504B5.ins_pdt_price_books";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // Has eight slots and no error code, error details or return value slot, so only
                // p_error_msg carries error text back.
                OracleParameter[] objOracleParameter = new OracleParameter[8];
                // Input
                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Direction = ParameterDirection.Input;
                objOracleParameter[0].Value = stringInfo[1];

                objOracleParameter[1] = new OracleParameter("p_from_book_id", OracleDbType.Varchar2);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringFromBookID;

                objOracleParameter[2] = new OracleParameter("p_to_book_id", OracleDbType.Varchar2);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringToBookID;

                // Only the modification values are sent: header indexes 3 and 2, and the current
                // time. There are no created-by or created-at fields.
                objOracleParameter[3] = new OracleParameter("p_modified_at", OracleDbType.Varchar2);
                objOracleParameter[3].Value = stringInfo[3];

                objOracleParameter[4] = new OracleParameter("p_modified_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringInfo[2];

                objOracleParameter[5] = new OracleParameter("p_modified_on", OracleDbType.Date);
                // A failed conversion returns null here, but the finally block still disposes the
                // connection.
                objOracleParameter[5].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[6] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[6].Value = "N";

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;


                string stringReturnValue;
                // Runs the command text set at the top of the try block on the shared manager and
                // reports through the out parameters.
                stringReturnValue = objODBManager.SaveData(objOracleParameter,
                    stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                return stringReturnValue;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // Runs after every return and after the catch block. The manager's connection is
                // therefore released whether the save succeeded, failed or threw; none of the
                // other methods here dispose it.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
    }
}
