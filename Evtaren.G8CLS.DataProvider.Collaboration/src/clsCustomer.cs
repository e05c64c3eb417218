/*
 * Saves and reads customer records in an Oracle database through stored procedures, using a shared
 * database manager and a common-function helper held in fields. The save path opens a connection
 * and a transaction, then, for each row that has a DML indicator, builds a 95-slot parameter array
 * with PCL0202A0_Customer and hands it to SaveData. It commits only after every row reports
 * SUCCESS. The two read methods set the command name and type on the same manager, build their own
 * parameter arrays and fetch a DataSet through GetDataAdapter. Every method reports through
 * stringStatus and stringOutputResult, where SUCCESS means go on.
 */
using System;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {
        #region Method/Function

        /// <summary>
        /// One database manager serves every method. OpenConnection, the transaction, SaveData and
        /// GetDataAdapter all go through it, and the read methods set its command name and type
        /// before fetching. Calls on one object therefore depend on those fields not changing
        /// between setting and fetching.
        /// </summary>
        Evtaren.G8.DbManager.clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Helper that converts dates, fills the reference-field and audit-trail parameter blocks,
        /// and turns a caught exception into status and output values.
        /// </summary>
        clsCommonFunction objCommonFunction;
        /// <summary>
        /// Error code, message and details seed the InputOutput error parameters of the procedures;
        /// the methods here only read them and send them as they stand.
        /// </summary>
        string stringErrorCode;
        string stringErrorMsg;
        string stringErrorDetails;

        /// <summary>
        /// Creates both collaborators up front so every method can use them directly; no connection
        /// is opened here.
        /// </summary>
        public clsCustomer()
        {
            objODBManager = new Evtaren.G8.DbManager.clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsCustomer()
        {
        }

        // <summary>
        // This method will deal with the manipulation of the Customer 
        // </summary>
        public string PCL0202_CustomerManipulationR1V1(System.Data.DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every marked row of the first table in one transaction. It stops at the first
            // step whose status is not SUCCESS and returns that status, and it commits only when
            // the loop finishes. When an exception is thrown it returns null, with the helper's
            // status in the out argument. With no marked rows it still commits and returns the
            // SUCCESS from OpenConnection.
            Oracle.DataAccess.Client.OracleTransaction objTrans;
            System.Data.DataRow objDataRow;
            string stringCommandText;
            string stringPreState = string.Empty;
            bool boolProceed = true;
            int intI;
            try
            {
                // The connection must be open before BeginTransaction is called on the manager's
                // connection. A failed open returns its status, and the finally block still calls
                // DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") { return stringStatus; }
                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                // Walks rows 0 through Count - 1 of Tables[0] only; a DataSet with no tables
                // throws and ends in the catch block with a null result.
                for (intI = 0; intI <= objDataSet.Tables[0].Rows.Count - 1; intI++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intI];
                    // A row whose dml_indicator is empty, or DBNull, whose ToString is empty, is
                    // left out and sends nothing to the database.
                    if (objDataRow["dml_indicator"].ToString() != "" && boolProceed == true)
                    {
                        // The parameters are placed on the manager's OraclParameters property
                        // rather than passed to SaveData, so they are set right before each
                        // SaveData call. The procedure name comes back through the out argument.
                        objODBManager.OraclParameters = PCL0202A0_Customer(objDataRow, stringInfo,
                       out stringCommandText,
                       out stringStatus, out stringOutputResult);
                        // A conversion or helper failure in the builder, such as a bad birthdate,
                        // stops here before anything is sent for this row.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        // Each row is sent separately. If, say, the third of five rows fails, its
                        // status is returned and the commit below is never reached.
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS") { return stringStatus; }
                    }
                }
                // Reached only when every marked row returned SUCCESS from both the builder and
                // SaveData.
                objTrans.Commit();
                
                // Holds the status of the last SaveData call, or of OpenConnection when no row was
                // marked.
                return stringStatus;
            }
            catch (Exception ex)
            {
                // The helper fills stringStatus and stringOutputResult from the exception. The
                // method itself returns null, so the out status, not the return value, carries the
                // outcome.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including the early returns and the catch path, so
                // DisposeConnection is called for the connection opened at the top whatever
                // happened.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringCommandText = null;
                intI = 0;
            }
        }



        // <summary>
        // This method will build the parameters for saving one Customer
        // </summary>

        public Oracle.DataAccess.Client.OracleParameter[] PCL0202A0_Customer(System.Data.DataRow objDataRow, string[] stringInfo,
     out string stringCommandText,
     out string stringStatus, out string[] stringOutputResult)
        {
            // Builds the parameter array for one customer row. Slot 0 is the return value. Slots 1
            // to 54 and 79 to 94 come from row columns and fixed values, and slots 70 to 72 hold a
            // delete mark and two constants. Two helper calls receive the array at indexes 55 and
            // 73. Any failed conversion or helper call returns null with that status.
            Oracle.DataAccess.Client.OracleParameter[] objOraParameters;
            // Set before the try so the out argument is assigned even when the method ends in the
            // catch block; SaveData receives this procedure name.
            stringCommandText = "PCL0202A0.customer";
            try
            {
                // 95 slots, indexes 0 to 94. Slots 55 to 69 and 73 to 78 are not assigned in this
                // method; the ReferenceFieldInfo and AuditTrialInfo calls below receive the array
                // with start indexes 55 and 73.
                objOraParameters = new Oracle.DataAccess.Client.OracleParameter[95];
                objOraParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The business-entity id comes from stringInfo[1] rather than the row, so
                // stringInfo needs at least two entries; a shorter array throws and the method
                // returns null.
                objOraParameters[1].Value = stringInfo[1];
                objOraParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Every column read here must exist in the row's table. DataRow's indexer throws
                // on an unknown column name, and the catch block turns that into a null result.
                objOraParameters[2].Value = objDataRow["id"].ToString();
                objOraParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_becust_id ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[3].Value = objDataRow["becust_id"].ToString();
                objOraParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_bepytt_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[4].Value = objDataRow["bepytt_id"].ToString();
                objOraParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_cusl_level_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[5].Value = objDataRow["cusl_level_id"].ToString();
                objOraParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_cusl_be_id ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[6].Value = objDataRow["cusl_be_id"].ToString();
                objOraParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_cusl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[7].Value = objDataRow["cusl_id"].ToString();
                objOraParameters[8] = new Oracle.DataAccess.Client.OracleParameter("p_cusl_level_no", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["cusl_level_no"].ToString().Length > 0) objOraParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else objOraParameters[8].Value = 0;
                objOraParameters[9] = new Oracle.DataAccess.Client.OracleParameter("p_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[9].Value = objDataRow["name"].ToString();
                objOraParameters[10] = new Oracle.DataAccess.Client.OracleParameter("p_current_capacity", Oracle.DataAccess.Client.OracleDbType.Double);
                // Same empty-to-zero rule as cusl_level_no; maximum_capacity and credit_limit
                // below follow it too.
                if (objDataRow["current_capacity"].ToString().Length > 0) objOraParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else objOraParameters[10].Value = 0;
                objOraParameters[11] = new Oracle.DataAccess.Client.OracleParameter("p_maximum_capacity", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["maximum_capacity"].ToString().Length > 0) objOraParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else objOraParameters[11].Value = 0;
                objOraParameters[12] = new Oracle.DataAccess.Client.OracleParameter("p_trans_status ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[12].Value = objDataRow["trans_status"].ToString();
                objOraParameters[13] = new Oracle.DataAccess.Client.OracleParameter("p_short_name ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[13].Value = objDataRow["short_name"].ToString();
                objOraParameters[14] = new Oracle.DataAccess.Client.OracleParameter("p_delivery_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[14].Value = objDataRow["delivery_address"].ToString();
                objOraParameters[15] = new Oracle.DataAccess.Client.OracleParameter("p_billing_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[15].Value = objDataRow["billing_address"].ToString();
                objOraParameters[16] = new Oracle.DataAccess.Client.OracleParameter("p_telephone", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[16].Value = objDataRow["telephone"].ToString();
                objOraParameters[17] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[17].Value = objDataRow["telephone_2"].ToString();
                objOraParameters[18] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_mobile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[18].Value = objDataRow["telephone_mobile"].ToString();
                objOraParameters[19] = new Oracle.DataAccess.Client.OracleParameter("p_telephone_mobile_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraParameters[20] = new Oracle.DataAccess.Client.OracleParameter("p_facsimile", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[20].Value = objDataRow["facsimile"].ToString();
                objOraParameters[21] = new Oracle.DataAccess.Client.OracleParameter("p_facsimile_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[21].Value = objDataRow["facsimile_2"].ToString();
                objOraParameters[22] = new Oracle.DataAccess.Client.OracleParameter("p_contact_person", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[22].Value = objDataRow["contact_person"].ToString();
                objOraParameters[23] = new Oracle.DataAccess.Client.OracleParameter("p_contact_person_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[23].Value = objDataRow["contact_person_2"].ToString();
                objOraParameters[24] = new Oracle.DataAccess.Client.OracleParameter("p_website_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[24].Value = objDataRow["website_address"].ToString();
                objOraParameters[25] = new Oracle.DataAccess.Client.OracleParameter("p_email_address", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[25].Value = objDataRow["email_address"].ToString();
                objOraParameters[26] = new Oracle.DataAccess.Client.OracleParameter("p_email_address_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[26].Value = objDataRow["email_address_2"].ToString();
                objOraParameters[27] = new Oracle.DataAccess.Client.OracleParameter("p_remarks", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[27].Value = objDataRow["remarks"].ToString();
                objOraParameters[28] = new Oracle.DataAccess.Client.OracleParameter("p_birthdate", Oracle.DataAccess.Client.OracleDbType.Date);
                // A blank birthdate is sent as null. Any other text goes through
                // ConvertToOracleDate, and a non-SUCCESS status returns null with the helper's
                // status and output already set.
                if (objDataRow["birthdate"].ToString() != "")
                {
                    objOraParameters[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["birthdate"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else objOraParameters[28].Value = null;
                objOraParameters[29] = new Oracle.DataAccess.Client.OracleParameter("p_bezon_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[29].Value = objDataRow["bezon_id"].ToString();
                objOraParameters[30] = new Oracle.DataAccess.Client.OracleParameter("p_bezont_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[30].Value = objDataRow["bezont_id"].ToString();
                objOraParameters[31] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[31].Value = objDataRow["becty_id"].ToString();
                objOraParameters[32] = new Oracle.DataAccess.Client.OracleParameter("p_city", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[32].Value = objDataRow["city"].ToString();
                objOraParameters[33] = new Oracle.DataAccess.Client.OracleParameter("p_zip_code", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[33].Value = objDataRow["zip_code"].ToString();
                objOraParameters[34] = new Oracle.DataAccess.Client.OracleParameter("p_becty_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[34].Value = objDataRow["becty_id_1"].ToString();
                objOraParameters[35] = new Oracle.DataAccess.Client.OracleParameter("p_city_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[35].Value = objDataRow["city_1"].ToString();
                objOraParameters[36] = new Oracle.DataAccess.Client.OracleParameter("p_zip_code_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[36].Value = objDataRow["zip_code_1"].ToString();
                objOraParameters[37] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[37].Value = objDataRow["beserpo_id"].ToString();
                objOraParameters[38] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOraParameters[39] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOraParameters[40] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id_3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOraParameters[41] = new Oracle.DataAccess.Client.OracleParameter("p_billing_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[41].Value = objDataRow["billing_name"].ToString();
                objOraParameters[42] = new Oracle.DataAccess.Client.OracleParameter("p_direct_grn", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[42].Value = objDataRow["direct_grn"].ToString();
                objOraParameters[43] = new Oracle.DataAccess.Client.OracleParameter("p_unique_location", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[43].Value = objDataRow["unique_location"].ToString();
                objOraParameters[44] = new Oracle.DataAccess.Client.OracleParameter("p_cus_lot_id ", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[44].Value = objDataRow["cus_lot_id"].ToString();
                objOraParameters[45] = new Oracle.DataAccess.Client.OracleParameter("p_level1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[45].Value = objDataRow["level1"].ToString();
                objOraParameters[46] = new Oracle.DataAccess.Client.OracleParameter("p_level2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[46].Value = objDataRow["level2"].ToString();
                objOraParameters[47] = new Oracle.DataAccess.Client.OracleParameter("p_level3", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[47].Value = objDataRow["level3"].ToString();
                objOraParameters[48] = new Oracle.DataAccess.Client.OracleParameter("p_level4", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[48].Value = objDataRow["level4"].ToString();
                objOraParameters[49] = new Oracle.DataAccess.Client.OracleParameter("p_level5", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[49].Value = objDataRow["level5"].ToString();
                objOraParameters[50] = new Oracle.DataAccess.Client.OracleParameter("p_credit_limit", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["credit_limit"].ToString().Length > 0) objOraParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else objOraParameters[50].Value = 0;
                objOraParameters[51] = new Oracle.DataAccess.Client.OracleParameter("p_auto_order_no_creation", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOraParameters[52] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[52].Value = objDataRow["becur_id"].ToString();
                objOraParameters[53] = new Oracle.DataAccess.Client.OracleParameter("p_credit_terms", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[53].Value = objDataRow["credit_terms"].ToString();
                objOraParameters[54] = new Oracle.DataAccess.Client.OracleParameter("p_gst_allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[54].Value = objDataRow["gst_allowed"].ToString();
                // The helper gets the array, start index 55 and the row, and reports through the
                // same out pair; a failure returns null so the caller skips SaveData for this row.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameters[70] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[70].Value = objDataRow["delmark"].ToString();
                objOraParameters[71] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Fixed values, not row data: every saved row is sent with UNSEND and APPLICATION.
                objOraParameters[71].Value = "UNSEND";
                objOraParameters[72] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[72].Value = "APPLICATION";
                // The audit-trail block starts at index 73, after the three slots 70 to 72, and
                // slot 79 resumes the row columns.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraParameters[79] = new Oracle.DataAccess.Client.OracleParameter("p_district", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[79].Value = objDataRow["district"].ToString();
                objOraParameters[80] = new Oracle.DataAccess.Client.OracleParameter("p_district_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[80].Value = objDataRow["district_1"].ToString();
                objOraParameters[81] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[81].Value = objDataRow["bectyl_id"].ToString();
                objOraParameters[82] = new Oracle.DataAccess.Client.OracleParameter("p_bectyl_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOraParameters[83] = new Oracle.DataAccess.Client.OracleParameter("p_sl_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[83].Value = objDataRow["sl_id"].ToString();
                objOraParameters[84] = new Oracle.DataAccess.Client.OracleParameter("p_rental_free_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[84].Value = objDataRow["rental_free_flag"].ToString();
                objOraParameters[85] = new Oracle.DataAccess.Client.OracleParameter("p_tax_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[85].Value = objDataRow["tax_type"].ToString();
                objOraParameters[86] = new Oracle.DataAccess.Client.OracleParameter("p_party_grp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[86].Value = objDataRow["party_grp_id"].ToString();
                objOraParameters[87] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The module name, update flag Y and commit flag N are the same for every row. The
                // transaction commit itself happens in PCL0202_CustomerManipulationR1V1 after its
                // loop.
                objOraParameters[87].Value = "COLLABORATION";
                objOraParameters[88] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[88].Value = "Y";
                objOraParameters[89] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The row's rowid is passed through as text alongside the id.
                objOraParameters[89].Value = objDataRow["rowid"].ToString();
                objOraParameters[90] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[90].Value = "N";
                objOraParameters[91] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                // These three error slots are InputOutput, sized 100 and 4000 characters, so the
                // procedure can write text back into them. The values sent in come from the shared
                // error fields.
                objOraParameters[91].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[91].Value = stringErrorCode;
                objOraParameters[92] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParameters[92].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[92].Value = stringErrorMsg;
                objOraParameters[93] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParameters[93].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[93].Value = stringErrorDetails;
                // Declared with size 1; the row's indicator text is sent as is.
                objOraParameters[94] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                objOraParameters[94].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 is built last but sits first, so the return value comes before all inputs
                // in array order.
                objOraParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // SUCCESS with null output is set only after every slot is built; the earlier
                // returns leave the helper's status in place.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraParameters;
            }
            catch (Exception ex)
            {
                // The helper sets the status from the exception. The caller's loop checks that
                // status and stops before SaveData.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
            }
        }



        // <summary>
        // This method will deal with the list of the Customer
        // </summary>

        public System.Data.DataSet PCL0202A1_GetCustomerListsR1V1(string stringExpression, string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches one page of customers for the business entity in stringInfo[1].
            // stringExpression and stringOrderBy go to the procedure as the p_condition and
            // p_order_by texts, and the total count comes back through intTotal.
            Oracle.DataAccess.Client.OracleParameter[] objOraParameters;
            System.Data.DataSet myData = new System.Data.DataSet();
            // Assigned before the try so intTotal is 0 on every failure path.
            intTotal = 0;
            try
            {
                // The command name and type are stored on the shared manager and must be set
                // before GetDataAdapter. That call receives only the parameter array and
                // stringInfo.
                objODBManager._stringCommand = "PCL0202A1.get_customer_lists";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameters = new Oracle.DataAccess.Client.OracleParameter[8];
                objOraParameters[0] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[0].Value = stringInfo[1];
                objOraParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_from_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                // The record bounds go to the procedure unchanged as Int32 values.
                objOraParameters[1].Value = intRecordFrom;
                objOraParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_to_rec_no", Oracle.DataAccess.Client.OracleDbType.Int32);
                objOraParameters[2].Value = intRecordTo;
                objOraParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_condition", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[3].Value = stringExpression;
                objOraParameters[4] = new Oracle.DataAccess.Client.OracleParameter("p_order_by", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOraParameters[4].Value = stringOrderBy;
                objOraParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_count", Oracle.DataAccess.Client.OracleDbType.Int32);
                // Output slot for the total row count, read back after the fetch.
                objOraParameters[5].Direction = System.Data.ParameterDirection.Output;
                objOraParameters[5].Value = intTotal;
                objOraParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 500);
                // Ref cursor output; the fetched rows come back as the DataSet returned by
                // GetDataAdapter.
                objOraParameters[6].Direction = System.Data.ParameterDirection.Output;
                objOraParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParameters[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[7].Value = stringErrorMsg;

                myData = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);
                // A failed fetch returns null with the manager's status, leaving intTotal at 0.
                if (stringStatus != "SUCCESS") return null;
                // TryParse keeps a bad count from throwing. A count whose text is 137 sets
                // intTotal to 137, and text that isn't an integer sets it to 0.
                int.TryParse(objOraParameters[5].Value.ToString(), out intTotal);
                return myData;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing locals here doesn't change what the caller gets, because the return
                // value is taken before the finally block runs.
                stringOrderBy = null;
                objOraParameters = null;
                myData = null;
                objOraParameters = null;
            }
        }
        // <summary>
        // This method will deal with the select of one record in Customer
        // </summary>
        public System.Data.DataSet PCL0202A1_GetCustomerLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Fetches the customer whose id is stringID, for the business entity in stringInfo[1],
            // through PCL0202A1.get_customer_all. It sends a module name and error slots and
            // places a return-value slot at index 0.
            Oracle.DataAccess.Client.OracleParameter[] objOraParameters;
            System.Data.DataSet myData = new System.Data.DataSet();
            try
            {
                objODBManager._stringCommand = "PCL0202A1.get_customer_all";
                objODBManager._objCommandType = System.Data.CommandType.StoredProcedure;

                objOraParameters = new Oracle.DataAccess.Client.OracleParameter[8];
                // Each input is declared with size 950; slot 0 is filled last but comes first in
                // the array.
                objOraParameters[1] = new Oracle.DataAccess.Client.OracleParameter("p_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraParameters[1].Direction = System.Data.ParameterDirection.Input;
                objOraParameters[1].Value = stringInfo[1];
                objOraParameters[2] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraParameters[2].Direction = System.Data.ParameterDirection.Input;
                objOraParameters[2].Value = stringID;
                objOraParameters[3] = new Oracle.DataAccess.Client.OracleParameter("p_cursor", Oracle.DataAccess.Client.OracleDbType.RefCursor, 950);
                // The cursor is declared InputOutput here, while the list method declares its
                // cursor as Output.
                objOraParameters[3].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[4] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2, 950);
                objOraParameters[4].Direction = System.Data.ParameterDirection.Input;
                objOraParameters[4].Value = "COLLOBORATION";
                objOraParameters[5] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOraParameters[5].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[5].Value = stringErrorCode;
                objOraParameters[6] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParameters[6].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[6].Value = stringErrorMsg;
                objOraParameters[7] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOraParameters[7].Direction = System.Data.ParameterDirection.InputOutput;
                objOraParameters[7].Value = stringErrorDetails;
                objOraParameters[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOraParameters[0].Direction = System.Data.ParameterDirection.ReturnValue;
                // The status from GetDataAdapter goes straight to the caller without a check. A
                // failed fetch returns whatever DataSet the manager gave back, together with its
                // non-SUCCESS status.
                myData = objODBManager.GetDataAdapter(objOraParameters, stringInfo, out stringStatus, out stringOutputResult);
                return myData;
            }
            catch (Exception ex)
            {
                // Any exception, such as one from a stringInfo with fewer than two entries,
                // returns null with the helper's status.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                // Clearing these locals leaves the returned DataSet intact, because the return
                // value is evaluated before the finally block.
                objOraParameters = null;
                myData = null;
                objOraParameters = null;
            }
        }
        #endregion
    }
}
