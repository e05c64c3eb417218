/*
 * Builds the full positional argument list for the Oracle stored procedure
 * PBL0106A0.quotation_service from one quotation service DataRow, but does not run anything. Each
 * column is copied into a typed OracleParameter. Text columns pass through as strings, numeric
 * columns become doubles with blanks turned into zero, and date columns go through the shared date
 * converter with blanks turned into null. Two shared helpers on objCommonFunction fill blocks of
 * the same array, and their status is checked after each call. Results come back through the out
 * arguments, and the return value is null whenever a step reports a status other than SUCCESS or
 * throws.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns a 122-element parameter array, or null on failure, with stringStatus and
        /// stringOutputResult reporting the outcome, so callers must check for null before using
        /// the array. stringInfo must hold at least two entries because element 1 is read directly.
        /// Every column named below must exist in the row's table, otherwise the indexer throws and
        /// the catch block turns that into a failure status.
        /// </summary>
        public OracleParameter[] PBL0106A0_QuotationService(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try block so this out argument is set on every path, including
            // the failure returns, and the procedure name is available to the caller even when no
            // parameters come back.
            stringCommandText = "PBL0106A0.quotation_service";

            try
            {
                // Sized for slot 0 (the return value) plus slots 1 through 121. Position matters
                // because ODP.NET binds by position unless the command's BindByName is set.
                // Inserting or removing a slot therefore means shifting every later index and
                // keeping the order in step with the procedure's parameter list.
                OracleParameter[] objParameter = new OracleParameter[122];

                // Taken from the caller's context array rather than from the row, so whatever
                // business entity the row itself holds is not what gets sent here.
                objParameter[1 ] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2 );
				objParameter[1 ].Value = stringInfo[1];

				// Text columns use ToString(), so a DBNull column arrives as an empty string.
				// Oracle treats a zero-length VARCHAR2 as NULL, so blank and missing values reach
				// the procedure the same way.
				objParameter[2 ] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2 );
				objParameter[2 ].Value = objDataRow["qtn_id"].ToString();

				objParameter[3 ] = new OracleParameter("p_qtnser_id", OracleDbType.Varchar2 );
				objParameter[3 ].Value = objDataRow["qtnser_id"].ToString();

				objParameter[4 ] = new OracleParameter("p_beser_id", OracleDbType.Varchar2 );
				objParameter[4 ].Value = objDataRow["beser_id"].ToString();

				objParameter[5 ] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2 );
				objParameter[5 ].Value = objDataRow["base_uom_id"].ToString();

				objParameter[6 ] = new OracleParameter("p_description", OracleDbType.Varchar2 );
				objParameter[6 ].Value = objDataRow["description"].ToString();

				objParameter[7 ] = new OracleParameter("p_exrate", OracleDbType.Double );
				if (objDataRow["exrate"].ToString() == "")
					objParameter[7 ].Value = 0;
				else
					objParameter[7 ].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

				objParameter[8 ] = new OracleParameter("p_becur_id", OracleDbType.Varchar2 );
				objParameter[8 ].Value = objDataRow["becur_id"].ToString();

				objParameter[9 ] = new OracleParameter("p_bedism_id", OracleDbType.Varchar2 );
				objParameter[9 ].Value = objDataRow["bedism_id"].ToString();

				objParameter[10 ] = new OracleParameter("p_beprim_id", OracleDbType.Varchar2 );
				objParameter[10 ].Value = objDataRow["beprim_id"].ToString();

				objParameter[11 ] = new OracleParameter("p_trans_status", OracleDbType.Varchar2 );
				objParameter[11 ].Value = objDataRow["trans_status"].ToString();

				// As with every numeric slot, a blank amount and a real 0 reach the procedure as
				// the same value, so it cannot tell an unset amount from a zero one.
				objParameter[12 ] = new OracleParameter("p_gross_amt", OracleDbType.Double );
				if (objDataRow["gross_amt"].ToString() == "")
					objParameter[12 ].Value = 0;
				else
					objParameter[12 ].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());

				objParameter[13 ] = new OracleParameter("p_net_amt", OracleDbType.Double );
				if (objDataRow["net_amt"].ToString() == "")
					objParameter[13 ].Value = 0;
				else
					objParameter[13 ].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());

				objParameter[14 ] = new OracleParameter("p_disc_amt", OracleDbType.Double );
				if (objDataRow["disc_amt"].ToString() == "")
					objParameter[14 ].Value = 0;
				else
					objParameter[14 ].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());

				objParameter[15 ] = new OracleParameter("p_qty", OracleDbType.Double );
				if (objDataRow["qty"].ToString() == "")
					objParameter[15 ].Value = 0;
				else
					objParameter[15 ].Value = Convert.ToDouble(objDataRow["qty"].ToString());

				objParameter[16 ] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2 );
				objParameter[16 ].Value = objDataRow["beserpo_id"].ToString();

				objParameter[17 ] = new OracleParameter("p_beserpo_id_1", OracleDbType.Varchar2 );
				objParameter[17 ].Value = objDataRow["beserpo_id_1"].ToString();

				objParameter[18 ] = new OracleParameter("p_unit_price", OracleDbType.Double );
				if (objDataRow["unit_price"].ToString() == "")
					objParameter[18 ].Value = 0;
				else
					objParameter[18 ].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());

				objParameter[19 ] = new OracleParameter("p_becomm_id", OracleDbType.Varchar2 );
				objParameter[19 ].Value = objDataRow["becomm_id"].ToString();

				objParameter[20 ] = new OracleParameter("p_remarks", OracleDbType.Varchar2 );
				objParameter[20 ].Value = objDataRow["remarks"].ToString();

				objParameter[21 ] = new OracleParameter("p_qty_processed", OracleDbType.Double );
				if (objDataRow["qty_processed"].ToString() == "")
					objParameter[21 ].Value = 0;
				else
					objParameter[21 ].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());

				objParameter[22 ] = new OracleParameter("p_tax_amt", OracleDbType.Double );
				if (objDataRow["tax_amt"].ToString() == "")
					objParameter[22 ].Value = 0;
				else
					objParameter[22 ].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());

				objParameter[23 ] = new OracleParameter("p_cost_price", OracleDbType.Double );
				if (objDataRow["cost_price"].ToString() == "")
					objParameter[23 ].Value = 0;
				else
					objParameter[23 ].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

				objParameter[24 ] = new OracleParameter("p_taxable_amt", OracleDbType.Double );
				if (objDataRow["taxable_amt"].ToString() == "")
					objParameter[24 ].Value = 0;
				else
					objParameter[24 ].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());

				objParameter[25 ] = new OracleParameter("p_local_amt", OracleDbType.Double );
				if (objDataRow["local_amt"].ToString() == "")
					objParameter[25 ].Value = 0;
				else
					objParameter[25 ].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());

				objParameter[26 ] = new OracleParameter("p_total_amt", OracleDbType.Double );
				if (objDataRow["total_amt"].ToString() == "")
					objParameter[26 ].Value = 0;
				else
					objParameter[26 ].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());

				objParameter[27 ] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2 );
				objParameter[27 ].Value = objDataRow["tax_allowed"].ToString();

				objParameter[28 ] = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2 );
				objParameter[28 ].Value = objDataRow["tax_inclusive"].ToString();

				objParameter[29 ] = new OracleParameter("p_variable_service", OracleDbType.Varchar2 );
				objParameter[29 ].Value = objDataRow["variable_service"].ToString();

				objParameter[30 ] = new OracleParameter("p_process_status", OracleDbType.Varchar2 );
				objParameter[30 ].Value = objDataRow["process_status"].ToString();

				objParameter[31 ] = new OracleParameter("p_trans_type", OracleDbType.Varchar2 );
				objParameter[31 ].Value = objDataRow["trans_type"].ToString();

				objParameter[32 ] = new OracleParameter("p_becus_id", OracleDbType.Varchar2 );
				objParameter[32 ].Value = objDataRow["becus_id"].ToString();

				objParameter[33 ] = new OracleParameter("p_besup_id", OracleDbType.Varchar2 );
				objParameter[33 ].Value = objDataRow["besup_id"].ToString();

				objParameter[34 ] = new OracleParameter("p_besp_id", OracleDbType.Varchar2 );
				objParameter[34 ].Value = objDataRow["besp_id"].ToString();

				objParameter[35 ] = new OracleParameter("p_beo_id", OracleDbType.Varchar2 );
				objParameter[35 ].Value = objDataRow["beo_id"].ToString();

                // Date pattern: a blank column sends null rather than 0, so the procedure receives
                // a NULL date. A filled column is converted by the shared helper, which is also
                // given the context in stringInfo.
                objParameter[36] = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    objParameter[36].Value = null;
                else
                {
                    // The helper reports through the same out arguments as this method. On
                    // anything but SUCCESS the method returns null at once, leaving the helper's
                    // status and output in place for the caller and abandoning the partly built
                    // array.
                    objParameter[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

				objParameter[37 ] = new OracleParameter("p_approval_status", OracleDbType.Varchar2 );
				objParameter[37 ].Value = objDataRow["approval_status"].ToString();

				objParameter[38 ] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2 );
				objParameter[38 ].Value = objDataRow["trans_id_1"].ToString();

				objParameter[39 ] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2 );
				objParameter[39 ].Value = objDataRow["trans_id_2"].ToString();

				objParameter[40 ] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2 );
				objParameter[40 ].Value = objDataRow["trans_id_3"].ToString();

				objParameter[41 ] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2 );
				objParameter[41 ].Value = objDataRow["trans_be_id"].ToString();

				objParameter[42 ] = new OracleParameter("p_qty_from", OracleDbType.Double );
				if (objDataRow["qty_from"].ToString() == "")
					objParameter[42 ].Value = 0;
				else
					objParameter[42 ].Value = Convert.ToDouble(objDataRow["qty_from"].ToString());

				objParameter[43 ] = new OracleParameter("p_qty_to", OracleDbType.Double );
				if (objDataRow["qty_to"].ToString() == "")
					objParameter[43 ].Value = 0;
				else
					objParameter[43 ].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());

				objParameter[44 ] = new OracleParameter("p_markup_percent", OracleDbType.Double );
				if (objDataRow["markup_percent"].ToString() == "")
					objParameter[44 ].Value = 0;
				else
					objParameter[44 ].Value = Convert.ToDouble(objDataRow["markup_percent"].ToString());

				objParameter[45 ] = new OracleParameter("p_besert_id", OracleDbType.Varchar2 );
				objParameter[45 ].Value = objDataRow["besert_id"].ToString();

                // Same blank-to-null conversion and status check as p_trans_date; p_end_date below
                // is handled the same way.
                objParameter[46] = new OracleParameter("p_start_date", OracleDbType.Date);
                if (objDataRow["start_date"].ToString() == "")
                    objParameter[46].Value = null;
                else
                {
                    objParameter[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[47] = new OracleParameter("p_end_date", OracleDbType.Date);
                if (objDataRow["end_date"].ToString() == "")
                    objParameter[47].Value = null;
                else
                {
                    objParameter[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

				objParameter[48 ] = new OracleParameter("p_frequency", OracleDbType.Varchar2 );
				objParameter[48 ].Value = objDataRow["frequency"].ToString();

				objParameter[49 ] = new OracleParameter("p_frequency_day", OracleDbType.Varchar2 );
				objParameter[49 ].Value = objDataRow["frequency_day"].ToString();

				objParameter[50 ] = new OracleParameter("p_frequency_period", OracleDbType.Varchar2 );
				objParameter[50 ].Value = objDataRow["frequency_period"].ToString();

				objParameter[51 ] = new OracleParameter("p_frequency_interval", OracleDbType.Double );
				if (objDataRow["frequency_interval"].ToString() == "")
					objParameter[51 ].Value = 0;
				else
					objParameter[51 ].Value = Convert.ToDouble(objDataRow["frequency_interval"].ToString());

				objParameter[52 ] = new OracleParameter("p_frequency_period_day", OracleDbType.Varchar2 );
				objParameter[52 ].Value = objDataRow["frequency_period_day"].ToString();

				objParameter[53 ] = new OracleParameter("p_billing_type", OracleDbType.Varchar2 );
				objParameter[53 ].Value = objDataRow["billing_type"].ToString();

				objParameter[54 ] = new OracleParameter("p_exclude_first_period", OracleDbType.Varchar2 );
				objParameter[54 ].Value = objDataRow["exclude_first_period"].ToString();

				objParameter[55 ] = new OracleParameter("p_sequence_no", OracleDbType.Double );
				if (objDataRow["sequence_no"].ToString() == "")
					objParameter[55 ].Value = 0;
				else
					objParameter[55 ].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());

				objParameter[56 ] = new OracleParameter("p_betat_id", OracleDbType.Varchar2 );
				objParameter[56 ].Value = objDataRow["betat_id"].ToString();

				objParameter[57 ] = new OracleParameter("p_min_price", OracleDbType.Double );
				if (objDataRow["min_price"].ToString() == "")
					objParameter[57 ].Value = 0;
				else
					objParameter[57 ].Value = Convert.ToDouble(objDataRow["min_price"].ToString());

				objParameter[58 ] = new OracleParameter("p_max_price", OracleDbType.Double );
				if (objDataRow["max_price"].ToString() == "")
					objParameter[58 ].Value = 0;
				else
					objParameter[58 ].Value = Convert.ToDouble(objDataRow["max_price"].ToString());

				objParameter[59 ] = new OracleParameter("p_print_sequence", OracleDbType.Double );
				if (objDataRow["print_sequence"].ToString() == "")
					objParameter[59 ].Value = 0;
				else
					objParameter[59 ].Value = Convert.ToDouble(objDataRow["print_sequence"].ToString());

				objParameter[60 ] = new OracleParameter("p_quotation_type", OracleDbType.Varchar2 );
				objParameter[60 ].Value = objDataRow["quotation_type"].ToString();

				objParameter[61 ] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2 );
				objParameter[61 ].Value = objDataRow["bepdtt_id"].ToString();

                // Given index 62 and the array itself. This method assigns nothing from 62 through
                // 76, so those slots are left to this call. Changing the 62 here or the 77 that
                // follows would make the two overlap or leave slots unset.
                objCommonFunction.ReferenceFieldInfo(62, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);

                // Same status convention as the date helper: anything but SUCCESS returns null
                // with the helper's status and output already in the out arguments.
                if (stringStatus != "SUCCESS")
                    return null;

				objParameter[77 ] = new OracleParameter("p_delmark", OracleDbType.Varchar2 );
				objParameter[77 ].Value = objDataRow["delmark"].ToString();

				// Fixed values, not read from the row: every call sends "UNSEND" for p_gw_status
				// and "APPLICATION" for g_data_source, whatever the row contains.
				objParameter[78 ] = new OracleParameter("p_gw_status", OracleDbType.Varchar2 );
				objParameter[78 ].Value = "UNSEND";//  CONSTANT

				objParameter[79 ] = new OracleParameter("g_data_source", OracleDbType.Varchar2 );
				objParameter[79 ].Value = "APPLICATION";   //  CONSTANT


				// Given index 80, the row, the context and the array. The next slot this method
				// sets is 86, so 80 through 85 are left to this call, and its status is checked
				// the same way as the reference-field block.
				objCommonFunction.AuditTrialInfo(80, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                    return null;

				// Direct copies from the row resume here. Like the earlier numeric slots,
				// unit_price_1 and the local_* amounts below each default to 0 when blank.
				objParameter[86 ] = new OracleParameter("p_billing_method", OracleDbType.Varchar2 );
				objParameter[86 ].Value = objDataRow["billing_method"].ToString();

				objParameter[87 ] = new OracleParameter("p_serp_id", OracleDbType.Varchar2 );
				objParameter[87 ].Value = objDataRow["serp_id"].ToString();

				objParameter[88 ] = new OracleParameter("p_pricing_type", OracleDbType.Varchar2 );
				objParameter[88 ].Value = objDataRow["pricing_type"].ToString();

				objParameter[89 ] = new OracleParameter("p_serp_description", OracleDbType.Varchar2 );
				objParameter[89 ].Value = objDataRow["serp_description"].ToString();

				objParameter[90 ] = new OracleParameter("p_unit_price_1", OracleDbType.Double );
				if (objDataRow["unit_price_1"].ToString() == "")
					objParameter[90 ].Value = 0;
				else
					objParameter[90 ].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());

				objParameter[91 ] = new OracleParameter("p_local_unit_price", OracleDbType.Double );
				if (objDataRow["local_unit_price"].ToString() == "")
					objParameter[91 ].Value = 0;
				else
					objParameter[91 ].Value = Convert.ToDouble(objDataRow["local_unit_price"].ToString());

				objParameter[92 ] = new OracleParameter("p_tons_per_unit", OracleDbType.Double );
				if (objDataRow["tons_per_unit"].ToString() == "")
					objParameter[92 ].Value = 0;
				else
					objParameter[92 ].Value = Convert.ToDouble(objDataRow["tons_per_unit"].ToString());

				objParameter[93 ] = new OracleParameter("p_local_gross_amt", OracleDbType.Double );
				if (objDataRow["local_gross_amt"].ToString() == "")
					objParameter[93 ].Value = 0;
				else
					objParameter[93 ].Value = Convert.ToDouble(objDataRow["local_gross_amt"].ToString());

				objParameter[94 ] = new OracleParameter("p_local_total_amt", OracleDbType.Double );
				if (objDataRow["local_total_amt"].ToString() == "")
					objParameter[94 ].Value = 0;
				else
					objParameter[94 ].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());

				objParameter[95 ] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double );
				if (objDataRow["local_taxable_amt"].ToString() == "")
					objParameter[95 ].Value = 0;
				else
					objParameter[95 ].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());

				objParameter[96 ] = new OracleParameter("p_local_tax_amt", OracleDbType.Double );
				if (objDataRow["local_tax_amt"].ToString() == "")
					objParameter[96 ].Value = 0;
				else
					objParameter[96 ].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

				objParameter[97 ] = new OracleParameter("p_local_disc_amt", OracleDbType.Double );
				if (objDataRow["local_disc_amt"].ToString() == "")
					objParameter[97 ].Value = 0;
				else
					objParameter[97 ].Value = Convert.ToDouble(objDataRow["local_disc_amt"].ToString());

				objParameter[98 ] = new OracleParameter("p_becur_id_1", OracleDbType.Varchar2 );
				objParameter[98 ].Value = objDataRow["becur_id_1"].ToString();

				objParameter[99 ] = new OracleParameter("p_serg_id", OracleDbType.Varchar2 );
				objParameter[99 ].Value = objDataRow["serg_id"].ToString();

				objParameter[100 ] = new OracleParameter("p_dep_id", OracleDbType.Varchar2 );
				objParameter[100 ].Value = objDataRow["dep_id"].ToString();

				objParameter[101 ] = new OracleParameter("p_service_flag", OracleDbType.Varchar2 );
				objParameter[101 ].Value = objDataRow["service_flag"].ToString();

				objParameter[102 ] = new OracleParameter("p_service_category", OracleDbType.Varchar2 );
				objParameter[102 ].Value = objDataRow["service_category"].ToString();

                // from_date and to_date follow the trans_date handling: a blank sends null, and a
                // failed conversion stops the build and returns null.
                objParameter[103] = new OracleParameter("p_from_date", OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objParameter[103].Value = null;
                else
                {
                    objParameter[103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objParameter[104] = new OracleParameter("p_to_date", OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objParameter[104].Value = null;
                else
                {
                    objParameter[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus != "SUCCESS")
                        return null;
                }

				objParameter[105 ] = new OracleParameter("p_rental_flag", OracleDbType.Varchar2 );
				objParameter[105 ].Value = objDataRow["rental_flag"].ToString();

				objParameter[106 ] = new OracleParameter("p_rental_type", OracleDbType.Varchar2 );
				objParameter[106 ].Value = objDataRow["rental_type"].ToString();

				objParameter[107 ] = new OracleParameter("p_qtn_type", OracleDbType.Varchar2 );
				objParameter[107 ].Value = objDataRow["qtn_type"].ToString();

				// from_qty and to_qty are separate columns from qty_from and qty_to at slots 42
				// and 43. Both pairs are sent, each with blank-as-zero.
				objParameter[108 ] = new OracleParameter("p_from_qty", OracleDbType.Double );
				if (objDataRow["from_qty"].ToString() == "")
					objParameter[108 ].Value = 0;
				else
					objParameter[108 ].Value = Convert.ToDouble(objDataRow["from_qty"].ToString());

				objParameter[109 ] = new OracleParameter("p_to_qty", OracleDbType.Double );
				if (objDataRow["to_qty"].ToString() == "")
					objParameter[109 ].Value = 0;
				else
					objParameter[109 ].Value = Convert.ToDouble(objDataRow["to_qty"].ToString());

				objParameter[110 ] = new OracleParameter("p_reference_no", OracleDbType.Varchar2 );
				objParameter[110 ].Value = objDataRow["reference_no"].ToString();

				objParameter[111 ] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2 );
				objParameter[111 ].Value = objDataRow["bezon_id"].ToString();

				objParameter[112 ] = new OracleParameter("p_pallet_billing_by", OracleDbType.Varchar2 );
				objParameter[112 ].Value = objDataRow["pallet_billing_by"].ToString();

				objParameter[113 ] = new OracleParameter("g_module_name", OracleDbType.Varchar2 );
				// Fixed module tag "SALES" and update flag "Y", sent regardless of the row's
				// contents.
				objParameter[113 ].Value = "SALES";  //  CONSTANT


				objParameter[114 ] = new OracleParameter("p_update_id", OracleDbType.Varchar2 );
				objParameter[114 ].Value = "Y";  //  CONSTANT


				// Sent as text like the other string columns, so a blank or DBNull rowid reaches
				// the procedure as NULL.
				objParameter[115 ] = new OracleParameter("p_rowid", OracleDbType.Varchar2 );
				objParameter[115 ].Value = objDataRow["rowid"].ToString();

				// Always "N", whatever the row holds.
				objParameter[116] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[116].Value = "N";  //  CONSTANT

				// The three error slots are InputOutput with sizes 100, 4000 and 4000, which cap
				// how much text the procedure can hand back. They start from the class fields
				// stringErrorCode, stringErrorMsg and stringErrorDetails. After execution the
				// procedure's values are read from these same parameter objects.
				objParameter[117 ] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100 );
				objParameter[117 ].Direction = ParameterDirection.InputOutput;
				objParameter[117 ].Value = stringErrorCode;

				objParameter[118 ] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000 );
				objParameter[118 ].Direction = ParameterDirection.InputOutput;
				objParameter[118 ].Value = stringErrorMsg;

				objParameter[119 ] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000 );
				objParameter[119 ].Direction = ParameterDirection.InputOutput;
				objParameter[119 ].Value = stringErrorDetails;

				// Taken from the row like the other text columns, but declared with size 1.
				objParameter[120 ] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1 );
				objParameter[120 ].Value = objDataRow["dml_indicator"].ToString();

				// Output-only, so the assigned stringPrimaryID is not sent to the procedure. The
				// value of up to 50 characters that the procedure writes back is read from this
				// parameter after execution.
				objParameter[121 ] = new OracleParameter("p_id", OracleDbType.Varchar2, 50 );
				objParameter[121 ].Direction = ParameterDirection.Output;
				objParameter[121 ].Value = stringPrimaryID;

				// Set last but stored at index 0, the position of the function result. With
				// ReturnValue direction it receives the function's result of up to 255 characters
				// rather than sending anything.
				objParameter[0 ] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when every helper reported SUCCESS and no conversion threw.
                // stringOutputResult is a fresh array of three null entries here, so callers on
                // the success path get no messages in it.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];

                return objParameter;
            }
            catch (Exception objException)
            {
                // Any exception, such as a missing column, an unparseable number or a stringInfo
                // with fewer than two entries, is turned by the shared handler into the status and
                // output arguments. Null is then returned, as on the other failure paths.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                objException = null;
                return null;
            }
            finally
            {
            }
        }
    }
}
