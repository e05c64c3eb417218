/*
 * Turns one customer DataRow into the ordered set of Oracle parameters for the PCL0202A0.customer
 * command, and saves a batch of such rows inside one Oracle transaction. The parameter builder
 * reads each column as text. It turns blank numbers into 0 and blank dates into null, fills most
 * slots itself, hands two slot ranges to objCommonFunction helpers, and reserves slot 0 for the
 * return value. The store method opens the connection through objODBManager and begins a
 * transaction. For each row with a DML indicator it builds parameters through
 * PCL0202A0_CustomerR1V21, puts them on objODBManager.OraclParameters and calls SaveData. Every
 * step reports through stringStatus, and any value other than SUCCESS ends the work at once.
 */
#region USING DIRECTIVES
using System;
using System.Data;

using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8CLS.DataProvider.Collaboration;

#endregion USING DIRECTIVES

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsCustomer
    {

        #region PROCEDURE INSERT/UPDATE PARAMETERS [R1V20]

        /// <summary>
        /// Returns the parameter array for the customer command and sets stringCommandText to its
        /// name. On success stringStatus is SUCCESS and stringOutputResult is null. When a helper
        /// fails, it returns null and leaves that helper's status in stringStatus. When an
        /// exception occurs, it returns null with the status set by the exception handler.
        /// stringInfo[1] supplies p_be_id and every other input comes from a named column of
        /// objDataRow, so a row missing any of those columns throws and ends in a null result.
        /// </summary>
        public OracleParameter[] PCL0202A0_CustomerR1V20(
            DataRow objDataRow, string[] stringInfo, out string stringCommandText,
            out string stringStatus, out string[] stringOutputResult)
        {
            // The command name is set before the try, so this out value is assigned even when the
            // method returns null.
            stringCommandText = "PCL0202A0.customer";
            try
            {

                // 123 slots, indices 0 to 122: slot 0 holds the return value and 1 to 122 hold the
                // procedure arguments in call order. Each index must be assigned once; reusing an
                // index silently replaces the earlier parameter and leaves its intended slot null.
                OracleParameter[] objOraclParameters = new OracleParameter[123];

                // p_be_id comes from the caller's stringInfo rather than from the row, so
                // stringInfo needs at least two entries or this line throws
                // IndexOutOfRangeException.
                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];
                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                // ToString on a DBNull column gives an empty string, so null text columns are
                // passed on as empty strings.
                objOraclParameters[2].Value = objDataRow["id"].ToString();
                objOraclParameters[3] = new OracleParameter("p_becust_id", OracleDbType.Varchar2);
                objOraclParameters[3].Value = objDataRow["becust_id"].ToString();
                objOraclParameters[4] = new OracleParameter("p_bepytt_id", OracleDbType.Varchar2);
                objOraclParameters[4].Value = objDataRow["bepytt_id"].ToString();
                objOraclParameters[5] = new OracleParameter("p_cusl_level_id", OracleDbType.Varchar2);
                objOraclParameters[5].Value = objDataRow["cusl_level_id"].ToString();
                objOraclParameters[6] = new OracleParameter("p_cusl_be_id", OracleDbType.Varchar2);
                objOraclParameters[6].Value = objDataRow["cusl_be_id"].ToString();
                objOraclParameters[7] = new OracleParameter("p_cusl_id", OracleDbType.Varchar2);
                objOraclParameters[7].Value = objDataRow["cusl_id"].ToString();
                objOraclParameters[8] = new OracleParameter("p_cusl_level_no", OracleDbType.Number);
                if (objDataRow["cusl_level_no"].ToString().Length > 0)
                    objOraclParameters[8].Value = Convert.ToDouble(objDataRow["cusl_level_no"].ToString());
                else
                    objOraclParameters[8].Value = 0;
                objOraclParameters[9] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[9].Value = objDataRow["name"].ToString();
                objOraclParameters[10] = new OracleParameter("p_current_capacity", OracleDbType.Number);
                // The same blank-to-zero rule applies here, so a missing capacity reaches the
                // procedure as 0 and not as null.
                if (objDataRow["current_capacity"].ToString().Length > 0)
                    objOraclParameters[10].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());
                else
                    objOraclParameters[10].Value = 0;
                objOraclParameters[11] = new OracleParameter("p_maximum_capacity", OracleDbType.Number);
                if (objDataRow["maximum_capacity"].ToString().Length > 0)
                    objOraclParameters[11].Value = Convert.ToDouble(objDataRow["maximum_capacity"].ToString());
                else
                    objOraclParameters[11].Value = 0;
                // trans_status here and status in slot 88 are separate columns; both pass straight
                // through as text.
                objOraclParameters[12] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclParameters[12].Value = objDataRow["trans_status"].ToString();
                objOraclParameters[13] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclParameters[13].Value = objDataRow["short_name"].ToString();
                objOraclParameters[14] = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                objOraclParameters[14].Value = objDataRow["delivery_address"].ToString();
                objOraclParameters[15] = new OracleParameter("p_billing_address", OracleDbType.Varchar2);
                objOraclParameters[15].Value = objDataRow["billing_address"].ToString();
                objOraclParameters[16] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
                objOraclParameters[16].Value = objDataRow["telephone"].ToString();
                objOraclParameters[17] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
                objOraclParameters[17].Value = objDataRow["telephone_2"].ToString();
                objOraclParameters[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOraclParameters[18].Value = objDataRow["telephone_mobile"].ToString();
                objOraclParameters[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
                objOraclParameters[19].Value = objDataRow["telephone_mobile_2"].ToString();
                objOraclParameters[20] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOraclParameters[20].Value = objDataRow["facsimile"].ToString();
                objOraclParameters[21] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
                objOraclParameters[21].Value = objDataRow["facsimile_2"].ToString();
                objOraclParameters[22] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
                objOraclParameters[22].Value = objDataRow["contact_person"].ToString();
                objOraclParameters[23] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
                objOraclParameters[23].Value = objDataRow["contact_person_2"].ToString();
                objOraclParameters[24] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOraclParameters[24].Value = objDataRow["website_address"].ToString();
                objOraclParameters[25] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
                objOraclParameters[25].Value = objDataRow["email_address"].ToString();
                objOraclParameters[26] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
                objOraclParameters[26].Value = objDataRow["email_address_2"].ToString();
                objOraclParameters[27] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[27].Value = objDataRow["remarks"].ToString();
                objOraclParameters[28] = new OracleParameter("p_birthdate", OracleDbType.Date);
                // Dates differ from numbers: blank text means null, not a default value. Non-blank
                // text goes through ConvertToOracleDate, which also reports its result through
                // stringStatus and stringOutputResult.
                if ((objDataRow["birthdate"].ToString()) != "")
                {
                    objOraclParameters[28].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["birthdate"].ToString(), stringInfo, out stringStatus ,out stringOutputResult);
                    // A failed date conversion stops the build at once and returns null, keeping
                    // the helper's status and output for the caller; the partly filled array is
                    // dropped.
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[28].Value = null;
                objOraclParameters[29] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                objOraclParameters[29].Value = objDataRow["bezon_id"].ToString();
                objOraclParameters[30] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objOraclParameters[30].Value = objDataRow["bezont_id"].ToString();
                objOraclParameters[31] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameters[31].Value = objDataRow["becty_id"].ToString();
                objOraclParameters[32] = new OracleParameter("p_city", OracleDbType.Varchar2);
                objOraclParameters[32].Value = objDataRow["city"].ToString();
                objOraclParameters[33] = new OracleParameter("p_zip_code", OracleDbType.Varchar2);
                objOraclParameters[33].Value = objDataRow["zip_code"].ToString();
                objOraclParameters[34] = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                objOraclParameters[34].Value = objDataRow["becty_id_1"].ToString();
                objOraclParameters[35] = new OracleParameter("p_city_1", OracleDbType.Varchar2);
                objOraclParameters[35].Value = objDataRow["city_1"].ToString();
                objOraclParameters[36] = new OracleParameter("p_zip_code_1", OracleDbType.Varchar2);
                objOraclParameters[36].Value = objDataRow["zip_code_1"].ToString();
                objOraclParameters[37] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraclParameters[37].Value = objDataRow["beserpo_id"].ToString();
                objOraclParameters[38] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
                objOraclParameters[38].Value = objDataRow["beserpo_id_1"].ToString();
                objOraclParameters[39] = new OracleParameter("p_beserpo_id_2", OracleDbType.Varchar2);
                objOraclParameters[39].Value = objDataRow["beserpo_id_2"].ToString();
                objOraclParameters[40] = new OracleParameter("p_beserpo_id_3", OracleDbType.Varchar2);
                objOraclParameters[40].Value = objDataRow["beserpo_id_3"].ToString();
                objOraclParameters[41] = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                objOraclParameters[41].Value = objDataRow["billing_name"].ToString();
                objOraclParameters[42] = new OracleParameter("p_direct_grn", OracleDbType.Varchar2);
                objOraclParameters[42].Value = objDataRow["direct_grn"].ToString();
                objOraclParameters[43] = new OracleParameter("p_unique_location", OracleDbType.Varchar2);
                objOraclParameters[43].Value = objDataRow["unique_location"].ToString();
                objOraclParameters[44] = new OracleParameter("p_cus_lot_id", OracleDbType.Varchar2);
                objOraclParameters[44].Value = objDataRow["cus_lot_id"].ToString();
                objOraclParameters[45] = new OracleParameter("p_level1", OracleDbType.Varchar2);
                objOraclParameters[45].Value = objDataRow["level1"].ToString();
                objOraclParameters[46] = new OracleParameter("p_level2", OracleDbType.Varchar2);
                objOraclParameters[46].Value = objDataRow["level2"].ToString();
                objOraclParameters[47] = new OracleParameter("p_level3", OracleDbType.Varchar2);
                objOraclParameters[47].Value = objDataRow["level3"].ToString();
                objOraclParameters[48] = new OracleParameter("p_level4", OracleDbType.Varchar2);
                objOraclParameters[48].Value = objDataRow["level4"].ToString();
                objOraclParameters[49] = new OracleParameter("p_level5", OracleDbType.Varchar2);
                objOraclParameters[49].Value = objDataRow["level5"].ToString();
                // A blank credit limit is sent as 0, exactly like an explicit zero, so both reach
                // the procedure as the same value.
                objOraclParameters[50] = new OracleParameter("p_credit_limit", OracleDbType.Number);
                if (objDataRow["credit_limit"].ToString().Length > 0)
                    objOraclParameters[50].Value = Convert.ToDouble(objDataRow["credit_limit"].ToString());
                else
                    objOraclParameters[50].Value = 0;
                objOraclParameters[51] = new OracleParameter("p_auto_order_no_creation", OracleDbType.Varchar2);
                objOraclParameters[51].Value = objDataRow["auto_order_no_creation"].ToString();
                objOraclParameters[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclParameters[52].Value = objDataRow["becur_id"].ToString();
                objOraclParameters[53] = new OracleParameter("p_credit_terms", OracleDbType.Varchar2);
                objOraclParameters[53].Value = objDataRow["credit_terms"].ToString();
                objOraclParameters[54] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2);
                objOraclParameters[54].Value = objDataRow["gst_allowed"].ToString();
                // ReferenceFieldInfo receives start index 55 and this same array. The explicit
                // assignments resume at 70, so slots 55 to 69 are left for it to fill.
                objCommonFunction.ReferenceFieldInfo(55, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                // A non-SUCCESS status from the helper aborts the build the same way a failed date
                // conversion does.
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[70] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[70].Value = objDataRow["delmark"].ToString();
                // p_gw_status is always sent as UNSEND and g_data_source as APPLICATION, whatever
                // the row holds.
                objOraclParameters[71] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[71].Value = "UNSEND";
                objOraclParameters[72] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[72].Value = "APPLICATION";
                // AuditTrialInfo starts at index 73 and the next explicit slot is 79, so slots 73
                // to 78 are left to it. Its failure returns null like the other helpers.
                objCommonFunction.AuditTrialInfo(73, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                objOraclParameters[79] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOraclParameters[79].Value = objDataRow["district"].ToString();
                objOraclParameters[80] = new OracleParameter("p_district_1", OracleDbType.Varchar2);
                objOraclParameters[80].Value = objDataRow["district_1"].ToString();
                objOraclParameters[81] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclParameters[81].Value = objDataRow["bectyl_id"].ToString();
                objOraclParameters[82] = new OracleParameter("p_bectyl_id_1", OracleDbType.Varchar2);
                objOraclParameters[82].Value = objDataRow["bectyl_id_1"].ToString();
                objOraclParameters[83] = new OracleParameter("p_sl_id", OracleDbType.Varchar2);
                objOraclParameters[83].Value = objDataRow["sl_id"].ToString();
                objOraclParameters[84] = new OracleParameter("p_rental_free_flag", OracleDbType.Varchar2);
                objOraclParameters[84].Value = objDataRow["rental_free_flag"].ToString();
                objOraclParameters[85] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
                objOraclParameters[85].Value = objDataRow["tax_type"].ToString();
                objOraclParameters[86] = new OracleParameter("p_party_grp_id", OracleDbType.Varchar2);
                objOraclParameters[86].Value = objDataRow["party_grp_id"].ToString();
                objOraclParameters[87] = new OracleParameter("p_storage_required_flag", OracleDbType.Varchar2);
                objOraclParameters[87].Value = objDataRow["storage_required_flag"].ToString();
                objOraclParameters[88] = new OracleParameter("p_status", OracleDbType.Varchar2);
                objOraclParameters[88].Value = objDataRow["status"].ToString();
                objOraclParameters[89] = new OracleParameter("p_Communication_Type", OracleDbType.Varchar2);
                objOraclParameters[89].Value = objDataRow["Communication_Type"].ToString();
                objOraclParameters[90] = new OracleParameter("p_sal_id", OracleDbType.Varchar2);
                objOraclParameters[90].Value = objDataRow["sal_id"].ToString();
                objOraclParameters[91] = new OracleParameter("p_blocked_flag", OracleDbType.Varchar2);
                objOraclParameters[91].Value = objDataRow["blocked_flag"].ToString();
                // due_amount, reminder_days, pct and sal_credit_limit below all use the
                // blank-to-zero rule. For example, a reminder_days of "7" is sent as 7.0, and an
                // empty one as 0.
                objOraclParameters[92] = new OracleParameter("p_due_amount", OracleDbType.Number);
                if (objDataRow["due_amount"].ToString().Length > 0)
                    objOraclParameters[92].Value = Convert.ToDouble(objDataRow["due_amount"].ToString());
                else
                    objOraclParameters[92].Value = 0;
                objOraclParameters[93] = new OracleParameter("p_reminder_days", OracleDbType.Number);
                if (objDataRow["reminder_days"].ToString().Length > 0)
                    objOraclParameters[93].Value = Convert.ToDouble(objDataRow["reminder_days"].ToString());
                else
                    objOraclParameters[93].Value = 0;
                objOraclParameters[94] = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                objOraclParameters[94].Value = objDataRow["becus_id"].ToString();
                objOraclParameters[95] = new OracleParameter("p_exrate_flag", OracleDbType.Varchar2);
                objOraclParameters[95].Value = objDataRow["exrate_flag"].ToString();
                objOraclParameters[96] = new OracleParameter("p_family", OracleDbType.Varchar2);
                objOraclParameters[96].Value = objDataRow["family"].ToString();
                objOraclParameters[97] = new OracleParameter("p_house_type", OracleDbType.Varchar2);
                objOraclParameters[97].Value = objDataRow["house_type"].ToString();
                objOraclParameters[98] = new OracleParameter("p_order_reschedule_flag", OracleDbType.Varchar2);
                objOraclParameters[98].Value = objDataRow["order_reschedule_flag"].ToString();
                objOraclParameters[99] = new OracleParameter("p_pct", OracleDbType.Number);
                if (objDataRow["pct"].ToString().Length > 0)
                    objOraclParameters[99].Value = Convert.ToDouble(objDataRow["pct"].ToString());
                else
                    objOraclParameters[99].Value = 0;
                objOraclParameters[100] = new OracleParameter("p_race", OracleDbType.Varchar2);
                objOraclParameters[100].Value = objDataRow["race"].ToString();
                objOraclParameters[101] = new OracleParameter("p_rewards", OracleDbType.Varchar2);
                objOraclParameters[101].Value = objDataRow["rewards"].ToString();
                objOraclParameters[102] = new OracleParameter("p_sal_credit_limit", OracleDbType.Number);
                if (objDataRow["sal_credit_limit"].ToString().Length > 0)
                    objOraclParameters[102].Value = Convert.ToDouble(objDataRow["sal_credit_limit"].ToString());
                else
                    objOraclParameters[102].Value = 0;
                objOraclParameters[103] = new OracleParameter("p_working_hours", OracleDbType.Varchar2);
                objOraclParameters[103].Value = objDataRow["working_hours"].ToString();
                objOraclParameters[104] = new OracleParameter("p_lunch_hours", OracleDbType.Varchar2);
                objOraclParameters[104].Value = objDataRow["lunch_hours"].ToString();
                objOraclParameters[105] = new OracleParameter("p_delivery_schedule", OracleDbType.Varchar2);
                objOraclParameters[105].Value = objDataRow["delivery_schedule"].ToString();
                objOraclParameters[106] = new OracleParameter("p_delivery_time", OracleDbType.Varchar2);
                objOraclParameters[106].Value = objDataRow["delivery_time"].ToString();
                objOraclParameters[107] = new OracleParameter("p_document_type", OracleDbType.Varchar2);
                objOraclParameters[107].Value = objDataRow["document_type"].ToString();
                objOraclParameters[108] = new OracleParameter("p_delivery_instruction", OracleDbType.Varchar2);
                objOraclParameters[108].Value = objDataRow["delivery_instruction"].ToString();
                objOraclParameters[109] = new OracleParameter("p_contracted_item", OracleDbType.Varchar2);
                objOraclParameters[109].Value = objDataRow["contracted_item"].ToString();
                objOraclParameters[110] = new OracleParameter("p_customer_industry", OracleDbType.Varchar2);
                objOraclParameters[110].Value = objDataRow["customer_industry"].ToString();
                // first_so_date and last_so_date repeat the birthdate handling: blank gives null,
                // non-blank text is converted, and any conversion failure ends the method with
                // null.
                objOraclParameters[111] = new OracleParameter("p_first_so_date", OracleDbType.Date);
                if ((objDataRow["first_so_date"].ToString()) != "")
                {
                    objOraclParameters[111].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["first_so_date"].ToString(), stringInfo, out stringStatus ,out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[111].Value = null;
                objOraclParameters[112] = new OracleParameter("p_last_so_date", OracleDbType.Date);
                if ((objDataRow["last_so_date"].ToString()) != "")
                {
                    objOraclParameters[112].Value = objCommonFunction.ConvertToOracleDate(
                        objDataRow["last_so_date"].ToString(), stringInfo, out stringStatus ,out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                else
                    objOraclParameters[112].Value = null;
                objOraclParameters[113] = new OracleParameter("p_customer_group", OracleDbType.Varchar2);
                objOraclParameters[113].Value = objDataRow["customer_group"].ToString();
                objOraclParameters[114] = new OracleParameter("p_practical_term", OracleDbType.Varchar2);
                objOraclParameters[114].Value = objDataRow["practical_term"].ToString();
                objOraclParameters[115] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // g_module_name is a fixed value, COLLABORATION, not read from the row.
                objOraclParameters[115].Value = "COLLABORATION";
                objOraclParameters[116] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // p_update_id is always sent as Y for every row built here.
                objOraclParameters[116].Value = "Y";
                objOraclParameters[117] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // rowid is read from the row as text; on rows that carry no rowid it arrives as an
                // empty string.
                objOraclParameters[117].Value = objDataRow["rowid"].ToString();
                objOraclParameters[118] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // p_commit is always N. The store method in this file commits its own transaction
                // once, after all qualifying rows have been saved.
                objOraclParameters[118].Value = "N";
                // The three error parameters are InputOutput. They start from the class fields
                // stringErrorCode, stringErrorMsg and stringErrorDetails, and can come back
                // holding up to 100, 4000 and 4000 characters.
                objOraclParameters[119] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[119].Direction = ParameterDirection.InputOutput;
                objOraclParameters[119].Value = stringErrorCode;
                objOraclParameters[120] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[120].Direction = ParameterDirection.InputOutput;
                objOraclParameters[120].Value = stringErrorMsg;
                objOraclParameters[121] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[121].Direction = ParameterDirection.InputOutput;
                objOraclParameters[121].Value = stringErrorDetails;
                // p_dml_indicator is sized to one character and taken from the row's dml_indicator
                // column. This is the same column the store method checks to decide which rows to
                // send.
                objOraclParameters[122] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[122].Value = objDataRow["dml_indicator"].ToString();
                // Slot 0 is filled last but sits first in the array. Its ReturnValue direction
                // marks it as the function result, capped at 255 characters.
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                // These assignments replace any status and output left by the helper calls above,
                // all of which returned SUCCESS for control to reach this point.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception objException)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult from the
                // exception, so callers learn of the failure through the out values and a null
                // array.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }

        #endregion PROCEDURE INSERT/UPDATE PARAMETERS [R1V20]

        #region STORE DATA [R1V21]

        /// <summary>
        /// Saves every row of objDataSet.Tables[0] whose dml_indicator is not empty, inside one
        /// transaction. On a failed step it returns the failing status string, and on an exception
        /// it returns null. Otherwise it returns the status of the last SaveData. With no
        /// qualifying rows, the loop does nothing, the empty transaction is committed, and the
        /// SUCCESS from OpenConnection is returned.
        /// </summary>
        public string PCL0202_CustomerManipulationR1V21(
            DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the finally block can clear it on every path.
            OracleTransaction objOraclTransaction = null;
            DataRow objDataRow = null;
            string stringCommandText = string.Empty;
            string stringDeleteRowId = string.Empty;
            bool blDataDelete = true;

            try
            {
                // The connection must be open before BeginTransaction is called on
                // objODBManager.objOraclConnection. A failed open returns its status before any
                // transaction exists.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;

                // The transaction is begun on the manager's connection. The single Commit below
                // runs only after every qualifying row has saved with SUCCESS.
                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();
                
                // Rows are processed one at a time in table order. Each row's parameters replace
                // the previous row's on objODBManager.OraclParameters before SaveData runs.
                for (int i = 0; i < objDataSet.Tables[0].Rows.Count; i++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[i];
                    // Rows with an empty dml_indicator, DBNull included, are skipped and never
                    // reach the database. blDataDelete starts true and is not changed in this
                    // method.
                    if ((objDataRow["dml_indicator"].ToString() != "") && blDataDelete == true)
                    {

                        objODBManager.OraclParameters = PCL0202A0_CustomerR1V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // This line holds two statements: the status check for the parameter
                        // build, then SaveData with the command text that build returned. SaveData
                        // reads objODBManager.OraclParameters, so the build must come first and
                        // must succeed.
                        if (stringStatus != "SUCCESS") return stringStatus; objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save returns at once without calling Commit, so rows sent
                        // earlier in this call are not committed here. The finally block still
                        // releases the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // Reached only when every qualifying row has been built and saved with SUCCESS.
                objOraclTransaction.Commit();
                // stringStatus here is either the last SaveData result or, when no row qualified,
                // the SUCCESS from OpenConnection.
                return stringStatus;
            }
            catch (Exception objException)
            {
                // The handler sets the out status and output from the exception, and the method
                // returns null instead of a status string.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
                // DisposeConnection runs on every exit path, including the early status returns
                // and exceptions, so the connection opened above is released at the end of each
                // call.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringCommandText = null;
            }
        }

        #endregion STORE DATA [R1V21]

    }

}
