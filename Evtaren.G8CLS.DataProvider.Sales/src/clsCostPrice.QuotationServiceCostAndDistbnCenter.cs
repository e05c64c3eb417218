/*
 * Builds the ordered Oracle parameter arrays for two quotation stored procedures, one saving a
 * service-cost row and one saving a distribution-center row, from a single DataRow plus a
 * caller-supplied info array. Each method copies row columns into fixed array slots and hands two
 * fixed ranges of slots to the shared objCommonFunction helpers for reference and audit fields. It
 * then fills constant flags, error placeholders and the output id, and puts the return-value
 * parameter in slot 0. Both report through stringStatus and stringOutputResult. A helper status
 * other than SUCCESS, or any thrown exception, ends the build with a null array; only a finished
 * array comes back with SUCCESS and a null result.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns 52 parameters for PBL0107A0.quotation_service_cost, with stringInfo[1] supplying
        /// p_qtn_be_id. The row must carry every column read below, since indexing a DataRow by a
        /// missing column name throws, and that ends in the catch with a null result.
        /// </summary>
        public OracleParameter[] PBL0107A0_QuotationServiceCost(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Set before the try so the out parameter is assigned even when the build fails and
            // null is returned.
            stringCommandText = "PBL0107A0.quotation_service_cost";
            try
            {
            // Slots are placed by index, not appended, so array order is the order the procedure
            // receives them when the command binds by position, which is ODP.NET's default. Slot 0
            // is filled last but still comes first.
            OracleParameter[] objParam = new OracleParameter[52];

            objParam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
            objParam[1].Value = stringInfo[1];
            objParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
            objParam[2].Value = objDataRow["qtn_id"].ToString();
            objParam[3] = new OracleParameter("p_qtnser_id", OracleDbType.Varchar2);
            objParam[3].Value = objDataRow["qtnser_id"].ToString();
            objParam[4] = new OracleParameter("p_qtnserc_id", OracleDbType.Varchar2);
            objParam[4].Value = objDataRow["qtnserc_id"].ToString();
            objParam[5] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
            objParam[5].Value = objDataRow["besp_id"].ToString();
            objParam[6] = new OracleParameter("p_beser_id", OracleDbType.Varchar2);
            objParam[6].Value = objDataRow["beser_id"].ToString();
            objParam[7] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
            objParam[7].Value = objDataRow["base_uom_id"].ToString();
            objParam[8] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
            objParam[8].Value = objDataRow["beserpo_id"].ToString();
            objParam[9] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2);
            objParam[9].Value = objDataRow["beserpo_id_1"].ToString();
            objParam[10] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
            objParam[10].Value = objDataRow["becur_id"].ToString();
            objParam[11] = new OracleParameter("p_unit_price", OracleDbType.Double);
            objParam[11].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
            objParam[12] = new OracleParameter("p_date_from", OracleDbType.Date);
            // An empty date_from, including DBNull, binds null without calling the converter.
            // Otherwise the text goes through ConvertToOracleDate, and a non-SUCCESS status from
            // it returns null with that helper's status and result left in the out parameters.
            if (objDataRow["date_from"].ToString() == "")
                objParam[12].Value = null;
            else
            {
                objParam[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_from"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
            objParam[13] = new OracleParameter("p_date_to", OracleDbType.Date);
            // date_to follows the same empty-or-convert rule as date_from.
            if (objDataRow["date_to"].ToString() == "")
                objParam[13].Value = null;
            else
            {
                objParam[13].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_to"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
            objParam[14] = new OracleParameter("p_tax_type", OracleDbType.Varchar2);
            objParam[14].Value = objDataRow["tax_type"].ToString();
            objParam[15] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
            objParam[15].Value = objDataRow["trans_id_1"].ToString();
            objParam[16] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
            objParam[16].Value = objDataRow["trans_id_2"].ToString();
            objParam[17] = new OracleParameter("p_exrate", OracleDbType.Double);
            // exrate must parse like unit_price: "1" gives 1.0, while an empty value throws and
            // the method returns null.
            objParam[17].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

            // Slots 18 through 32 are not set here. The helper gets start index 18 and the array,
            // and the next explicit slot is 33, leaving it a run of 15. Its status is checked at
            // once because the next helper call overwrites stringStatus.
            objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;

            // delmark comes from the row here, while the distribution-center method always sends
            // N.
            objParam[33] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            objParam[33].Value = objDataRow["delmark"].ToString();
            objParam[34] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            objParam[34].Value = "UNSEND";
             objParam[35] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
            objParam[35].Value = "APPLICATION";
            // Slots 36 through 41 are left to the audit helper; explicit assignments resume at 42.
            objCommonFunction.AuditTrialInfo(36, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;
            objParam[42] = new OracleParameter("p_description", OracleDbType.Varchar2);
            objParam[42].Value = objDataRow["description"].ToString();
            objParam[43] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
            objParam[43].Value = "OPERATION";
            objParam[44] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
            objParam[44].Value = "Y";
            objParam[45] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
            objParam[45].Value = objDataRow["rowid"].ToString();
            objParam[46] = new OracleParameter("p_commit", OracleDbType.Varchar2);
            objParam[46].Value = "N";
            // The three error parameters are InputOutput with sizes 100, 4000 and 4000, which
            // bound how much text the procedure can write back into them. Their starting values
            // come from class fields.
            objParam[47] = new OracleParameter("p_error_code", OracleDbType.Varchar2,100);
            objParam[47].Direction = ParameterDirection.InputOutput;
            objParam[47].Value = stringErrorCode;
            objParam[48] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,4000);
            objParam[48].Direction = ParameterDirection.InputOutput;
            objParam[48].Value = stringErrorMsg;
            objParam[49] = new OracleParameter("p_error_details", OracleDbType.Varchar2,4000);
            objParam[49].Direction = ParameterDirection.InputOutput;
            objParam[49].Value = stringErrorDetails;
            objParam[50] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
            objParam[50].Value = objDataRow["dml_indicator"].ToString();
            // Output-only, so this slot carries back whatever id the procedure writes, up to 50
            // characters.
            objParam[51] = new OracleParameter("p_id", OracleDbType.Varchar2,50);
            objParam[51].Direction = ParameterDirection.Output;
            objParam[51].Value = stringPrimaryID;
            // Holds the procedure's function result, up to 255 characters. Index 0 keeps it ahead
            // of every other parameter even though it is created last.
            objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,255);
            objParam[0].Direction = ParameterDirection.ReturnValue;

            // Reached only when every date conversion and both helpers returned SUCCESS and
            // nothing threw.
            stringStatus = "SUCCESS";
            stringOutputResult = null;

            return objParam;
            }
            catch (Exception objExp)
            {
                // Any exception, such as a parse failure, a missing column, or a stringInfo with
                // fewer than two entries, goes to the shared Exception helper. That helper must
                // assign the out status and result before null is returned.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
            }
        }
         /// <summary>
         /// Returns 72 parameters for PBL0105A2.qtn_distbn_center. It uses the same slot rules,
         /// helpers and failure handling as the service-cost method, but carries
         /// distribution-center address, contact, level and lease columns.
         /// </summary>
         public OracleParameter[] PBL0105A2_QuotationDistbnCenterRIV1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PBL0105A2.qtn_distbn_center";
            // Declared outside the try so the finally block can reach it.
            OracleParameter[] objParam;
            try
            {
            // Indices 1 to 71 are filled below, and index 0 is filled last, so the array length
            // must stay in step with the highest slot used.
            objParam = new OracleParameter[72];

            objParam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
            objParam[1].Value = stringInfo[1];
            objParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
            objParam[2].Value = objDataRow["qtn_id"].ToString();
            objParam[3] = new OracleParameter("p_qtndc_id", OracleDbType.Varchar2);
            objParam[3].Value = objDataRow["qtndc_id"].ToString();
            objParam[4] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);
            objParam[4].Value = objDataRow["dl_level_id"].ToString();
            objParam[5] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);
            objParam[5].Value = objDataRow["dl_id"].ToString();
            objParam[6] = new OracleParameter("p_dl_level_no", OracleDbType.Double);
            // dl_level_no must hold a number: "3" gives 3.0, while an empty value throws
            // FormatException and the method returns null.
            objParam[6].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());
            objParam[7] = new OracleParameter("p_description", OracleDbType.Varchar2);
            objParam[7].Value = objDataRow["description"].ToString();
            objParam[8] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
            objParam[8].Value = objDataRow["trans_status"].ToString();
            objParam[9] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
            objParam[9].Value = objDataRow["remarks"].ToString();
            objParam[10] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);
            objParam[10].Value = objDataRow["dl_be_id"].ToString();
            objParam[11] = new OracleParameter("p_address", OracleDbType.Varchar2);
            objParam[11].Value = objDataRow["address"].ToString();
            objParam[12] = new OracleParameter("p_contact_person", OracleDbType.Varchar2);
            objParam[12].Value = objDataRow["contact_person"].ToString();
            objParam[13] = new OracleParameter("p_telephone", OracleDbType.Varchar2);
            objParam[13].Value = objDataRow["telephone"].ToString();
            objParam[14] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
            objParam[14].Value = objDataRow["facsimile"].ToString();
            objParam[15] = new OracleParameter("p_contact_person_2", OracleDbType.Varchar2);
            objParam[15].Value = objDataRow["contact_person_2"].ToString();
            objParam[16] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);
            objParam[16].Value = objDataRow["telephone_2"].ToString();
            objParam[17] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);
            objParam[17].Value = objDataRow["facsimile_2"].ToString();
            objParam[18] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
            objParam[18].Value = objDataRow["telephone_mobile"].ToString();
            objParam[19] = new OracleParameter("p_telephone_mobile_2", OracleDbType.Varchar2);
            objParam[19].Value = objDataRow["telephone_mobile_2"].ToString();
            objParam[20] = new OracleParameter("p_email_address", OracleDbType.Varchar2);
            objParam[20].Value = objDataRow["email_address"].ToString();
            objParam[21] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);
            objParam[21].Value = objDataRow["email_address_2"].ToString();
            objParam[22] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
            objParam[22].Value = objDataRow["website_address"].ToString();
            objParam[23] = new OracleParameter("p_level1", OracleDbType.Varchar2);
            objParam[23].Value = objDataRow["level1"].ToString();
            objParam[24] = new OracleParameter("p_level2", OracleDbType.Varchar2);
            objParam[24].Value = objDataRow["level2"].ToString();
            objParam[25] = new OracleParameter("p_level3", OracleDbType.Varchar2);
            objParam[25].Value = objDataRow["level3"].ToString();
            objParam[26] = new OracleParameter("p_level4", OracleDbType.Varchar2);
            objParam[26].Value = objDataRow["level4"].ToString();
            objParam[27] = new OracleParameter("p_level5", OracleDbType.Varchar2);
            objParam[27].Value = objDataRow["level5"].ToString();
            objParam[28] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);
            objParam[28].Value = objDataRow["dc_lot_id"].ToString();

            // Slots 29 through 43 go to the reference helper, a run of 15 as in the service-cost
            // layout.
            objCommonFunction.ReferenceFieldInfo(29, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;

            // delmark is always sent as N here, whatever the row holds.
            objParam[44] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
            objParam[44].Value = "N";
            objParam[45] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
            objParam[45].Value = "UNSEND";
             objParam[46] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
            objParam[46].Value = "APPLICATION";
            // Audit slots are 47 through 52, six as in the other method; explicit slots resume at
            // 53.
            objCommonFunction.AuditTrialInfo(47, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
            if (stringStatus != "SUCCESS") return null;
            objParam[53] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
            objParam[53].Value = objDataRow["trans_type"].ToString();
            objParam[54] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
            objParam[54].Value = objDataRow["short_name"].ToString();
            objParam[55] = new OracleParameter("p_name", OracleDbType.Varchar2);
            objParam[55].Value = objDataRow["name"].ToString();
            objParam[56] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
            objParam[56].Value = objDataRow["bonded_wh_indicator"].ToString();
            objParam[57] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
            objParam[57].Value = objDataRow["bectyl_becty_id"].ToString();
            objParam[58] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
            objParam[58].Value = objDataRow["bectyl_id"].ToString();
            objParam[59] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
            // An empty lease_expiry_date binds null; any other text must pass ConvertToOracleDate,
            // or the method returns null with the converter's status.
            if (objDataRow["lease_expiry_date"].ToString() == "")
                objParam[59].Value = null;
            else
            {
                objParam[59].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
            objParam[60] = new OracleParameter("p_province", OracleDbType.Varchar2);
            objParam[60].Value = objDataRow["province"].ToString();
            objParam[61] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
            objParam[61].Value = objDataRow["lease_type"].ToString();
            objParam[62] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
            objParam[62].Value = objDataRow["document_attached"].ToString();
            objParam[63] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
            // The module name is SALES here and OPERATION in the service-cost method.
            objParam[63].Value = "SALES";
            objParam[64] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
            objParam[64].Value = "Y";
            objParam[65] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
            objParam[65].Value = objDataRow["rowid"].ToString();
            objParam[66] = new OracleParameter("p_commit", OracleDbType.Varchar2);
            objParam[66].Value = "N";
            // Error parameter sizes here are 20, 950 and 950, against 100, 4000 and 4000 in the
            // service-cost method.
            objParam[67] = new OracleParameter("p_error_code", OracleDbType.Varchar2,20);
            objParam[67].Value = stringErrorCode;
            objParam[68] = new OracleParameter("p_error_msg", OracleDbType.Varchar2,950);
            objParam[68].Value = stringErrorMsg;
            objParam[69] = new OracleParameter("p_error_details", OracleDbType.Varchar2,950);
            objParam[69].Value = stringErrorDetails;
            objParam[70] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2);
            objParam[70].Value = objDataRow["dml_indicator"].ToString();
            // Output-only id slot, up to 50 characters, matching the service-cost method.
            objParam[71] = new OracleParameter("p_id", OracleDbType.Varchar2,50);
            objParam[71].Direction = ParameterDirection.Output;
            objParam[71].Value = stringPrimaryID;
            // Index 0 keeps the return value ahead of all other parameters in positional order.
            objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2,255);
            objParam[0].Direction = ParameterDirection.ReturnValue;

            stringStatus = "SUCCESS";
            stringOutputResult = null;

            return objParam;
            }
            catch (Exception objExp)
            {
                // Failures of any kind land here, and the method returns null with the status set
                // by the shared Exception helper.
                objCommonFunction.Exception(stringInfo, objExp, out stringStatus, out stringOutputResult);
                objExp = null;
                return null;
            }
            finally
            {
                // This runs after the return value has already been evaluated, so the caller still
                // receives the array; it only clears this method's local reference.
                objParam = null;
            }
        }
    }
}
