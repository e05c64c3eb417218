/*
 * Builds the parameter array for one stored-procedure call from a single DataRow that holds both
 * price and cost columns, and returns the command text that names that procedure. Each column is
 * read by name. Empty numeric cells become 0, empty date cells become null, and non-empty dates go
 * through the objCommonFunction helper, which also fills a block of audit parameters. Each helper
 * reports through stringStatus. The first status other than SUCCESS, or any exception, stops the
 * build and returns null, so a caller must test for null before executing anything. Three error
 * parameters are InputOutput, so their values can be read back from the array after execution.
 */
using System;
using System.Linq;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Callers pass the row to save and stringInfo. Element 0 of stringInfo becomes
        /// g_data_source and element 1 becomes p_qtn_be_id, so it needs at least two entries, and
        /// the whole array is also handed to every objCommonFunction call. The result is either a
        /// 182-entry array with stringStatus set to SUCCESS, or null with stringStatus and
        /// stringOutputResult left as the failing helper or the exception handler set them.
        /// </summary>
        public OracleParameter[] PBL0107A6_CostPricesR2V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try block so the out parameter has a value on every exit
            // path, including the early null returns and the catch. The caller therefore receives
            // the procedure name even when the array is null.
            stringCommandText = "PBL0107A6.ins_upd_cost_price";
            // Every row read, conversion and helper call sits inside this block, so a missing
            // column or a bad number ends in the catch below rather than escaping to the caller.
            try
            {
                // Index 0 is reserved for the return value and is created last. Indices 1 to 113
                // and 120 to 181 are assigned explicitly below, and AuditTrialInfo is given the
                // start index 114. The length must be the highest index plus one, so adding a
                // parameter means growing this size and keeping every later index in step.
                OracleParameter[] dbparam = new OracleParameter[182];


                // This value comes from stringInfo[1], not from the row. If stringInfo has fewer
                // than two entries, this indexing throws and control passes to the catch block.
                dbparam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                dbparam[1].Value = stringInfo[1];

                // String parameters follow one pattern: the column is read by name and ToString is
                // applied, so a DBNull cell becomes an empty string rather than a null reference.
                // Reading a column name that the row's table lacks throws, which ends in the catch
                // block and a null result.
                dbparam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                dbparam[2].Value = objDataRow["qtn_id"].ToString();
                dbparam[3] = new OracleParameter("p_price_qtnser_id", OracleDbType.Varchar2);
                dbparam[3].Value = objDataRow["price_qtnser_id"].ToString();
                dbparam[4] = new OracleParameter("p_price_beser_id", OracleDbType.Varchar2);
                dbparam[4].Value = objDataRow["price_beser_id"].ToString();
                dbparam[5] = new OracleParameter("p_price_base_uom_id", OracleDbType.Varchar2);
                dbparam[5].Value = objDataRow["price_base_uom_id"].ToString();
                dbparam[6] = new OracleParameter("p_price_description", OracleDbType.Varchar2);
                dbparam[6].Value = objDataRow["price_description"].ToString();
                dbparam[7] = new OracleParameter("p_price_exrate", OracleDbType.Double);
                if (objDataRow["price_exrate"].ToString().Length > 0)
                    dbparam[7].Value = Convert.ToDouble(objDataRow["price_exrate"].ToString());
                else
                    dbparam[7].Value = 0;
                // Currency, discount and other id columns are copied as text with no lookup or
                // check, so any value in the row, including an empty one, is sent unchanged.
                dbparam[8] = new OracleParameter("p_price_becur_id", OracleDbType.Varchar2);
                dbparam[8].Value = objDataRow["price_becur_id"].ToString();
                dbparam[9] = new OracleParameter("p_price_bedism_id", OracleDbType.Varchar2);
                dbparam[9].Value = objDataRow["price_bedism_id"].ToString();
                dbparam[10] = new OracleParameter("p_price_beprim_id", OracleDbType.Varchar2);
                dbparam[10].Value = objDataRow["price_beprim_id"].ToString();
                // This parameter reads the column named trans_status, without the price_ prefix
                // its neighbours use, so the row must carry a column with exactly that name.
                dbparam[11] = new OracleParameter("p_price_trans_status", OracleDbType.Varchar2);
                dbparam[11].Value = objDataRow["trans_status"].ToString();
                // Gross, net and discount amounts are each taken from their own column. Nothing
                // here computes one from the others, so net is not checked against gross minus
                // discount; an empty cell on any of them sends 0.
                dbparam[12] = new OracleParameter("p_price_gross_amt", OracleDbType.Double);
                if (objDataRow["price_gross_amt"].ToString().Length > 0)
                    dbparam[12].Value = Convert.ToDouble(objDataRow["price_gross_amt"].ToString());
                else
                    dbparam[12].Value = 0;
                dbparam[13] = new OracleParameter("p_price_net_amt", OracleDbType.Double);
                if (objDataRow["price_net_amt"].ToString().Length > 0)
                    dbparam[13].Value = Convert.ToDouble(objDataRow["price_net_amt"].ToString());
                else
                    dbparam[13].Value = 0;
                dbparam[14] = new OracleParameter("p_price_disc_amt", OracleDbType.Double);
                if (objDataRow["price_disc_amt"].ToString().Length > 0)
                    dbparam[14].Value = Convert.ToDouble(objDataRow["price_disc_amt"].ToString());
                else
                    dbparam[14].Value = 0;
                // Quantity uses the same empty-to-0 rule, so a row with no quantity sends 0 rather
                // than null, and the value cannot be told apart from an explicit zero.
                dbparam[15] = new OracleParameter("p_price_qty", OracleDbType.Double);
                if (objDataRow["price_qty"].ToString().Length > 0)
                    dbparam[15].Value = Convert.ToDouble(objDataRow["price_qty"].ToString());
                else
                    dbparam[15].Value = 0;
                dbparam[16] = new OracleParameter("p_price_beserpo_id", OracleDbType.Varchar2);
                dbparam[16].Value = objDataRow["price_beserpo_id"].ToString();
                dbparam[17] = new OracleParameter("p_price_beserpo_id_1", OracleDbType.Varchar2);
                dbparam[17].Value = objDataRow["price_beserpo_id_1"].ToString();
                // The two beserpo columns are independent strings; the second is read from
                // price_beserpo_id_1 and is not derived from the first.
                dbparam[18] = new OracleParameter("p_price_unit_price", OracleDbType.Double);
                if (objDataRow["price_unit_price"].ToString().Length > 0)
                    dbparam[18].Value = Convert.ToDouble(objDataRow["price_unit_price"].ToString());
                else
                    dbparam[18].Value = 0;
                dbparam[19] = new OracleParameter("p_price_becomm_id", OracleDbType.Varchar2);
                dbparam[19].Value = objDataRow["price_becomm_id"].ToString();
                dbparam[20] = new OracleParameter("p_price_remarks", OracleDbType.Varchar2);
                dbparam[20].Value = objDataRow["price_remarks"].ToString();
                dbparam[21] = new OracleParameter("p_price_qty_processed", OracleDbType.Double);
                if (objDataRow["price_qty_processed"].ToString().Length > 0)
                    dbparam[21].Value = Convert.ToDouble(objDataRow["price_qty_processed"].ToString());
                else
                    dbparam[21].Value = 0;
                dbparam[22] = new OracleParameter("p_price_tax_amt", OracleDbType.Double);
                if (objDataRow["price_tax_amt"].ToString().Length > 0)
                    dbparam[22].Value = Convert.ToDouble(objDataRow["price_tax_amt"].ToString());
                else
                    dbparam[22].Value = 0;
                // The price cost price, like every amount in this method, is sent as given from
                // the row; an empty cell becomes 0 before it reaches the procedure.
                dbparam[23] = new OracleParameter("p_price_cost_price", OracleDbType.Double);
                if (objDataRow["price_cost_price"].ToString().Length > 0)
                    dbparam[23].Value = Convert.ToDouble(objDataRow["price_cost_price"].ToString());
                else
                    dbparam[23].Value = 0;
                dbparam[24] = new OracleParameter("p_price_taxable_amt", OracleDbType.Double);
                if (objDataRow["price_taxable_amt"].ToString().Length > 0)
                    dbparam[24].Value = Convert.ToDouble(objDataRow["price_taxable_amt"].ToString());
                else
                    dbparam[24].Value = 0;
                dbparam[25] = new OracleParameter("p_price_local_amt", OracleDbType.Double);
                if (objDataRow["price_local_amt"].ToString().Length > 0)
                    dbparam[25].Value = Convert.ToDouble(objDataRow["price_local_amt"].ToString());
                else
                    dbparam[25].Value = 0;
                dbparam[26] = new OracleParameter("p_price_total_amt", OracleDbType.Double);
                if (objDataRow["price_total_amt"].ToString().Length > 0)
                    dbparam[26].Value = Convert.ToDouble(objDataRow["price_total_amt"].ToString());
                else
                    dbparam[26].Value = 0;
                // Tax and service flags are strings, so an empty cell sends an empty string. No
                // default such as N is supplied here.
                dbparam[27] = new OracleParameter("p_price_tax_allowed", OracleDbType.Varchar2);
                dbparam[27].Value = objDataRow["price_tax_allowed"].ToString();
                dbparam[28] = new OracleParameter("p_price_tax_inclusive", OracleDbType.Varchar2);
                dbparam[28].Value = objDataRow["price_tax_inclusive"].ToString();
                dbparam[29] = new OracleParameter("p_price_variable_service", OracleDbType.Varchar2);
                dbparam[29].Value = objDataRow["price_variable_service"].ToString();
                dbparam[30] = new OracleParameter("p_price_process_status", OracleDbType.Varchar2);
                dbparam[30].Value = objDataRow["price_process_status"].ToString();
                dbparam[31] = new OracleParameter("p_price_trans_type", OracleDbType.Varchar2);
                dbparam[31].Value = objDataRow["price_trans_type"].ToString();
                dbparam[32] = new OracleParameter("p_price_becus_id", OracleDbType.Varchar2);
                dbparam[32].Value = objDataRow["price_becus_id"].ToString();
                dbparam[33] = new OracleParameter("p_price_besup_id", OracleDbType.Varchar2);
                dbparam[33].Value = objDataRow["price_besup_id"].ToString();
                dbparam[34] = new OracleParameter("p_price_besp_id", OracleDbType.Varchar2);
                dbparam[34].Value = objDataRow["price_besp_id"].ToString();
                dbparam[35] = new OracleParameter("p_price_beo_id", OracleDbType.Varchar2);
                dbparam[35].Value = objDataRow["price_beo_id"].ToString();
                // Unlike most columns here, this date first checks Columns.Contains, and the &&
                // short-circuits, so a row without the column never indexes it and simply sends
                // null. The same guard appears only for price_start_date and price_end_date; every
                // other date column must exist in the row.
                dbparam[36] = new OracleParameter("p_price_trans_date", OracleDbType.Date);
                if (objDataRow.Table.Columns.Contains("price_trans_date") && objDataRow["price_trans_date"].ToString().Length > 0)
                {
                    // Date conversion is handed to objCommonFunction.ConvertToOracleDate along
                    // with stringInfo. It reports through stringStatus and stringOutputResult, and
                    // each later call overwrites those out values, so only the latest outcome
                    // remains until the final assignments.
                    dbparam[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Any status other than the exact string SUCCESS stops the build at once and
                    // returns null. The helper's status and output result are left for the caller,
                    // and the parameters built so far are discarded.
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[36].Value = null;
                dbparam[37] = new OracleParameter("p_price_approval_status", OracleDbType.Varchar2);
                dbparam[37].Value = objDataRow["price_approval_status"].ToString();
                dbparam[38] = new OracleParameter("p_price_trans_id_1", OracleDbType.Varchar2);
                dbparam[38].Value = objDataRow["price_trans_id_1"].ToString();
                dbparam[39] = new OracleParameter("p_price_trans_id_2", OracleDbType.Varchar2);
                dbparam[39].Value = objDataRow["price_trans_id_2"].ToString();
                dbparam[40] = new OracleParameter("p_price_trans_id_3", OracleDbType.Varchar2);
                dbparam[40].Value = objDataRow["price_trans_id_3"].ToString();
                dbparam[41] = new OracleParameter("p_price_trans_be_id", OracleDbType.Varchar2);
                dbparam[41].Value = objDataRow["price_trans_be_id"].ToString();
                // The two quantity bounds follow the empty-to-0 rule independently. An unset upper
                // bound is sent as 0, and nothing here checks that price_qty_from is not above
                // price_qty_to.
                dbparam[42] = new OracleParameter("p_price_qty_from", OracleDbType.Double);
                if (objDataRow["price_qty_from"].ToString().Length > 0)
                    dbparam[42].Value = Convert.ToDouble(objDataRow["price_qty_from"].ToString());
                else
                    dbparam[42].Value = 0;
                dbparam[43] = new OracleParameter("p_price_qty_to", OracleDbType.Double);
                if (objDataRow["price_qty_to"].ToString().Length > 0)
                    dbparam[43].Value = Convert.ToDouble(objDataRow["price_qty_to"].ToString());
                else
                    dbparam[43].Value = 0;
                dbparam[44] = new OracleParameter("p_price_markup_percent", OracleDbType.Double);
                if (objDataRow["price_markup_percent"].ToString().Length > 0)
                    dbparam[44].Value = Convert.ToDouble(objDataRow["price_markup_percent"].ToString());
                else
                    dbparam[44].Value = 0;
                dbparam[45] = new OracleParameter("p_price_besert_id", OracleDbType.Varchar2);
                dbparam[45].Value = objDataRow["price_besert_id"].ToString();
                // The start and end dates use the same Columns.Contains guard as the transaction
                // date, so each may be missing from the row's table independently. A conversion
                // failure on either still stops the build with a null result.
                dbparam[46] = new OracleParameter("p_price_start_date", OracleDbType.Date);
                if (objDataRow.Table.Columns.Contains("price_start_date") && objDataRow["price_start_date"].ToString().Length > 0)
                {
                    dbparam[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[46].Value = null;
                // The end date is converted after the start date. If the start date fails, the
                // end-date column is never read.
                dbparam[47] = new OracleParameter("p_price_end_date", OracleDbType.Date);
                if (objDataRow.Table.Columns.Contains("price_end_date") && objDataRow["price_end_date"].ToString().Length > 0)
                {
                    dbparam[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[47].Value = null;
                dbparam[48] = new OracleParameter("p_price_frequency", OracleDbType.Varchar2);
                dbparam[48].Value = objDataRow["price_frequency"].ToString();
                dbparam[49] = new OracleParameter("p_price_frequency_day", OracleDbType.Varchar2);
                dbparam[49].Value = objDataRow["price_frequency_day"].ToString();
                dbparam[50] = new OracleParameter("p_price_frequency_period", OracleDbType.Varchar2);
                dbparam[50].Value = objDataRow["price_frequency_period"].ToString();
                // The interval is the only numeric frequency field, so only it defaults to 0 when
                // empty; the frequency, day and period strings pass an empty string.
                dbparam[51] = new OracleParameter("p_price_frequency_interval", OracleDbType.Double);
                if (objDataRow["price_frequency_interval"].ToString().Length > 0)
                    dbparam[51].Value = Convert.ToDouble(objDataRow["price_frequency_interval"].ToString());
                else
                    dbparam[51].Value = 0;
                dbparam[52] = new OracleParameter("p_price_frequency_period_day", OracleDbType.Varchar2);
                dbparam[52].Value = objDataRow["price_frequency_period_day"].ToString();
                dbparam[53] = new OracleParameter("p_price_billing_type", OracleDbType.Varchar2);
                dbparam[53].Value = objDataRow["price_billing_type"].ToString();
                dbparam[54] = new OracleParameter("p_price_exclude_first_period", OracleDbType.Varchar2);
                dbparam[54].Value = objDataRow["price_exclude_first_period"].ToString();
                // Sequence numbers are sent as doubles like the amounts, so a cell such as 3
                // becomes 3.0, and an empty cell becomes 0.
                dbparam[55] = new OracleParameter("p_price_sequence_no", OracleDbType.Double);
                if (objDataRow["price_sequence_no"].ToString().Length > 0)
                    dbparam[55].Value = Convert.ToDouble(objDataRow["price_sequence_no"].ToString());
                else
                    dbparam[55].Value = 0;
                dbparam[56] = new OracleParameter("p_price_betat_id", OracleDbType.Varchar2);
                dbparam[56].Value = objDataRow["price_betat_id"].ToString();
                // Minimum and maximum prices are sent separately with no comparison here; an empty
                // cell on either side sends 0.
                dbparam[57] = new OracleParameter("p_price_min_price", OracleDbType.Double);
                if (objDataRow["price_min_price"].ToString().Length > 0)
                    dbparam[57].Value = Convert.ToDouble(objDataRow["price_min_price"].ToString());
                else
                    dbparam[57].Value = 0;
                dbparam[58] = new OracleParameter("p_price_max_price", OracleDbType.Double);
                if (objDataRow["price_max_price"].ToString().Length > 0)
                    dbparam[58].Value = Convert.ToDouble(objDataRow["price_max_price"].ToString());
                else
                    dbparam[58].Value = 0;
                // The print sequence follows the numeric rule as well; a value with a fraction is
                // passed on as a double without rounding.
                dbparam[59] = new OracleParameter("p_price_print_sequence", OracleDbType.Double);
                if (objDataRow["price_print_sequence"].ToString().Length > 0)
                    dbparam[59].Value = Convert.ToDouble(objDataRow["price_print_sequence"].ToString());
                else
                    dbparam[59].Value = 0;
                // The quotation type and the nine free-text price references that follow are plain
                // strings copied from their columns in order, one parameter per column.
                dbparam[60] = new OracleParameter("p_price_quotation_type", OracleDbType.Varchar2);
                dbparam[60].Value = objDataRow["price_quotation_type"].ToString();
                dbparam[61] = new OracleParameter("p_price_bepdtt_id", OracleDbType.Varchar2);
                dbparam[61].Value = objDataRow["price_bepdtt_id"].ToString();
                dbparam[62] = new OracleParameter("p_price_reference_1", OracleDbType.Varchar2);
                dbparam[62].Value = objDataRow["price_reference_1"].ToString();
                dbparam[63] = new OracleParameter("p_price_reference_2", OracleDbType.Varchar2);
                dbparam[63].Value = objDataRow["price_reference_2"].ToString();
                dbparam[64] = new OracleParameter("p_price_reference_3", OracleDbType.Varchar2);
                dbparam[64].Value = objDataRow["price_reference_3"].ToString();
                dbparam[65] = new OracleParameter("p_price_reference_4", OracleDbType.Varchar2);
                dbparam[65].Value = objDataRow["price_reference_4"].ToString();
                dbparam[66] = new OracleParameter("p_price_reference_5", OracleDbType.Varchar2);
                dbparam[66].Value = objDataRow["price_reference_5"].ToString();
                dbparam[67] = new OracleParameter("p_price_reference_6", OracleDbType.Varchar2);
                dbparam[67].Value = objDataRow["price_reference_6"].ToString();
                dbparam[68] = new OracleParameter("p_price_reference_7", OracleDbType.Varchar2);
                dbparam[68].Value = objDataRow["price_reference_7"].ToString();
                dbparam[69] = new OracleParameter("p_price_reference_8", OracleDbType.Varchar2);
                dbparam[69].Value = objDataRow["price_reference_8"].ToString();
                dbparam[70] = new OracleParameter("p_price_reference_9", OracleDbType.Varchar2);
                dbparam[70].Value = objDataRow["price_reference_9"].ToString();
                // The numeric price references use the empty-to-0 rule, while the
                // price_reference_no parameter further down is a string.
                dbparam[71] = new OracleParameter("p_price_reference_no_1", OracleDbType.Double);
                if (objDataRow["price_reference_no_1"].ToString().Length > 0)
                    dbparam[71].Value = Convert.ToDouble(objDataRow["price_reference_no_1"].ToString());
                else
                    dbparam[71].Value = 0;
                dbparam[72] = new OracleParameter("p_price_reference_no_2", OracleDbType.Double);
                if (objDataRow["price_reference_no_2"].ToString().Length > 0)
                    dbparam[72].Value = Convert.ToDouble(objDataRow["price_reference_no_2"].ToString());
                else
                    dbparam[72].Value = 0;
                dbparam[73] = new OracleParameter("p_price_reference_no_3", OracleDbType.Double);
                if (objDataRow["price_reference_no_3"].ToString().Length > 0)
                    dbparam[73].Value = Convert.ToDouble(objDataRow["price_reference_no_3"].ToString());
                else
                    dbparam[73].Value = 0;
                // The three price reference dates have no Columns.Contains guard, so each column
                // must exist in the row even when it is empty. A present but empty cell sends
                // null, and a failed conversion returns null from the method.
                dbparam[74] = new OracleParameter("p_price_reference_date_1", OracleDbType.Date);
                if (objDataRow["price_reference_date_1"].ToString().Length > 0)
                {
                    dbparam[74].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[74].Value = null;
                dbparam[75] = new OracleParameter("p_price_reference_date_2", OracleDbType.Date);
                if (objDataRow["price_reference_date_2"].ToString().Length > 0)
                {
                    dbparam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[75].Value = null;
                dbparam[76] = new OracleParameter("p_price_reference_date_3", OracleDbType.Date);
                if (objDataRow["price_reference_date_3"].ToString().Length > 0)
                {
                    dbparam[76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[76].Value = null;
                // The billing method, serp id and pricing type close the price block; slot 80
                // starts the cost columns.
                dbparam[77] = new OracleParameter("p_price_billing_method", OracleDbType.Varchar2);
                dbparam[77].Value = objDataRow["price_billing_method"].ToString();
                dbparam[78] = new OracleParameter("p_price_serp_id", OracleDbType.Varchar2);
                dbparam[78].Value = objDataRow["price_serp_id"].ToString();
                dbparam[79] = new OracleParameter("p_price_pricing_type", OracleDbType.Varchar2);
                dbparam[79].Value = objDataRow["price_pricing_type"].ToString();


                // From index 80 the parameters read cost_ columns. Many of them mirror a price_
                // field above and follow the same string, numeric and date rules.
                dbparam[80] = new OracleParameter("p_cost_qtnser_id", OracleDbType.Varchar2);
                dbparam[80].Value = objDataRow["cost_qtnser_id"].ToString();
                dbparam[81] = new OracleParameter("p_cost_qtnserc_id", OracleDbType.Varchar2);
                dbparam[81].Value = objDataRow["cost_qtnserc_id"].ToString();
                dbparam[82] = new OracleParameter("p_cost_besp_id", OracleDbType.Varchar2);
                dbparam[82].Value = objDataRow["cost_besp_id"].ToString();
                dbparam[83] = new OracleParameter("p_cost_beser_id", OracleDbType.Varchar2);
                dbparam[83].Value = objDataRow["cost_beser_id"].ToString();
                dbparam[84] = new OracleParameter("p_cost_base_uom_id", OracleDbType.Varchar2);
                dbparam[84].Value = objDataRow["cost_base_uom_id"].ToString();
                dbparam[85] = new OracleParameter("p_cost_beserpo_id", OracleDbType.Varchar2);
                dbparam[85].Value = objDataRow["cost_beserpo_id"].ToString();
                dbparam[86] = new OracleParameter("p_cost_beserpo_id_1", OracleDbType.Varchar2);
                dbparam[86].Value = objDataRow["cost_beserpo_id_1"].ToString();
                dbparam[87] = new OracleParameter("p_cost_becur_id", OracleDbType.Varchar2);
                dbparam[87].Value = objDataRow["cost_becur_id"].ToString();
                // The cost unit price is independent of the price unit price at index 18. Both
                // come straight from the row and neither is derived from the other here.
                dbparam[88] = new OracleParameter("p_cost_unit_price", OracleDbType.Double);
                if (objDataRow["cost_unit_price"].ToString().Length > 0)
                    dbparam[88].Value = Convert.ToDouble(objDataRow["cost_unit_price"].ToString());
                else
                    dbparam[88].Value = 0;
                // cost_date_from is converted before cost_date_to. If the first conversion fails,
                // the method returns before reading the second, and neither date has a column
                // guard.
                dbparam[89] = new OracleParameter("p_cost_date_from", OracleDbType.Date);
                if (objDataRow["cost_date_from"].ToString().Length > 0)
                {
                    dbparam[89].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_date_from"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[89].Value = null;
                dbparam[90] = new OracleParameter("p_cost_date_to", OracleDbType.Date);
                if (objDataRow["cost_date_to"].ToString().Length > 0)
                {
                    dbparam[90].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_date_to"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[90].Value = null;
                dbparam[91] = new OracleParameter("p_cost_tax_type", OracleDbType.Varchar2);
                dbparam[91].Value = objDataRow["cost_tax_type"].ToString();
                dbparam[92] = new OracleParameter("p_cost_trans_id_1", OracleDbType.Varchar2);
                dbparam[92].Value = objDataRow["cost_trans_id_1"].ToString();
                dbparam[93] = new OracleParameter("p_cost_trans_id_2", OracleDbType.Varchar2);
                dbparam[93].Value = objDataRow["cost_trans_id_2"].ToString();
                // The cost exchange rate, like the price exchange rate at index 7, is sent as 0
                // when the cell is empty rather than as null.
                dbparam[94] = new OracleParameter("p_cost_exrate", OracleDbType.Double);
                if (objDataRow["cost_exrate"].ToString().Length > 0)
                    dbparam[94].Value = Convert.ToDouble(objDataRow["cost_exrate"].ToString());
                else
                    dbparam[94].Value = 0;
                dbparam[95] = new OracleParameter("p_cost_description", OracleDbType.Varchar2);
                dbparam[95].Value = objDataRow["cost_description"].ToString();
                // Cost references 1 to 7 copy their own columns directly; only references 8 and 9
                // below depend on the dml indicator.
                dbparam[96] = new OracleParameter("p_cost_reference_1", OracleDbType.Varchar2);
                dbparam[96].Value = objDataRow["cost_reference_1"].ToString();
                dbparam[97] = new OracleParameter("p_cost_reference_2", OracleDbType.Varchar2);
                dbparam[97].Value = objDataRow["cost_reference_2"].ToString();
                dbparam[98] = new OracleParameter("p_cost_reference_3", OracleDbType.Varchar2);
                dbparam[98].Value = objDataRow["cost_reference_3"].ToString();
                dbparam[99] = new OracleParameter("p_cost_reference_4", OracleDbType.Varchar2);
                dbparam[99].Value = objDataRow["cost_reference_4"].ToString();
                dbparam[100] = new OracleParameter("p_cost_reference_5", OracleDbType.Varchar2);
                dbparam[100].Value = objDataRow["cost_reference_5"].ToString();
                dbparam[101] = new OracleParameter("p_cost_reference_6", OracleDbType.Varchar2);
                dbparam[101].Value = objDataRow["cost_reference_6"].ToString();
                dbparam[102] = new OracleParameter("p_cost_reference_7", OracleDbType.Varchar2);
                dbparam[102].Value = objDataRow["cost_reference_7"].ToString();
                dbparam[103] = new OracleParameter("p_cost_reference_8", OracleDbType.Varchar2);
                // On rows whose dml_indicator is exactly I, this parameter carries cost_serg_id
                // instead of cost_reference_8. Any other indicator, including empty or lowercase
                // i, sends cost_reference_8. The same cost_serg_id is also sent at index 151, so
                // an insert row with cost_serg_id G1 sends G1 in both slots.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    dbparam[103].Value = objDataRow["cost_serg_id"].ToString();
                }
                else
                    dbparam[103].Value = objDataRow["cost_reference_8"].ToString();
                dbparam[104] = new OracleParameter("p_cost_reference_9", OracleDbType.Varchar2);
                // Reference 9 follows the same rule with cost_serp_id, which is also sent at index
                // 121. cost_reference_9 is read only when the indicator is not I; cost_serp_id is
                // read in every case because of index 121.
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    dbparam[104].Value = objDataRow["cost_serp_id"].ToString();
                }
                else
                    dbparam[104].Value = objDataRow["cost_reference_9"].ToString();
                // The numeric cost references use the empty-to-0 rule, matching their price
                // counterparts at indices 71 to 73.
                dbparam[105] = new OracleParameter("p_cost_reference_no_1", OracleDbType.Double);
                if (objDataRow["cost_reference_no_1"].ToString().Length > 0)
                    dbparam[105].Value = Convert.ToDouble(objDataRow["cost_reference_no_1"].ToString());
                else
                    dbparam[105].Value = 0;
                dbparam[106] = new OracleParameter("p_cost_reference_no_2", OracleDbType.Double);
                if (objDataRow["cost_reference_no_2"].ToString().Length > 0)
                    dbparam[106].Value = Convert.ToDouble(objDataRow["cost_reference_no_2"].ToString());
                else
                    dbparam[106].Value = 0;
                dbparam[107] = new OracleParameter("p_cost_reference_no_3", OracleDbType.Double);
                if (objDataRow["cost_reference_no_3"].ToString().Length > 0)
                    dbparam[107].Value = Convert.ToDouble(objDataRow["cost_reference_no_3"].ToString());
                else
                    dbparam[107].Value = 0;
                // The cost reference dates have no column guard, like the price reference dates.
                // Each one converts, sends null when empty, or stops the build on failure.
                dbparam[108] = new OracleParameter("p_cost_reference_date_1", OracleDbType.Date);
                if (objDataRow["cost_reference_date_1"].ToString().Length > 0)
                {
                    dbparam[108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[108].Value = null;
                dbparam[109] = new OracleParameter("p_cost_reference_date_2", OracleDbType.Date);
                if (objDataRow["cost_reference_date_2"].ToString().Length > 0)
                {
                    dbparam[109].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[109].Value = null;
                dbparam[110] = new OracleParameter("p_cost_reference_date_3", OracleDbType.Date);
                if (objDataRow["cost_reference_date_3"].ToString().Length > 0)
                {
                    dbparam[110].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[110].Value = null;
                // The delmark column is copied as text with no interpretation here.
                dbparam[111] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                dbparam[111].Value = objDataRow["delmark"].ToString();
                // A fixed UNSEND value is sent for every row, whatever the row contains.
                dbparam[112] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                dbparam[112].Value = "UNSEND";
                // stringInfo[0] supplies the data source. Together with stringInfo[1] at index 1,
                // it is one of only two parameter values taken directly from stringInfo.
                dbparam[113] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                dbparam[113].Value = stringInfo[0];
                // AuditTrialInfo receives the start index 114, the row, stringInfo and this array.
                // The explicit assignments resume at 120, so slots 114 to 119 are left to that
                // call. If the call wrote a different number of slots, every explicit index from
                // 120 up, and the array size, would have to move to match.
                objCommonFunction.AuditTrialInfo(114, objDataRow, stringInfo, dbparam, out stringStatus, out stringOutputResult);
                // The audit status is checked like the date conversions. A failure returns null
                // before any parameter from index 120 on is built.
                if (stringStatus != "SUCCESS")
                    return null;

                // The remaining data parameters mix price and cost fields after the audit block.
                // Their array index, not their position in the row, decides where each lands.
                dbparam[120] = new OracleParameter("p_price_serp_description", OracleDbType.Varchar2);
                dbparam[120].Value = objDataRow["price_serp_description"].ToString();
                dbparam[121] = new OracleParameter("p_cost_serp_id", OracleDbType.Varchar2);
                dbparam[121].Value = objDataRow["cost_serp_id"].ToString();
                dbparam[122] = new OracleParameter("p_cost_serp_description", OracleDbType.Varchar2);
                dbparam[122].Value = objDataRow["cost_serp_description"].ToString();
                // Local and total cost amounts use the empty-to-0 rule. These and the amounts that
                // follow are sent as given, with no total derived here from quantity, unit price
                // or exchange rate.
                dbparam[123] = new OracleParameter("p_cost_local_amt", OracleDbType.Double);
                if (objDataRow["cost_local_amt"].ToString().Length > 0)
                    dbparam[123].Value = Convert.ToDouble(objDataRow["cost_local_amt"].ToString());
                else
                    dbparam[123].Value = 0;
                dbparam[124] = new OracleParameter("p_cost_total_amt", OracleDbType.Double);
                if (objDataRow["cost_total_amt"].ToString().Length > 0)
                    dbparam[124].Value = Convert.ToDouble(objDataRow["cost_total_amt"].ToString());
                else
                    dbparam[124].Value = 0;
                dbparam[125] = new OracleParameter("p_cost_gross_amt", OracleDbType.Double);
                if (objDataRow["cost_gross_amt"].ToString().Length > 0)
                    dbparam[125].Value = Convert.ToDouble(objDataRow["cost_gross_amt"].ToString());
                else
                    dbparam[125].Value = 0;
                dbparam[126] = new OracleParameter("p_cost_disc_amt", OracleDbType.Double);
                if (objDataRow["cost_disc_amt"].ToString().Length > 0)
                    dbparam[126].Value = Convert.ToDouble(objDataRow["cost_disc_amt"].ToString());
                else
                    dbparam[126].Value = 0;
                dbparam[127] = new OracleParameter("p_cost_net_amt", OracleDbType.Double);
                if (objDataRow["cost_net_amt"].ToString().Length > 0)
                    dbparam[127].Value = Convert.ToDouble(objDataRow["cost_net_amt"].ToString());
                else
                    dbparam[127].Value = 0;
                // price_unit_price_1 and the local unit price are separate from price_unit_price
                // at index 18; each comes from its own column.
                dbparam[128] = new OracleParameter("p_price_unit_price_1", OracleDbType.Double);
                if (objDataRow["price_unit_price_1"].ToString().Length > 0)
                    dbparam[128].Value = Convert.ToDouble(objDataRow["price_unit_price_1"].ToString());
                else
                    dbparam[128].Value = 0;
                dbparam[129] = new OracleParameter("p_price_local_unit_price", OracleDbType.Double);
                if (objDataRow["price_local_unit_price"].ToString().Length > 0)
                    dbparam[129].Value = Convert.ToDouble(objDataRow["price_local_unit_price"].ToString());
                else
                    dbparam[129].Value = 0;
                // Tons per unit is numeric on both sides, and an empty cell sends 0 rather than
                // null.
                dbparam[130] = new OracleParameter("p_price_tons_per_unit", OracleDbType.Double);
                if (objDataRow["price_tons_per_unit"].ToString().Length > 0)
                    dbparam[130].Value = Convert.ToDouble(objDataRow["price_tons_per_unit"].ToString());
                else
                    dbparam[130].Value = 0;
                // The local price amounts at indices 131 to 135 are read from the row. They are
                // not computed from the foreign amounts and price_exrate, so the row must already
                // carry consistent figures.
                dbparam[131] = new OracleParameter("p_price_local_gross_amt", OracleDbType.Double);
                if (objDataRow["price_local_gross_amt"].ToString().Length > 0)
                    dbparam[131].Value = Convert.ToDouble(objDataRow["price_local_gross_amt"].ToString());
                else
                    dbparam[131].Value = 0;
                dbparam[132] = new OracleParameter("p_price_local_total_amt", OracleDbType.Double);
                if (objDataRow["price_local_total_amt"].ToString().Length > 0)
                    dbparam[132].Value = Convert.ToDouble(objDataRow["price_local_total_amt"].ToString());
                else
                    dbparam[132].Value = 0;
                dbparam[133] = new OracleParameter("p_price_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["price_local_taxable_amt"].ToString().Length > 0)
                    dbparam[133].Value = Convert.ToDouble(objDataRow["price_local_taxable_amt"].ToString());
                else
                    dbparam[133].Value = 0;
                dbparam[134] = new OracleParameter("p_price_local_tax_amt", OracleDbType.Double);
                if (objDataRow["price_local_tax_amt"].ToString().Length > 0)
                    dbparam[134].Value = Convert.ToDouble(objDataRow["price_local_tax_amt"].ToString());
                else
                    dbparam[134].Value = 0;
                dbparam[135] = new OracleParameter("p_price_local_disc_amt", OracleDbType.Double);
                if (objDataRow["price_local_disc_amt"].ToString().Length > 0)
                    dbparam[135].Value = Convert.ToDouble(objDataRow["price_local_disc_amt"].ToString());
                else
                    dbparam[135].Value = 0;
                // A second price currency id is copied as text, alongside price_becur_id at index
                // 8.
                dbparam[136] = new OracleParameter("p_price_becur_id_1", OracleDbType.Varchar2);
                dbparam[136].Value = objDataRow["price_becur_id_1"].ToString();
                // The cost-side unit price, local unit price, tons and quantity mirror the
                // price-side fields at indices 128 to 130 and 15.
                dbparam[137] = new OracleParameter("p_cost_unit_price_1", OracleDbType.Double);
                if (objDataRow["cost_unit_price_1"].ToString().Length > 0)
                    dbparam[137].Value = Convert.ToDouble(objDataRow["cost_unit_price_1"].ToString());
                else
                    dbparam[137].Value = 0;
                dbparam[138] = new OracleParameter("p_cost_local_unit_price", OracleDbType.Double);
                if (objDataRow["cost_local_unit_price"].ToString().Length > 0)
                    dbparam[138].Value = Convert.ToDouble(objDataRow["cost_local_unit_price"].ToString());
                else
                    dbparam[138].Value = 0;
                dbparam[139] = new OracleParameter("p_cost_tons_per_unit", OracleDbType.Double);
                if (objDataRow["cost_tons_per_unit"].ToString().Length > 0)
                    dbparam[139].Value = Convert.ToDouble(objDataRow["cost_tons_per_unit"].ToString());
                else
                    dbparam[139].Value = 0;
                dbparam[140] = new OracleParameter("p_cost_qty", OracleDbType.Double);
                if (objDataRow["cost_qty"].ToString().Length > 0)
                    dbparam[140].Value = Convert.ToDouble(objDataRow["cost_qty"].ToString());
                else
                    dbparam[140].Value = 0;
                // The local cost amounts, like the local price amounts, come from the row as given
                // and default to 0 when empty.
                dbparam[141] = new OracleParameter("p_cost_local_gross_amt", OracleDbType.Double);
                if (objDataRow["cost_local_gross_amt"].ToString().Length > 0)
                    dbparam[141].Value = Convert.ToDouble(objDataRow["cost_local_gross_amt"].ToString());
                else
                    dbparam[141].Value = 0;
                dbparam[142] = new OracleParameter("p_cost_local_total_amt", OracleDbType.Double);
                if (objDataRow["cost_local_total_amt"].ToString().Length > 0)
                    dbparam[142].Value = Convert.ToDouble(objDataRow["cost_local_total_amt"].ToString());
                else
                    dbparam[142].Value = 0;
                dbparam[143] = new OracleParameter("p_cost_taxable_amt", OracleDbType.Double);
                if (objDataRow["cost_taxable_amt"].ToString().Length > 0)
                    dbparam[143].Value = Convert.ToDouble(objDataRow["cost_taxable_amt"].ToString());
                else
                    dbparam[143].Value = 0;
                dbparam[144] = new OracleParameter("p_cost_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["cost_local_taxable_amt"].ToString().Length > 0)
                    dbparam[144].Value = Convert.ToDouble(objDataRow["cost_local_taxable_amt"].ToString());
                else
                    dbparam[144].Value = 0;
                dbparam[145] = new OracleParameter("p_cost_tax_amt", OracleDbType.Double);
                if (objDataRow["cost_tax_amt"].ToString().Length > 0)
                    dbparam[145].Value = Convert.ToDouble(objDataRow["cost_tax_amt"].ToString());
                else
                    dbparam[145].Value = 0;
                dbparam[146] = new OracleParameter("p_cost_local_tax_amt", OracleDbType.Double);
                if (objDataRow["cost_local_tax_amt"].ToString().Length > 0)
                    dbparam[146].Value = Convert.ToDouble(objDataRow["cost_local_tax_amt"].ToString());
                else
                    dbparam[146].Value = 0;
                dbparam[147] = new OracleParameter("p_cost_local_disc_amt", OracleDbType.Double);
                if (objDataRow["cost_local_disc_amt"].ToString().Length > 0)
                    dbparam[147].Value = Convert.ToDouble(objDataRow["cost_local_disc_amt"].ToString());
                else
                    dbparam[147].Value = 0;
                // The cost tax flag and second cost currency id are strings, with no default for
                // an empty cell.
                dbparam[148] = new OracleParameter("p_cost_tax_allowed", OracleDbType.Varchar2);
                dbparam[148].Value = objDataRow["cost_tax_allowed"].ToString();
                dbparam[149] = new OracleParameter("p_cost_becur_id_1", OracleDbType.Varchar2);
                dbparam[149].Value = objDataRow["cost_becur_id_1"].ToString();
                // Group ids for both sides follow. cost_serg_id is read again here for index 151,
                // which is why an insert row sends it twice, once more through index 103.
                dbparam[150] = new OracleParameter("p_price_serg_id", OracleDbType.Varchar2);
                dbparam[150].Value = objDataRow["price_serg_id"].ToString();
                dbparam[151] = new OracleParameter("p_cost_serg_id", OracleDbType.Varchar2);
                dbparam[151].Value = objDataRow["cost_serg_id"].ToString();
                // Department, service flag and service category parameters come in price/cost
                // pairs, each copied as text.
                dbparam[152] = new OracleParameter("p_price_dep_id", OracleDbType.Varchar2);
                dbparam[152].Value = objDataRow["price_dep_id"].ToString();
                dbparam[153] = new OracleParameter("p_cost_dep_id", OracleDbType.Varchar2);
                dbparam[153].Value = objDataRow["cost_dep_id"].ToString();
                dbparam[154] = new OracleParameter("p_price_service_flag", OracleDbType.Varchar2);
                dbparam[154].Value = objDataRow["price_service_flag"].ToString();
                dbparam[155] = new OracleParameter("p_cost_service_flag", OracleDbType.Varchar2);
                dbparam[155].Value = objDataRow["cost_service_flag"].ToString();
                dbparam[156] = new OracleParameter("p_price_service_category", OracleDbType.Varchar2);
                dbparam[156].Value = objDataRow["price_service_category"].ToString();
                dbparam[157] = new OracleParameter("p_cost_service_category", OracleDbType.Varchar2);
                dbparam[157].Value = objDataRow["cost_service_category"].ToString();
                // The four from/to dates are converted in this order: price from, cost from, price
                // to, cost to. The first failure stops the build, so a bad cost_from_date means
                // neither to-date is read. None of the four has a column guard.
                dbparam[158] = new OracleParameter("p_price_from_date", OracleDbType.Date);
                if (objDataRow["price_from_date"].ToString().Length > 0)
                {
                    dbparam[158].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[158].Value = null;
                dbparam[159] = new OracleParameter("p_cost_from_date", OracleDbType.Date);
                if (objDataRow["cost_from_date"].ToString().Length > 0)
                {
                    dbparam[159].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[159].Value = null;
                dbparam[160] = new OracleParameter("p_price_to_date", OracleDbType.Date);
                if (objDataRow["price_to_date"].ToString().Length > 0)
                {
                    dbparam[160].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[160].Value = null;
                dbparam[161] = new OracleParameter("p_cost_to_date", OracleDbType.Date);
                if (objDataRow["cost_to_date"].ToString().Length > 0)
                {
                    dbparam[161].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    dbparam[161].Value = null;
                // Rental flags and types are sent as text in price/cost pairs.
                dbparam[162] = new OracleParameter("p_price_rental_flag", OracleDbType.Varchar2);
                dbparam[162].Value = objDataRow["price_rental_flag"].ToString();
                dbparam[163] = new OracleParameter("p_cost_rental_flag", OracleDbType.Varchar2);
                dbparam[163].Value = objDataRow["cost_rental_flag"].ToString();
                dbparam[164] = new OracleParameter("p_price_rental_type", OracleDbType.Varchar2);
                dbparam[164].Value = objDataRow["price_rental_type"].ToString();
                dbparam[165] = new OracleParameter("p_cost_rental_type", OracleDbType.Varchar2);
                dbparam[165].Value = objDataRow["cost_rental_type"].ToString();
                dbparam[166] = new OracleParameter("p_price_qtn_type", OracleDbType.Varchar2);
                dbparam[166].Value = objDataRow["price_qtn_type"].ToString();
                // The quantity range bounds for the price side each default to 0 when empty, with
                // no order check between from and to.
                dbparam[167] = new OracleParameter("p_price_from_qty", OracleDbType.Double);
                if (objDataRow["price_from_qty"].ToString().Length > 0)
                    dbparam[167].Value = Convert.ToDouble(objDataRow["price_from_qty"].ToString());
                else
                    dbparam[167].Value = 0;
                dbparam[168] = new OracleParameter("p_price_to_qty", OracleDbType.Double);
                if (objDataRow["price_to_qty"].ToString().Length > 0)
                    dbparam[168].Value = Convert.ToDouble(objDataRow["price_to_qty"].ToString());
                else
                    dbparam[168].Value = 0;
                // The cost quotation type and quantity range repeat the price-side rules just
                // above.
                dbparam[169] = new OracleParameter("p_cost_qtn_type", OracleDbType.Varchar2);
                dbparam[169].Value = objDataRow["cost_qtn_type"].ToString();
                dbparam[170] = new OracleParameter("p_cost_from_qty", OracleDbType.Double);
                if (objDataRow["cost_from_qty"].ToString().Length > 0)
                    dbparam[170].Value = Convert.ToDouble(objDataRow["cost_from_qty"].ToString());
                else
                    dbparam[170].Value = 0;
                dbparam[171] = new OracleParameter("p_cost_to_qty", OracleDbType.Double);
                if (objDataRow["cost_to_qty"].ToString().Length > 0)
                    dbparam[171].Value = Convert.ToDouble(objDataRow["cost_to_qty"].ToString());
                else
                    dbparam[171].Value = 0;
                // These two reference_no parameters are strings, unlike the numeric
                // price_reference_no_1 to _3 and cost_reference_no_1 to _3 above, so a value such
                // as 0012 keeps its leading zeros.
                dbparam[172] = new OracleParameter("p_price_reference_no", OracleDbType.Varchar2);
                dbparam[172].Value = objDataRow["price_reference_no"].ToString();
                dbparam[173] = new OracleParameter("p_cost_reference_no", OracleDbType.Varchar2);
                dbparam[173].Value = objDataRow["cost_reference_no"].ToString();

                // The module name is fixed at SALES for every row this method builds.
                dbparam[174] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                dbparam[174].Value = "SALES";

                // p_update_id is always Y and p_commit always N; neither depends on the row or on
                // dml_indicator.
                dbparam[175] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                dbparam[175].Value = "Y";
                // The rowid column is copied as text; a row with no value sends an empty string.
                dbparam[176] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                dbparam[176].Value = objDataRow["rowid"].ToString();
                dbparam[177] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                dbparam[177].Value = "N";

                // The three error parameters are InputOutput. They send the current values of the
                // class fields stringErrorCode, stringErrorMsg and stringErrorDetails, and can be
                // read back from this array after execution. The sizes, 100 for the code and 4000
                // for the message and details, set how long a returned value each parameter can
                // hold.
                dbparam[178] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                dbparam[178].Direction = ParameterDirection.InputOutput;
                dbparam[178].Value = stringErrorCode;
                dbparam[179] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                dbparam[179].Direction = ParameterDirection.InputOutput;
                dbparam[179].Value = stringErrorMsg;
                dbparam[180] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                dbparam[180].Direction = ParameterDirection.InputOutput;
                dbparam[180].Value = stringErrorDetails;
                // The indicator is passed through as read, with size 1. It is the same value that
                // chose the reference columns at indices 103 and 104.
                dbparam[181] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                dbparam[181].Value = objDataRow["dml_indicator"].ToString();

                // This is created last but stored at index 0, so it is the first entry of the
                // returned array. It is a ReturnValue parameter of up to 255 characters that the
                // caller reads after execution.
                dbparam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                dbparam[0].Direction = ParameterDirection.ReturnValue;

                // Success is set only here, after every slot is built, and it overwrites whatever
                // the date and audit helpers left in the out parameters.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return dbparam;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                return null;
            }
        }
    }
}
