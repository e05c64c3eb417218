/*
 * Reads a customer and its related rows through the PCL0202A1.get_customer_all stored procedure,
 * and writes edited customer data back inside one Oracle transaction. The two read methods fill an
 * OracleParameter array, set the command on the shared objODBManager and let GetDataAdapter return
 * a DataSet. The three manipulation methods open the manager's connection, begin a transaction,
 * then walk the DataSet's tables in order. Table 0 goes to customer, 1 to loyalty points, 2 to
 * delivery days and, in R5V21 and R6V21, 3 to price books. For each row a builder returns a
 * parameter array, stored on objODBManager.OraclParameters before SaveData runs the builder's
 * command text, and every method reports its outcome through stringStatus.
 */
#region "Import Namespace"

using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer

    {
        #region "WebFormulate component"

        /// <summary>
        /// Returns the DataSet from GetDataAdapter for four ref cursors, or null when an exception
        /// is caught; on null, stringStatus and stringOutputResult come from
        /// objCommonFunction.Exception, so callers should check both. stringInfo[1] supplies
        /// p_be_id, so stringInfo needs at least two elements or the IndexOutOfRangeException lands
        /// in the catch.
        /// </summary>
        public DataSet PCL0202A1_GetCustomerLastRecordR3V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // dataSet starts as an empty DataSet but is replaced by GetDataAdapter's result before
            // it is returned.
            OracleParameter[] oracleParameter; DataSet dataSet = new DataSet();
            try
            {
                // Command name and type are written to the shared manager before GetDataAdapter is
                // called, since that call receives only the parameter array and stringInfo.
                objODBManager._stringCommand = "PCL0202A1.get_customer_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Eleven slots: slot 0 for the return value, slots 1 to 10 for the procedure's
                // parameters. Slot numbers fix the parameter order, so adding a parameter means
                // renumbering every later slot and resizing the array.
                oracleParameter = new OracleParameter[11];

                oracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oracleParameter[1].Value = stringInfo[1];
                oracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oracleParameter[2].Value = stringID;
                // The four RefCursor parameters are InputOutput and are sent with no input value,
                // serving as outputs for the read.
                oracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameter[3].Direction = ParameterDirection.InputOutput;
                oracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                oracleParameter[4].Direction = ParameterDirection.InputOutput;
                oracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                oracleParameter[5].Direction = ParameterDirection.InputOutput;
                oracleParameter[6] = new OracleParameter("p_cursor_3", OracleDbType.RefCursor, 950);
                oracleParameter[6].Direction = ParameterDirection.InputOutput;
                oracleParameter[7] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oracleParameter[7].Direction = ParameterDirection.Input;
                oracleParameter[7].Value = "COLLOBORATION";
                //wf related
                oracleParameter[8] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // The three error parameters are InputOutput and seeded from the class's
                // stringErrorCode, stringErrorMsg and stringErrorDetails fields; sizes 100, 4000
                // and 4000 limit what the procedure can write back.
                oracleParameter[8].Direction = ParameterDirection.InputOutput;
                oracleParameter[8].Value = stringErrorCode;
                oracleParameter[9] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[9].Direction = ParameterDirection.InputOutput;
                oracleParameter[9].Value = stringErrorMsg;
                oracleParameter[10] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[10].Direction = ParameterDirection.InputOutput;
                oracleParameter[10].Value = stringErrorDetails;

                // Created last but placed at slot 0: the ReturnValue parameter for the function's
                // result, capped at 255 characters.
                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dataSet = objODBManager.GetDataAdapter(oracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                return dataSet;

            }
            catch (Exception theException)
            {
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);  return null;
            }
            finally
            {
                // Nulling the locals does not affect the caller: the return expression is
                // evaluated before finally runs, so the DataSet reference still reaches the
                // caller.
                oracleParameter = null; dataSet = null; oracleParameter = null;
            }
        }


        /// <summary>
        /// Saves tables 0 to 2 of objDataSet in one transaction. It returns "SUCCESS" after Commit,
        /// the failing status from OpenConnection, a builder or SaveData, or null when an exception
        /// is caught. Tables from index 3 on are read but match no case, so their rows are not
        /// saved. A DataSet with no tables, or with only empty dml_indicator rows, still commits
        /// and returns the status OpenConnection set.
        /// </summary>
        public string PCL0202_CustomerManipulationR4V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTran;
            DataRow objDataRow;
            string stringCommandText;
            string stringEChargingStatus = String.Empty;
            bool eCharging = true;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                // The transaction starts right after the connection opens, and every SaveData
                // below runs while it is open. Each builder sends p_commit as "N", leaving the
                // single Commit at the end.
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();
                // The outer loop index doubles as the switch key, so table order in the DataSet
                // decides which procedure handles each row. For example, with customer, loyalty
                // and delivery-day tables in that order, rows of the third table go to PCL0210A0.
                for (int count = 0; count < objDataSet.Tables.Count; count++)
                {
                    for (intCount = 0; intCount < objDataSet.Tables[count].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables[count].Rows[intCount];
                        // Rows whose dml_indicator is empty are skipped, and DBNull also gives an
                        // empty string through ToString. A table without a dml_indicator column
                        // makes the indexer throw ArgumentException, which ends in the catch.
                        // eCharging stays true in this method, so it never blocks a row.
                        if (objDataRow["dml_indicator"].ToString() != "" && eCharging)
                        {
                            switch (count)
                            {
                                case 0:
                                    // Each case first stores the builder's parameters in
                                    // objODBManager.OraclParameters, then SaveData runs
                                    // stringCommandText, so the assignment must come before
                                    // SaveData. A failing status returns at once, before Commit is
                                    // reached.
                                    objODBManager.OraclParameters = PCL0202A0_CustomerR3V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = PCL0209A0_CustomerLoyaltyPointsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 2:
                                    objODBManager.OraclParameters = PCL0210A0_CustomerDeliveryDays(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // Reached only after every row with a non-empty dml_indicator has saved with
                // "SUCCESS".
                objOraTran.Commit();

                // stringStatus holds the last value written: from the final SaveData, or from
                // OpenConnection when no row qualified.
                return stringStatus;
            }
            catch (Exception theException)
            {
                // The exception path sets both out values and returns null, whereas the early
                // returns hand back the status string.
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // The connection is disposed on every exit path, including the early returns that
                // skip Commit and the exception path.
                objODBManager.DisposeConnection(stringInfo);
                objOraTran = null; objDataRow = null; stringCommandText = null; intCount = 0;
            }
        }

        /// <summary>
        /// Builds the 40-slot parameter array for PCL0210A0.customer_delivery_days from one
        /// delivery-day row and sets stringCommandText for SaveData. Returns the array with
        /// stringStatus "SUCCESS" and stringOutputResult null, or null when a helper fails or an
        /// exception is caught. The row must carry becus_id, id, delivery_flag, ref_no,
        /// description, delmark, delivery_day_id, rowid and dml_indicator columns.
        /// </summary>
        public OracleParameter[] PCL0210A0_CustomerDeliveryDays(DataRow objDataRow, string[] stringInfo, out String stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned even when null is returned.
            stringCommandText = "PCL0210A0.customer_delivery_days";
            try
            {
                // Varchar2 parameters here are created without a size; only slot 0, the error
                // slots and the dml_indicator slot give one.
                OracleParameter[] oracleParameter = new OracleParameter[40];
                #region
                oracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameter[1].Value = stringInfo[1];
                oracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oracleParameter[2].Value = objDataRow["becus_id"].ToString();
                oracleParameter[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                oracleParameter[3].Value = objDataRow["id"].ToString();
                oracleParameter[4] = new OracleParameter("p_delivery_flag", OracleDbType.Varchar2);
                oracleParameter[4].Value = objDataRow["delivery_flag"].ToString();
                oracleParameter[5] = new OracleParameter("p_ref_no", OracleDbType.Double);
                // Empty ref_no becomes 0. Otherwise double.Parse uses the current culture, so
                // "12.5" gives 12.5 where "." is the decimal separator, and non-numeric text
                // throws FormatException into the catch.
                if (objDataRow["ref_no"].ToString().Length > 0)
                    oracleParameter[5].Value = double.Parse(objDataRow["ref_no"].ToString());
                else
                    oracleParameter[5].Value = 0;
                oracleParameter[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                oracleParameter[6].Value = objDataRow["description"].ToString();
                //reference       
                objCommonFunction.ReferenceFieldInfo(7, objDataRow, stringInfo, oracleParameter, out stringStatus, out stringOutputResult);
                // The reference helper gets start index 7 and the array. Slots 7 through 21 are
                // not set in this method, and a non-SUCCESS status from the helper ends the build
                // with null.
                if (stringStatus != "SUCCESS") return null;

                oracleParameter[22] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracleParameter[22].Value = objDataRow["delmark"].ToString();

                //wf related
                oracleParameter[23] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is sent as "UNSEND" and g_data_source as "APPLICATION", whatever the
                // row holds.
                oracleParameter[23].Value = "UNSEND";

                oracleParameter[24] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                oracleParameter[24].Value = "APPLICATION";

                //audit trial
                objCommonFunction.AuditTrialInfo(25, objDataRow, stringInfo, oracleParameter, out stringStatus, out stringOutputResult);
                // The audit helper starts at index 25, and slots 25 through 30 are not set here. A
                // failure status from it returns null, like the reference helper's.
                if (stringStatus != "SUCCESS") return null;
                oracleParameter[31] = new OracleParameter("p_delivery_day_id", OracleDbType.Varchar2);
                oracleParameter[31].Value = objDataRow["delivery_day_id"].ToString();
                oracleParameter[32] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                oracleParameter[32].Value = "COLLABORATION";
                oracleParameter[33] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is fixed at "Y", and p_commit below at "N"; the commit itself is
                // made through the transaction in the manipulation methods.
                oracleParameter[33].Value = "Y";
                oracleParameter[34] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oracleParameter[34].Value = objDataRow["rowid"].ToString();
                oracleParameter[35] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oracleParameter[35].Value = "N";
                oracleParameter[36] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameter[36].Direction = ParameterDirection.InputOutput;
                oracleParameter[36].Value = stringErrorCode;
                oracleParameter[37] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[37].Direction = ParameterDirection.InputOutput;
                oracleParameter[37].Value = stringErrorMsg;
                oracleParameter[38] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[38].Direction = ParameterDirection.InputOutput;
                oracleParameter[38].Value = stringErrorDetails;
                // The same dml_indicator value that made the manipulation loop pick this row is
                // passed on to the procedure, declared with size 1.
                oracleParameter[39] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oracleParameter[39].Value = objDataRow["dml_indicator"].ToString();
                #endregion

                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Success sets stringOutputResult to null, whereas the price-book builder returns
                // a new three-element array.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return oracleParameter;
            }
            catch (Exception theException)
            {
                // The helper sets stringStatus and stringOutputResult; callers stop before
                // SaveData only if that status is not "SUCCESS".
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same read as the R3V21 version, but with three cursors instead of four. With no
        /// p_cursor_3 the array has 10 slots, and g_module_name and the error parameters sit one
        /// slot lower. The two versions cannot share an array because their slot positions differ.
        /// </summary>
        public DataSet PCL0202A1_GetCustomerLastRecordR2V21(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] oracleParameter; DataSet dataSet = new DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0202A1.get_customer_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                oracleParameter = new OracleParameter[10];

                oracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                oracleParameter[1].Value = stringInfo[1];
                oracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                oracleParameter[2].Value = stringID;
                oracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                oracleParameter[3].Direction = ParameterDirection.InputOutput;
                oracleParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                oracleParameter[4].Direction = ParameterDirection.InputOutput;
                oracleParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                oracleParameter[5].Direction = ParameterDirection.InputOutput;
                oracleParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                oracleParameter[6].Direction = ParameterDirection.Input;
                oracleParameter[6].Value = "COLLOBORATION";
                //wf related
                oracleParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameter[7].Direction = ParameterDirection.InputOutput;
                oracleParameter[7].Value = stringErrorCode;
                oracleParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[8].Direction = ParameterDirection.InputOutput;
                oracleParameter[8].Value = stringErrorMsg;
                oracleParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[9].Direction = ParameterDirection.InputOutput;
                oracleParameter[9].Value = stringErrorDetails;

                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;

                dataSet = objODBManager.GetDataAdapter(oracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                return dataSet;

            }
            catch (Exception theException)
            {
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);  return null;
            }
            finally
            {
                oracleParameter = null; dataSet = null; oracleParameter = null;
            }
        }


        /// <summary>
        /// Same transaction flow as R4V21, with a fourth case that sends rows of table 3 to
        /// PCL0951A0_CustomerPriceBooksR1V1. A fourth table is saved here rather than skipped,
        /// while tables from index 4 on still match no case.
        /// </summary>
        public string PCL0202_CustomerManipulationR5V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTran;
            DataRow objDataRow;
            string stringCommandText;
            string stringEChargingStatus = String.Empty;
            bool eCharging = true;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();
                for (int count = 0; count < objDataSet.Tables.Count; count++)
                {
                    for (intCount = 0; intCount < objDataSet.Tables[count].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables[count].Rows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "" && eCharging)
                        {
                            switch (count)
                            {
                                case 0:
                                    objODBManager.OraclParameters = PCL0202A0_CustomerR3V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = PCL0209A0_CustomerLoyaltyPointsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 2:
                                    objODBManager.OraclParameters = PCL0210A0_CustomerDeliveryDays(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 3:
                                    // Price-book rows are built and saved like the other cases; a
                                    // failure in any table returns before Commit, even if earlier
                                    // tables saved.
                                    objODBManager.OraclParameters = PCL0951A0_CustomerPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                objOraTran.Commit();

                return stringStatus;
            }
            catch (Exception theException)
            {
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOraTran = null; objDataRow = null; stringCommandText = null; intCount = 0;
            }
        }

        /// <summary>
        /// Builds the 36-slot parameter array for PCL0951A0.customer_price_books from one
        /// price-book row and sets stringCommandText. The row needs becus_id, price_book_id,
        /// delmark, rowid and dml_indicator, plus whatever the reference and audit helpers read.
        /// Returns null with the helper's status when either helper fails or an exception is
        /// caught.
        /// </summary>
        public OracleParameter[] PCL0951A0_CustomerPriceBooksR1V1(DataRow objDataRow, string[] stringInfo, out String stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0951A0.customer_price_books";
            try
            {
                OracleParameter[] oracleParameter = new OracleParameter[36];
                #region
                oracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                oracleParameter[1].Value = stringInfo[1];
                oracleParameter[2] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                oracleParameter[2].Value = objDataRow["becus_id"].ToString();
                oracleParameter[3] = new OracleParameter("p_price_book_id", OracleDbType.Varchar2);
                oracleParameter[3].Value = objDataRow["price_book_id"].ToString();
                //reference       
                objCommonFunction.ReferenceFieldInfo(4, objDataRow, stringInfo, oracleParameter, out stringStatus, out stringOutputResult);
                // The reference helper starts at 4 here, and slots 4 through 18 are not set in
                // this method.
                if (stringStatus != "SUCCESS") return null;

                oracleParameter[19] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                oracleParameter[19].Value = objDataRow["delmark"].ToString();

                //wf related
                oracleParameter[20] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                oracleParameter[20].Value = "UNSEND";

                // Named p_data_source here, while the delivery-day builder uses g_data_source;
                // each name is sent as written.
                oracleParameter[21] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                oracleParameter[21].Value = "APPLICATION";

                //audit trial
                objCommonFunction.AuditTrialInfoP(22, objDataRow, stringInfo, oracleParameter, out stringStatus, out stringOutputResult);
                // This builder calls AuditTrialInfoP, not AuditTrialInfo, starting at 22, and
                // slots 22 through 27 are not set in this method.
                if (stringStatus != "SUCCESS") return null;
                oracleParameter[28] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is "SALES" here, not the "COLLABORATION" value the delivery-day
                // builder sends.
                oracleParameter[28].Value = "SALES";
                oracleParameter[29] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                oracleParameter[29].Value = "Y";
                oracleParameter[30] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                oracleParameter[30].Value = objDataRow["rowid"].ToString();
                oracleParameter[31] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                oracleParameter[31].Value = "N";
                oracleParameter[32] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                oracleParameter[32].Direction = ParameterDirection.InputOutput;
                oracleParameter[32].Value = stringErrorCode;
                oracleParameter[33] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                oracleParameter[33].Direction = ParameterDirection.InputOutput;
                oracleParameter[33].Value = stringErrorMsg;
                oracleParameter[34] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                oracleParameter[34].Direction = ParameterDirection.InputOutput;
                oracleParameter[34].Value = stringErrorDetails;
                oracleParameter[35] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                oracleParameter[35].Value = objDataRow["dml_indicator"].ToString();
                #endregion

                oracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                oracleParameter[0].Direction = ParameterDirection.ReturnValue;
                // Success returns a new three-element stringOutputResult whose entries are null,
                // rather than null itself.
                stringStatus = "SUCCESS"; stringOutputResult = new string[3];
                return oracleParameter;
            }
            catch (Exception theException)
            {
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Identical to R5V21 except that table 0 rows are built by PCL0202A0_CustomerR4V21 instead
        /// of PCL0202A0_CustomerR3V21. Tables 1 to 3 go to the same builders, so the choice of
        /// manipulation method decides which customer builder runs.
        /// </summary>
        public string PCL0202_CustomerManipulationR6V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraTran;
            DataRow objDataRow;
            string stringCommandText;
            string stringEChargingStatus = String.Empty;
            bool eCharging = true;
            int intCount;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;
                objOraTran = objODBManager.objOraclConnection.BeginTransaction();
                for (int count = 0; count < objDataSet.Tables.Count; count++)
                {
                    for (intCount = 0; intCount < objDataSet.Tables[count].Rows.Count; intCount++)
                    {
                        objDataRow = objDataSet.Tables[count].Rows[intCount];
                        if (objDataRow["dml_indicator"].ToString() != "" && eCharging)
                        {
                            switch (count)
                            {
                                case 0:
                                    // This builder call is the only difference from R5V21; the
                                    // loop, Commit and cleanup follow the same order.
                                    objODBManager.OraclParameters = PCL0202A0_CustomerR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = PCL0209A0_CustomerLoyaltyPointsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 2:
                                    objODBManager.OraclParameters = PCL0210A0_CustomerDeliveryDays(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                                case 3:
                                    objODBManager.OraclParameters = PCL0951A0_CustomerPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS") return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // One Commit covers the rows of all four tables, and any early return above skips
                // it.
                objOraTran.Commit();

                return stringStatus;
            }
            catch (Exception theException)
            {
                objCommonFunction.Exception(stringInfo, theException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // As in the other manipulation methods, the connection is disposed whether the
                // method commits, returns early or catches an exception.
                objODBManager.DisposeConnection(stringInfo);
                objOraTran = null; objDataRow = null; stringCommandText = null; intCount = 0;
            }
        }
        #endregion
    }
}
