/*
 * Turns one DataRow of quotation service data into the positional OracleParameter array for the
 * database routine named in stringCommandText, or returns null with a failure status when any step
 * fails. Slots are filled in a fixed order: text columns pass through as strings, numeric columns
 * are parsed to doubles, and date columns go through objCommonFunction.ConvertToOracleDate. Two
 * ranges are handed to objCommonFunction.ReferenceFieldInfo and AuditTrialInfo, which receive the
 * same array and the index to start at. The last slots carry fixed flags, error parameters the
 * database can write back and an output id, and slot 0 holds the return value.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {

#region "MethodName: PBL0106A0_QuotationServiceR1V14 - Setting the Input Parameters"

/// <summary>
/// Builds the parameters for one quotation service row. On success it returns the array with
/// stringStatus "SUCCESS" and a new three-element stringOutputResult. On any failure it returns
/// null, and stringStatus and stringOutputResult hold whatever the failing helper set. Only
/// stringInfo[1] is read here, but the whole stringInfo array is passed to every helper.
/// </summary>
public OracleParameter[] PBL0106A0_QuotationServiceR1V14(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
{
  // Set before the try so this out value is assigned on every path, including the catch and the
  // early null returns; the caller can still see which routine a failed row was meant for.
  stringCommandText = "PBL0106A0.quotation_service";			
		try{
			// There are 123 slots: index 0 for the return value and 1 to 122 for the routine's
			// arguments. Every index is hard-coded, so adding an argument means growing this size
			// and shifting each later index by hand. A slot that nothing assigns stays null in the
			// array.
			OracleParameter[] objOracleParameters = new OracleParameter[123];
					objOracleParameters[1] = new OracleParameter("p_qtn_be_id",OracleDbType.Varchar2);
			 // The first argument comes from stringInfo[1], not from the row, so every row built
			 // with the same stringInfo carries the same value here.
			 objOracleParameters[1].Value = stringInfo[1];
					objOracleParameters[2] = new OracleParameter("p_qtn_id",OracleDbType.Varchar2);
			 // Text columns are sent as the cell's ToString. A DBNull cell becomes an empty
			 // string, not a database null. A column missing from the row's table throws, which
			 // lands in the catch and makes the method return null.
			 objOracleParameters[2].Value = objDataRow["qtn_id"].ToString();
					objOracleParameters[3] = new OracleParameter("p_qtnser_id",OracleDbType.Varchar2);
			 objOracleParameters[3].Value = objDataRow["qtnser_id"].ToString();
					objOracleParameters[4] = new OracleParameter("p_beser_id",OracleDbType.Varchar2);
			 objOracleParameters[4].Value = objDataRow["beser_id"].ToString();
					objOracleParameters[5] = new OracleParameter("p_base_uom_id",OracleDbType.Varchar2);
			 objOracleParameters[5].Value = objDataRow["base_uom_id"].ToString();
					objOracleParameters[6] = new OracleParameter("p_description",OracleDbType.Varchar2);
			 objOracleParameters[6].Value = objDataRow["description"].ToString();
					objOracleParameters[7] = new OracleParameter("p_exrate",OracleDbType.Double);
			if(objDataRow["exrate"].ToString()=="")objOracleParameters[7].Value = 0;else objOracleParameters[7].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
					objOracleParameters[8] = new OracleParameter("p_becur_id",OracleDbType.Varchar2);
			 objOracleParameters[8].Value = objDataRow["becur_id"].ToString();
					objOracleParameters[9] = new OracleParameter("p_bedism_id",OracleDbType.Varchar2);
			 objOracleParameters[9].Value = objDataRow["bedism_id"].ToString();
					objOracleParameters[10] = new OracleParameter("p_beprim_id",OracleDbType.Varchar2);
			 objOracleParameters[10].Value = objDataRow["beprim_id"].ToString();
					objOracleParameters[11] = new OracleParameter("p_trans_status",OracleDbType.Varchar2);
			 objOracleParameters[11].Value = objDataRow["trans_status"].ToString();
					objOracleParameters[12] = new OracleParameter("p_gross_amt",OracleDbType.Double);
			if(objDataRow["gross_amt"].ToString()=="")objOracleParameters[12].Value = 0;else objOracleParameters[12].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
					objOracleParameters[13] = new OracleParameter("p_net_amt",OracleDbType.Double);
			if(objDataRow["net_amt"].ToString()=="")objOracleParameters[13].Value = 0;else objOracleParameters[13].Value = Convert.ToDouble(objDataRow["net_amt"].ToString());
					objOracleParameters[14] = new OracleParameter("p_disc_amt",OracleDbType.Double);
			if(objDataRow["disc_amt"].ToString()=="")objOracleParameters[14].Value = 0;else objOracleParameters[14].Value = Convert.ToDouble(objDataRow["disc_amt"].ToString());
					objOracleParameters[15] = new OracleParameter("p_qty",OracleDbType.Double);
			if(objDataRow["qty"].ToString()=="")objOracleParameters[15].Value = 0;else objOracleParameters[15].Value = Convert.ToDouble(objDataRow["qty"].ToString());
					objOracleParameters[16] = new OracleParameter("p_beserpo_id",OracleDbType.Varchar2);
			 objOracleParameters[16].Value = objDataRow["beserpo_id"].ToString();
					objOracleParameters[17] = new OracleParameter("p_beserpo_id_1",OracleDbType.Varchar2);
			 objOracleParameters[17].Value = objDataRow["beserpo_id_1"].ToString();
					objOracleParameters[18] = new OracleParameter("p_unit_price",OracleDbType.Double);
			if(objDataRow["unit_price"].ToString()=="")objOracleParameters[18].Value = 0;else objOracleParameters[18].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
					objOracleParameters[19] = new OracleParameter("p_becomm_id",OracleDbType.Varchar2);
			 objOracleParameters[19].Value = objDataRow["becomm_id"].ToString();
					objOracleParameters[20] = new OracleParameter("p_remarks",OracleDbType.Varchar2);
			 objOracleParameters[20].Value = objDataRow["remarks"].ToString();
					objOracleParameters[21] = new OracleParameter("p_qty_processed",OracleDbType.Double);
			if(objDataRow["qty_processed"].ToString()=="")objOracleParameters[21].Value = 0;else objOracleParameters[21].Value = Convert.ToDouble(objDataRow["qty_processed"].ToString());
					objOracleParameters[22] = new OracleParameter("p_tax_amt",OracleDbType.Double);
			if(objDataRow["tax_amt"].ToString()=="")objOracleParameters[22].Value = 0;else objOracleParameters[22].Value = Convert.ToDouble(objDataRow["tax_amt"].ToString());
					objOracleParameters[23] = new OracleParameter("p_cost_price",OracleDbType.Double);
			if(objDataRow["cost_price"].ToString()=="")objOracleParameters[23].Value = 0;else objOracleParameters[23].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());
					objOracleParameters[24] = new OracleParameter("p_taxable_amt",OracleDbType.Double);
			if(objDataRow["taxable_amt"].ToString()=="")objOracleParameters[24].Value = 0;else objOracleParameters[24].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
					objOracleParameters[25] = new OracleParameter("p_local_amt",OracleDbType.Double);
			if(objDataRow["local_amt"].ToString()=="")objOracleParameters[25].Value = 0;else objOracleParameters[25].Value = Convert.ToDouble(objDataRow["local_amt"].ToString());
					objOracleParameters[26] = new OracleParameter("p_total_amt",OracleDbType.Double);
			if(objDataRow["total_amt"].ToString()=="")objOracleParameters[26].Value = 0;else objOracleParameters[26].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
					objOracleParameters[27] = new OracleParameter("p_tax_allowed",OracleDbType.Varchar2);
			 objOracleParameters[27].Value = objDataRow["tax_allowed"].ToString();
					objOracleParameters[28] = new OracleParameter("p_tax_inclusive",OracleDbType.Varchar2);
			 objOracleParameters[28].Value = objDataRow["tax_inclusive"].ToString();
					objOracleParameters[29] = new OracleParameter("p_variable_service",OracleDbType.Varchar2);
			 objOracleParameters[29].Value = objDataRow["variable_service"].ToString();
					objOracleParameters[30] = new OracleParameter("p_process_status",OracleDbType.Varchar2);
			 objOracleParameters[30].Value = objDataRow["process_status"].ToString();
					objOracleParameters[31] = new OracleParameter("p_trans_type",OracleDbType.Varchar2);
			 objOracleParameters[31].Value = objDataRow["trans_type"].ToString();
					objOracleParameters[32] = new OracleParameter("p_becus_id",OracleDbType.Varchar2);
			 objOracleParameters[32].Value = objDataRow["becus_id"].ToString();
					objOracleParameters[33] = new OracleParameter("p_besup_id",OracleDbType.Varchar2);
			 objOracleParameters[33].Value = objDataRow["besup_id"].ToString();
					objOracleParameters[34] = new OracleParameter("p_besp_id",OracleDbType.Varchar2);
			 objOracleParameters[34].Value = objDataRow["besp_id"].ToString();
					objOracleParameters[35] = new OracleParameter("p_beo_id",OracleDbType.Varchar2);
			 objOracleParameters[35].Value = objDataRow["beo_id"].ToString();
					objOracleParameters[36] = new OracleParameter("p_trans_date",OracleDbType.Date);
			// This date pattern repeats for start_date, end_date, from_date and to_date. An empty
			// cell leaves the slot's value null rather than a date, and only a non-empty string is
			// converted.
			if(objDataRow["trans_date"].ToString()=="")objOracleParameters[36].Value = null;else  	
			{
				// The conversion writes stringStatus and stringOutputResult straight into this
				// method's out parameters. When it fails, they already hold its failure details,
				// and the null return passes them up unchanged.
				objOracleParameters[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
				// Stops at the first date that fails to convert. Later slots are never built, and
				// the partly filled array is dropped.
				if (stringStatus != "SUCCESS") return null;
			}
					objOracleParameters[37] = new OracleParameter("p_approval_status",OracleDbType.Varchar2);
			 objOracleParameters[37].Value = objDataRow["approval_status"].ToString();
					objOracleParameters[38] = new OracleParameter("p_trans_id_1",OracleDbType.Varchar2);
			 objOracleParameters[38].Value = objDataRow["trans_id_1"].ToString();
					objOracleParameters[39] = new OracleParameter("p_trans_id_2",OracleDbType.Varchar2);
			 objOracleParameters[39].Value = objDataRow["trans_id_2"].ToString();
					objOracleParameters[40] = new OracleParameter("p_trans_id_3",OracleDbType.Varchar2);
			 objOracleParameters[40].Value = objDataRow["trans_id_3"].ToString();
					objOracleParameters[41] = new OracleParameter("p_trans_be_id",OracleDbType.Varchar2);
			 objOracleParameters[41].Value = objDataRow["trans_be_id"].ToString();
					objOracleParameters[42] = new OracleParameter("p_qty_from",OracleDbType.Double);
			// qty_from and qty_to follow the numeric pattern, so an empty bound is sent as 0. For
			// example, qty_from "10" with a blank qty_to goes out as 10 and 0.
			if(objDataRow["qty_from"].ToString()=="")objOracleParameters[42].Value = 0;else objOracleParameters[42].Value = Convert.ToDouble(objDataRow["qty_from"].ToString());
					objOracleParameters[43] = new OracleParameter("p_qty_to",OracleDbType.Double);
			if(objDataRow["qty_to"].ToString()=="")objOracleParameters[43].Value = 0;else objOracleParameters[43].Value = Convert.ToDouble(objDataRow["qty_to"].ToString());
					objOracleParameters[44] = new OracleParameter("p_markup_percent",OracleDbType.Double);
			if(objDataRow["markup_percent"].ToString()=="")objOracleParameters[44].Value = 0;else objOracleParameters[44].Value = Convert.ToDouble(objDataRow["markup_percent"].ToString());
					objOracleParameters[45] = new OracleParameter("p_besert_id",OracleDbType.Varchar2);
			 objOracleParameters[45].Value = objDataRow["besert_id"].ToString();
					objOracleParameters[46] = new OracleParameter("p_start_date",OracleDbType.Date);
			if(objDataRow["start_date"].ToString()=="")objOracleParameters[46].Value = null;else  	
			{
				objOracleParameters[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
			}
					objOracleParameters[47] = new OracleParameter("p_end_date",OracleDbType.Date);
			if(objDataRow["end_date"].ToString()=="")objOracleParameters[47].Value = null;else  	
			{
				objOracleParameters[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
			}
					objOracleParameters[48] = new OracleParameter("p_frequency",OracleDbType.Varchar2);
			 objOracleParameters[48].Value = objDataRow["frequency"].ToString();
					objOracleParameters[49] = new OracleParameter("p_frequency_day",OracleDbType.Varchar2);
			 objOracleParameters[49].Value = objDataRow["frequency_day"].ToString();
					objOracleParameters[50] = new OracleParameter("p_frequency_period",OracleDbType.Varchar2);
			 objOracleParameters[50].Value = objDataRow["frequency_period"].ToString();
					objOracleParameters[51] = new OracleParameter("p_frequency_interval",OracleDbType.Double);
			if(objDataRow["frequency_interval"].ToString()=="")objOracleParameters[51].Value = 0;else objOracleParameters[51].Value = Convert.ToDouble(objDataRow["frequency_interval"].ToString());
					objOracleParameters[52] = new OracleParameter("p_frequency_period_day",OracleDbType.Varchar2);
			 objOracleParameters[52].Value = objDataRow["frequency_period_day"].ToString();
					objOracleParameters[53] = new OracleParameter("p_billing_type",OracleDbType.Varchar2);
			 objOracleParameters[53].Value = objDataRow["billing_type"].ToString();
					objOracleParameters[54] = new OracleParameter("p_exclude_first_period",OracleDbType.Varchar2);
			 objOracleParameters[54].Value = objDataRow["exclude_first_period"].ToString();
					objOracleParameters[55] = new OracleParameter("p_sequence_no",OracleDbType.Double);
			if(objDataRow["sequence_no"].ToString()=="")objOracleParameters[55].Value = 0;else objOracleParameters[55].Value = Convert.ToDouble(objDataRow["sequence_no"].ToString());
					objOracleParameters[56] = new OracleParameter("p_betat_id",OracleDbType.Varchar2);
			 objOracleParameters[56].Value = objDataRow["betat_id"].ToString();
					objOracleParameters[57] = new OracleParameter("p_min_price",OracleDbType.Double);
			if(objDataRow["min_price"].ToString()=="")objOracleParameters[57].Value = 0;else objOracleParameters[57].Value = Convert.ToDouble(objDataRow["min_price"].ToString());
					objOracleParameters[58] = new OracleParameter("p_max_price",OracleDbType.Double);
			if(objDataRow["max_price"].ToString()=="")objOracleParameters[58].Value = 0;else objOracleParameters[58].Value = Convert.ToDouble(objDataRow["max_price"].ToString());
					objOracleParameters[59] = new OracleParameter("p_print_sequence",OracleDbType.Double);
			if(objDataRow["print_sequence"].ToString()=="")objOracleParameters[59].Value = 0;else objOracleParameters[59].Value = Convert.ToDouble(objDataRow["print_sequence"].ToString());
					objOracleParameters[60] = new OracleParameter("p_quotation_type",OracleDbType.Varchar2);
			 objOracleParameters[60].Value = objDataRow["quotation_type"].ToString();
					objOracleParameters[61] = new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2);
			 objOracleParameters[61].Value = objDataRow["bepdtt_id"].ToString();
// Hands the shared array to ReferenceFieldInfo with 62 as its starting index. This method assigns
// nothing between slots 61 and 77, so slots 62 to 76 hold only what that call puts there. The call
// shares this method's out parameters, and any status other than SUCCESS makes this method return
// null.
objCommonFunction.ReferenceFieldInfo(62, objDataRow, stringInfo,objOracleParameters, out stringStatus, out stringOutputResult);
if (stringStatus != "SUCCESS") return null;
					objOracleParameters[77] = new OracleParameter("p_delmark",OracleDbType.Varchar2);
			 objOracleParameters[77].Value = objDataRow["delmark"].ToString();
					objOracleParameters[78] = new OracleParameter("p_gw_status",OracleDbType.Varchar2);
			 // These are constants, not read from the row: every row is sent with gateway status
			 // "UNSEND" and data source "APPLICATION", whatever the row holds.
			 objOracleParameters[78].Value = "UNSEND";
					objOracleParameters[79] = new OracleParameter("g_data_source",OracleDbType.Varchar2);
			 objOracleParameters[79].Value = "APPLICATION";
// Same contract as the reference call. AuditTrialInfo starts at index 80, and this method assigns
// nothing in slots 80 to 85 before resuming at 86. A failure status stops the build here with a
// null return.
objCommonFunction.AuditTrialInfo(80, objDataRow, stringInfo, objOracleParameters, out stringStatus, out stringOutputResult);
if (stringStatus != "SUCCESS") return null;
					// From here on the slots return to plain row columns using the same text and
					// numeric patterns, continuing until the fixed flags near the end.
					objOracleParameters[86] = new OracleParameter("p_billing_method",OracleDbType.Varchar2);
			 objOracleParameters[86].Value = objDataRow["billing_method"].ToString();
					objOracleParameters[87] = new OracleParameter("p_serp_id",OracleDbType.Varchar2);
			 objOracleParameters[87].Value = objDataRow["serp_id"].ToString();
					objOracleParameters[88] = new OracleParameter("p_pricing_type",OracleDbType.Varchar2);
			 objOracleParameters[88].Value = objDataRow["pricing_type"].ToString();
					objOracleParameters[89] = new OracleParameter("p_serp_description",OracleDbType.Varchar2);
			 objOracleParameters[89].Value = objDataRow["serp_description"].ToString();
					objOracleParameters[90] = new OracleParameter("p_unit_price_1",OracleDbType.Double);
			// Local-currency amounts are each read from their own column. This method does not
			// derive them from exrate or from the non-local amounts, so the row must already hold
			// consistent values.
			if(objDataRow["unit_price_1"].ToString()=="")objOracleParameters[90].Value = 0;else objOracleParameters[90].Value = Convert.ToDouble(objDataRow["unit_price_1"].ToString());
					objOracleParameters[91] = new OracleParameter("p_local_unit_price",OracleDbType.Double);
			if(objDataRow["local_unit_price"].ToString()=="")objOracleParameters[91].Value = 0;else objOracleParameters[91].Value = Convert.ToDouble(objDataRow["local_unit_price"].ToString());
					objOracleParameters[92] = new OracleParameter("p_tons_per_unit",OracleDbType.Double);
			if(objDataRow["tons_per_unit"].ToString()=="")objOracleParameters[92].Value = 0;else objOracleParameters[92].Value = Convert.ToDouble(objDataRow["tons_per_unit"].ToString());
					objOracleParameters[93] = new OracleParameter("p_local_gross_amt",OracleDbType.Double);
			if(objDataRow["local_gross_amt"].ToString()=="")objOracleParameters[93].Value = 0;else objOracleParameters[93].Value = Convert.ToDouble(objDataRow["local_gross_amt"].ToString());
					objOracleParameters[94] = new OracleParameter("p_local_total_amt",OracleDbType.Double);
			if(objDataRow["local_total_amt"].ToString()=="")objOracleParameters[94].Value = 0;else objOracleParameters[94].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
					objOracleParameters[95] = new OracleParameter("p_local_taxable_amt",OracleDbType.Double);
			if(objDataRow["local_taxable_amt"].ToString()=="")objOracleParameters[95].Value = 0;else objOracleParameters[95].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
					objOracleParameters[96] = new OracleParameter("p_local_tax_amt",OracleDbType.Double);
			if(objDataRow["local_tax_amt"].ToString()=="")objOracleParameters[96].Value = 0;else objOracleParameters[96].Value = Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
					objOracleParameters[97] = new OracleParameter("p_local_disc_amt",OracleDbType.Double);
			if(objDataRow["local_disc_amt"].ToString()=="")objOracleParameters[97].Value = 0;else objOracleParameters[97].Value = Convert.ToDouble(objDataRow["local_disc_amt"].ToString());
					objOracleParameters[98] = new OracleParameter("p_becur_id_1",OracleDbType.Varchar2);
			 objOracleParameters[98].Value = objDataRow["becur_id_1"].ToString();
					objOracleParameters[99] = new OracleParameter("p_serg_id",OracleDbType.Varchar2);
			 objOracleParameters[99].Value = objDataRow["serg_id"].ToString();
					objOracleParameters[100] = new OracleParameter("p_dep_id",OracleDbType.Varchar2);
			 objOracleParameters[100].Value = objDataRow["dep_id"].ToString();
					objOracleParameters[101] = new OracleParameter("p_service_flag",OracleDbType.Varchar2);
			 objOracleParameters[101].Value = objDataRow["service_flag"].ToString();
					objOracleParameters[102] = new OracleParameter("p_service_category",OracleDbType.Varchar2);
			 objOracleParameters[102].Value = objDataRow["service_category"].ToString();
					objOracleParameters[103] = new OracleParameter("p_from_date",OracleDbType.Date);
			// from_date and to_date also use the date pattern. A failed to_date conversion still
			// returns null, even though every earlier slot was filled.
			if(objDataRow["from_date"].ToString()=="")objOracleParameters[103].Value = null;else  	
			{
				objOracleParameters[103].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
			}
					objOracleParameters[104] = new OracleParameter("p_to_date",OracleDbType.Date);
			if(objDataRow["to_date"].ToString()=="")objOracleParameters[104].Value = null;else  	
			{
				objOracleParameters[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
			}
					objOracleParameters[105] = new OracleParameter("p_rental_flag",OracleDbType.Varchar2);
			 objOracleParameters[105].Value = objDataRow["rental_flag"].ToString();
					objOracleParameters[106] = new OracleParameter("p_rental_type",OracleDbType.Varchar2);
			 objOracleParameters[106].Value = objDataRow["rental_type"].ToString();
					objOracleParameters[107] = new OracleParameter("p_qtn_type",OracleDbType.Varchar2);
			 objOracleParameters[107].Value = objDataRow["qtn_type"].ToString();
					objOracleParameters[108] = new OracleParameter("p_from_qty",OracleDbType.Double);
			if(objDataRow["from_qty"].ToString()=="")objOracleParameters[108].Value = 0;else objOracleParameters[108].Value = Convert.ToDouble(objDataRow["from_qty"].ToString());
					objOracleParameters[109] = new OracleParameter("p_to_qty",OracleDbType.Double);
			if(objDataRow["to_qty"].ToString()=="")objOracleParameters[109].Value = 0;else objOracleParameters[109].Value = Convert.ToDouble(objDataRow["to_qty"].ToString());
					objOracleParameters[110] = new OracleParameter("p_reference_no",OracleDbType.Varchar2);
			 objOracleParameters[110].Value = objDataRow["reference_no"].ToString();
					objOracleParameters[111] = new OracleParameter("p_bezon_id",OracleDbType.Varchar2);
			 objOracleParameters[111].Value = objDataRow["bezon_id"].ToString();
					objOracleParameters[112] = new OracleParameter("p_pallet_billing_by",OracleDbType.Varchar2);
			 objOracleParameters[112].Value = objDataRow["pallet_billing_by"].ToString();
					objOracleParameters[113] = new OracleParameter("p_extra_billable",OracleDbType.Double);
			if(objDataRow["extra_billable"].ToString()=="")objOracleParameters[113].Value = 0;else objOracleParameters[113].Value = Convert.ToDouble(objDataRow["extra_billable"].ToString());
					objOracleParameters[114] = new OracleParameter("g_module_name",OracleDbType.Varchar2);
			 // The module name and update flag are fixed values; the row cannot change them.
			 objOracleParameters[114].Value = "SALES";
					objOracleParameters[115] = new OracleParameter("p_update_id",OracleDbType.Varchar2);
			 objOracleParameters[115].Value = "Y";
					objOracleParameters[116] = new OracleParameter("p_rowid",OracleDbType.Varchar2);
			 // rowid is read like any other text column. The row's table must therefore have a
			 // rowid column even when the cell is empty, or the lookup throws and the method
			 // returns null.
			 objOracleParameters[116].Value = objDataRow["rowid"].ToString();
					objOracleParameters[117] = new OracleParameter("p_commit",OracleDbType.Varchar2);
			 // The commit flag is the constant "N" for every row built here. Changing how commits
			 // are requested means changing this value or the code that runs the command.
			 objOracleParameters[117].Value = "N";
					// Error code, message and details are InputOutput with sizes 100, 4000 and
					// 4000, which cap how many characters the database can write back into them.
					// Their starting values come from the class members stringErrorCode,
					// stringErrorMsg and stringErrorDetails, not from the row.
					objOracleParameters[118] = new OracleParameter("p_error_code",OracleDbType.Varchar2, 100);
			 objOracleParameters[118].Direction = ParameterDirection.InputOutput;
			 objOracleParameters[118].Value = stringErrorCode;
					objOracleParameters[119] = new OracleParameter("p_error_msg",OracleDbType.Varchar2, 4000);
			 objOracleParameters[119].Direction = ParameterDirection.InputOutput;
			 objOracleParameters[119].Value = stringErrorMsg;
					objOracleParameters[120] = new OracleParameter("p_error_details",OracleDbType.Varchar2, 4000);
			 objOracleParameters[120].Direction = ParameterDirection.InputOutput;
			 objOracleParameters[120].Value = stringErrorDetails;
					objOracleParameters[121] = new OracleParameter("p_dml_indicator",OracleDbType.Varchar2, 1);
			 // dml_indicator is declared with size 1, and the row's value is passed as it stands.
			 objOracleParameters[121].Value = objDataRow["dml_indicator"].ToString();
					objOracleParameters[122] = new OracleParameter("p_id",OracleDbType.Varchar2, 50);
			 // p_id is Output only, so the value assigned on the next line is not sent. After the
			 // command runs, the slot holds the id the database wrote, up to 50 characters.
			 objOracleParameters[122].Direction = ParameterDirection.Output;
			 objOracleParameters[122].Value = stringPrimaryID;
					// Built last but stored at index 0, so the return value sits ahead of all the
					// arguments in the array. It is given room for 255 characters.
					objOracleParameters[0] = new OracleParameter("returnValue",OracleDbType.Varchar2, 255);
			objOracleParameters[0].Direction=ParameterDirection.ReturnValue;
			// The success status is set only here, after every slot and both helper calls have
			// succeeded.
			stringStatus = "SUCCESS";
			// On success the caller gets a new empty three-element result array rather than the
			// output left by earlier helper calls.
			stringOutputResult = new string[3];
			return objOracleParameters;
		}
		catch(Exception objException)
		{
			// Any exception, such as a missing column, a number that does not parse or an index
			// error, is turned into a status and output by objCommonFunction.Exception.
			objCommonFunction.Exception(stringInfo,objException,out stringStatus, out stringOutputResult);
			objException=null; 
			// Returns null, the same signal used for helper failures, so the caller checks
			// stringStatus to learn what went wrong.
			return null;
		}		
		finally
		{}
		
	}
#endregion

    }
}
