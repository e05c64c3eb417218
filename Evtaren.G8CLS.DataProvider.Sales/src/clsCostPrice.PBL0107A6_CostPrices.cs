/*
 * Builds the positional parameter array for the Oracle stored function
 * PBL0107A6.ins_upd_cost_price from one DataRow that holds a price line and its paired cost line,
 * plus a small string array of session values. Slots 1 to 113 are filled in a fixed order, index
 * 114 is handed to the shared audit-trail helper, filling resumes at 120 and ends at 171, and the
 * return-value slot is placed at index 0 last. Text columns pass through ToString, numeric columns
 * become doubles with 0 for blanks, and date columns go through the shared date converter. Every
 * exit sets stringStatus, and only a "SUCCESS" exit returns a non-null array.
 */
using System;
using System.Linq;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsCostPrice
    {
        /// <summary>
        /// Returns the parameter array, and through stringCommandText the name of the function to
        /// run with it. stringInfo[0] supplies the data source and stringInfo[1] the BE id, and the
        /// whole array is passed on to the helpers. The row must expose every column read below,
        /// because the DataRow indexer throws for an unknown name and the catch then returns null.
        /// Callers must test stringStatus before using the result: on any failure the array is null
        /// and stringOutputResult carries whatever the failing helper reported.
        /// </summary>
        public OracleParameter[] PBL0107A6_CostPrices(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so the caller receives the command name even when building
            // the parameters fails part way.
            stringCommandText = "PBL0107A6.ins_upd_cost_price";
            // Parse errors, missing columns and a too-short stringInfo all end in the catch below
            // and become a status plus a null result; none of them reaches the caller as an
            // exception.
            try
            {
                // 172 slots: index 0 is the return value and 1 to 171 are the function's
                // arguments. ODP.NET binds by position unless the command sets BindByName, so the
                // index of each slot must match the function's argument order; adding an argument
                // means shifting every later index and enlarging this array.
                OracleParameter[] objParam = new OracleParameter[172];
                //**Bank Entry Id    
                objParam[1] = new OracleParameter("p_qtn_be_id", OracleDbType.Varchar2);
                // Taken from the session array, not the row, so every row built with the same
                // stringInfo sends the same BE id here; an array with fewer than two entries
                // throws and ends in the catch.
                objParam[1].Value = stringInfo[1];
                //**Quotation Id
                objParam[2] = new OracleParameter("p_qtn_id", OracleDbType.Varchar2);
                // Text columns use ToString, so a DBNull cell becomes an empty string, which
                // Oracle stores as NULL. This column is read as qtn_id, without the price_ prefix
                // most neighbouring columns carry.
                objParam[2].Value = objDataRow["qtn_id"].ToString();
                //**Quotation Serial Id    
                objParam[3] = new OracleParameter("p_price_qtnser_id", OracleDbType.Varchar2);
                // The serial id is sent as text even though it identifies a row; no format check
                // is made here.
                objParam[3].Value = objDataRow["price_qtnser_id"].ToString();
                //**Bank Extended Ser Id    
                objParam[4] = new OracleParameter("p_price_beser_id", OracleDbType.Varchar2);
                objParam[4].Value = objDataRow["price_beser_id"].ToString();
                //**Uom Id    
                objParam[5] = new OracleParameter("p_price_base_uom_id", OracleDbType.Varchar2);
                // The price UOM is read from price_base_uom_id; the cost line's UOM comes
                // separately from cost_base_uom_id at slot 84.
                objParam[5].Value = objDataRow["price_base_uom_id"].ToString();
                //**Description    
                objParam[6] = new OracleParameter("p_price_description", OracleDbType.Varchar2);
                objParam[6].Value = objDataRow["price_description"].ToString();
                //**Ex Rate    
                objParam[7] = new OracleParameter("p_price_exrate", OracleDbType.Double);
                // Pattern used by every Double slot: a blank or DBNull cell (DBNull.ToString() is
                // empty) sends 0, not NULL, so the function cannot tell a missing rate from a real
                // zero. Other text is parsed with the current culture, so "1.25" gives 1.25 where
                // the decimal separator is a dot, while "abc" or a string of spaces throws
                // FormatException and the method returns null through the catch.
                if (objDataRow["price_exrate"].ToString().Length > 0)
                    objParam[7].Value = Convert.ToDouble(objDataRow["price_exrate"].ToString());
                else
                    objParam[7].Value = 0;
                //**Currency Id    
                objParam[8] = new OracleParameter("p_price_becur_id", OracleDbType.Varchar2);
                // The price currency id is read here; a second price currency id is read from
                // price_becur_id_1 at slot 136, and the two are not compared.
                objParam[8].Value = objDataRow["price_becur_id"].ToString();
                //**Displlay Measurement Id    
                objParam[9] = new OracleParameter("p_price_bedism_id", OracleDbType.Varchar2);
                objParam[9].Value = objDataRow["price_bedism_id"].ToString();
                //**Primary Measurement Id    
                objParam[10] = new OracleParameter("p_price_beprim_id", OracleDbType.Varchar2);
                objParam[10].Value = objDataRow["price_beprim_id"].ToString();
                //**Transaction Status    
                objParam[11] = new OracleParameter("p_price_trans_status", OracleDbType.Varchar2);
                // Read from the column trans_status, not price_trans_status, so the row must carry
                // a column by that exact name.
                objParam[11].Value = objDataRow["trans_status"].ToString();
                //**Gross Amount    
                objParam[12] = new OracleParameter("p_price_gross_amt", OracleDbType.Double);
                // Amounts are passed exactly as the row holds them; no slot here is computed from
                // another, so gross, discount, net, tax and total must already agree in the row.
                if (objDataRow["price_gross_amt"].ToString().Length > 0)
                    objParam[12].Value = Convert.ToDouble(objDataRow["price_gross_amt"].ToString());
                else
                    objParam[12].Value = 0;
                //**Net Amount    
                objParam[13] = new OracleParameter("p_price_net_amt", OracleDbType.Double);
                if (objDataRow["price_net_amt"].ToString().Length > 0)
                    objParam[13].Value = Convert.ToDouble(objDataRow["price_net_amt"].ToString());
                else
                    objParam[13].Value = 0;
                //**Discount Amount    
                objParam[14] = new OracleParameter("p_price_disc_amt", OracleDbType.Double);
                if (objDataRow["price_disc_amt"].ToString().Length > 0)
                    objParam[14].Value = Convert.ToDouble(objDataRow["price_disc_amt"].ToString());
                else
                    objParam[14].Value = 0;
                //**Quantity    
                objParam[15] = new OracleParameter("p_price_qty", OracleDbType.Double);
                // A blank quantity becomes 0 like the amounts, so a row with no quantity reaches
                // the function the same as one with quantity zero.
                if (objDataRow["price_qty"].ToString().Length > 0)
                    objParam[15].Value = Convert.ToDouble(objDataRow["price_qty"].ToString());
                else
                    objParam[15].Value = 0;
                //**Bank Extended Ser Po Id    
                objParam[16] = new OracleParameter("p_price_beserpo_id", OracleDbType.Varchar2);
                objParam[16].Value = objDataRow["price_beserpo_id"].ToString();
                //**Bank Extended Ser Po Id 1    
                objParam[17] = new OracleParameter("p_price_beserpo_id_1", OracleDbType.Varchar2);
                objParam[17].Value = objDataRow["price_beserpo_id_1"].ToString();
                //**Unit Price    
                objParam[18] = new OracleParameter("p_price_unit_price", OracleDbType.Double);
                // For example a row with price_unit_price "12.50" sends 12.5; the unit price is
                // not multiplied by the quantity here, that total has to come in through
                // price_total_amt.
                if (objDataRow["price_unit_price"].ToString().Length > 0)
                    objParam[18].Value = Convert.ToDouble(objDataRow["price_unit_price"].ToString());
                else
                    objParam[18].Value = 0;
                //**Common Id    
                objParam[19] = new OracleParameter("p_price_becomm_id", OracleDbType.Varchar2);
                objParam[19].Value = objDataRow["price_becomm_id"].ToString();
                //**Remarks    
                objParam[20] = new OracleParameter("p_price_remarks", OracleDbType.Varchar2);
                objParam[20].Value = objDataRow["price_remarks"].ToString();
                //**Quantity Processed    
                objParam[21] = new OracleParameter("p_price_qty_processed", OracleDbType.Double);
                // The processed quantity is sent independently of slot 15; nothing here keeps it
                // at or below the ordered quantity.
                if (objDataRow["price_qty_processed"].ToString().Length > 0)
                    objParam[21].Value = Convert.ToDouble(objDataRow["price_qty_processed"].ToString());
                else
                    objParam[21].Value = 0;
                //**Tax Amount    
                objParam[22] = new OracleParameter("p_price_tax_amt", OracleDbType.Double);
                if (objDataRow["price_tax_amt"].ToString().Length > 0)
                    objParam[22].Value = Convert.ToDouble(objDataRow["price_tax_amt"].ToString());
                else
                    objParam[22].Value = 0;
                //**Cost Price    
                objParam[23] = new OracleParameter("p_price_cost_price", OracleDbType.Double);
                // The cost price on the price line is a separate column from cost_unit_price at
                // slot 88, and each defaults to 0 on its own.
                if (objDataRow["price_cost_price"].ToString().Length > 0)
                    objParam[23].Value = Convert.ToDouble(objDataRow["price_cost_price"].ToString());
                else
                    objParam[23].Value = 0;
                //**Taxable Amount    
                objParam[24] = new OracleParameter("p_price_taxable_amt", OracleDbType.Double);
                if (objDataRow["price_taxable_amt"].ToString().Length > 0)
                    objParam[24].Value = Convert.ToDouble(objDataRow["price_taxable_amt"].ToString());
                else
                    objParam[24].Value = 0;
                //**Local Amount    
                objParam[25] = new OracleParameter("p_price_local_amt", OracleDbType.Double);
                if (objDataRow["price_local_amt"].ToString().Length > 0)
                    objParam[25].Value = Convert.ToDouble(objDataRow["price_local_amt"].ToString());
                else
                    objParam[25].Value = 0;
                //**Total Amount    
                objParam[26] = new OracleParameter("p_price_total_amt", OracleDbType.Double);
                if (objDataRow["price_total_amt"].ToString().Length > 0)
                    objParam[26].Value = Convert.ToDouble(objDataRow["price_total_amt"].ToString());
                else
                    objParam[26].Value = 0;
                //**Tax Allowed    
                objParam[27] = new OracleParameter("p_price_tax_allowed", OracleDbType.Varchar2);
                // Tax flags travel as plain text; whatever values the row holds, including an
                // empty string, are sent without checking.
                objParam[27].Value = objDataRow["price_tax_allowed"].ToString();
                //**Tax Inclusive    
                objParam[28] = new OracleParameter("p_price_tax_inclusive", OracleDbType.Varchar2);
                objParam[28].Value = objDataRow["price_tax_inclusive"].ToString();
                //**Variable Service    
                objParam[29] = new OracleParameter("p_price_variable_service", OracleDbType.Varchar2);
                objParam[29].Value = objDataRow["price_variable_service"].ToString();
                //**Process Status    
                objParam[30] = new OracleParameter("p_price_process_status", OracleDbType.Varchar2);
                objParam[30].Value = objDataRow["price_process_status"].ToString();
                //**Transaction Type    
                objParam[31] = new OracleParameter("p_price_trans_type", OracleDbType.Varchar2);
                objParam[31].Value = objDataRow["price_trans_type"].ToString();
                //**Customer Id    
                objParam[32] = new OracleParameter("p_price_becus_id", OracleDbType.Varchar2);
                // Customer, supplier, service provider and organisation ids are all optional from
                // this method's side: a blank cell simply sends an empty string.
                objParam[32].Value = objDataRow["price_becus_id"].ToString();
                //**Supplier Id    
                objParam[33] = new OracleParameter("p_price_besup_id", OracleDbType.Varchar2);
                objParam[33].Value = objDataRow["price_besup_id"].ToString();
                //**Service Provider Id    
                objParam[34] = new OracleParameter("p_price_besp_id", OracleDbType.Varchar2);
                objParam[34].Value = objDataRow["price_besp_id"].ToString();
                //**Organisation Id    
                objParam[35] = new OracleParameter("p_price_beo_id", OracleDbType.Varchar2);
                objParam[35].Value = objDataRow["price_beo_id"].ToString();
                //**Transaction Date    
                objParam[36] = new OracleParameter("p_price_trans_date", OracleDbType.Date);
                // One of only three date slots guarded by Columns.Contains: when the table lacks
                // price_trans_date the slot gets null instead of the ArgumentException the indexer
                // would raise. The && short-circuits, so the cell is read only when the column
                // exists.
                if (objDataRow.Table.Columns.Contains("price_trans_date") && objDataRow["price_trans_date"].ToString().Length > 0)
                {
                    // The converter gets stringInfo and writes into the same out parameters this
                    // method returns, so on failure its status and result reach the caller
                    // unchanged.
                    objParam[36].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Any status other than exactly "SUCCESS" (the comparison is case-sensitive)
                    // stops the build; the partly filled array is discarded and null is returned.
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[36].Value = null;
                //**Approval Status    
                objParam[37] = new OracleParameter("p_price_approval_status", OracleDbType.Varchar2);
                objParam[37].Value = objDataRow["price_approval_status"].ToString();
                //**Transaction Id 1    
                objParam[38] = new OracleParameter("p_price_trans_id_1", OracleDbType.Varchar2);
                objParam[38].Value = objDataRow["price_trans_id_1"].ToString();
                //**Transaction Id 2    
                objParam[39] = new OracleParameter("p_price_trans_id_2", OracleDbType.Varchar2);
                objParam[39].Value = objDataRow["price_trans_id_2"].ToString();
                //**Transaction Id 3    
                objParam[40] = new OracleParameter("p_price_trans_id_3", OracleDbType.Varchar2);
                objParam[40].Value = objDataRow["price_trans_id_3"].ToString();
                //**Trans BE Id    
                objParam[41] = new OracleParameter("p_price_trans_be_id", OracleDbType.Varchar2);
                // Read from the row column price_trans_be_id, separate from the session BE id in
                // slot 1, so the two can differ.
                objParam[41].Value = objDataRow["price_trans_be_id"].ToString();
                //**Quantity From    
                objParam[42] = new OracleParameter("p_price_qty_from", OracleDbType.Double);
                // Quantity From and To each default to 0 when blank, so an empty range arrives as
                // 0 to 0; nothing here checks that From is not above To.
                if (objDataRow["price_qty_from"].ToString().Length > 0)
                    objParam[42].Value = Convert.ToDouble(objDataRow["price_qty_from"].ToString());
                else
                    objParam[42].Value = 0;
                //**Quantity To    
                objParam[43] = new OracleParameter("p_price_qty_to", OracleDbType.Double);
                if (objDataRow["price_qty_to"].ToString().Length > 0)
                    objParam[43].Value = Convert.ToDouble(objDataRow["price_qty_to"].ToString());
                else
                    objParam[43].Value = 0;
                //**Mark Up Percent    
                objParam[44] = new OracleParameter("p_price_markup_percent", OracleDbType.Double);
                // The percentage is passed with no scaling: a cell of "15" is sent as 15.0, not
                // 0.15.
                if (objDataRow["price_markup_percent"].ToString().Length > 0)
                    objParam[44].Value = Convert.ToDouble(objDataRow["price_markup_percent"].ToString());
                else
                    objParam[44].Value = 0;
                //**Reference Sub Basic Entry Id    
                objParam[45] = new OracleParameter("p_price_besert_id", OracleDbType.Varchar2);
                // The reference sub entry id is sent as text from price_besert_id, with no lookup
                // or validation.
                objParam[45].Value = objDataRow["price_besert_id"].ToString();
                //**Start Date    
                objParam[46] = new OracleParameter("p_price_start_date", OracleDbType.Date);
                // Same guarded pattern as the transaction date: a missing column or an empty cell
                // both give a null start date.
                if (objDataRow.Table.Columns.Contains("price_start_date") && objDataRow["price_start_date"].ToString().Length > 0)
                { 
                    objParam[46].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_start_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[46].Value = null;
                //**End Date    
                objParam[47] = new OracleParameter("p_price_end_date", OracleDbType.Date);
                // Converted independently of the start date; no ordering between start and end is
                // enforced here.
                if (objDataRow.Table.Columns.Contains("price_end_date") && objDataRow["price_end_date"].ToString().Length > 0)
                {
                    objParam[47].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_end_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // A failed end date discards the whole array, including a start date that
                    // converted successfully just before.
                    if(stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[47].Value = null;
                //**Quotation Frequency    
                objParam[48] = new OracleParameter("p_price_frequency", OracleDbType.Varchar2);
                objParam[48].Value = objDataRow["price_frequency"].ToString();
                //**Quotation Frequency Day    
                objParam[49] = new OracleParameter("p_price_frequency_day", OracleDbType.Varchar2);
                objParam[49].Value = objDataRow["price_frequency_day"].ToString();
                //**Quotation Frequency Period    
                objParam[50] = new OracleParameter("p_price_frequency_period", OracleDbType.Varchar2);
                objParam[50].Value = objDataRow["price_frequency_period"].ToString();
                //**Quotation Frequency Interval    
                objParam[51] = new OracleParameter("p_price_frequency_interval", OracleDbType.Double);
                // Interval is numeric while frequency, frequency day and period are text; a blank
                // interval becomes 0, the same as an explicit "0".
                if (objDataRow["price_frequency_interval"].ToString().Length > 0)
                    objParam[51].Value = Convert.ToDouble(objDataRow["price_frequency_interval"].ToString());
                else
                    objParam[51].Value = 0;
                //**Quotation Frequency Period Day    
                objParam[52] = new OracleParameter("p_price_frequency_period_day", OracleDbType.Varchar2);
                objParam[52].Value = objDataRow["price_frequency_period_day"].ToString();
                //**Billing Type    
                objParam[53] = new OracleParameter("p_price_billing_type", OracleDbType.Varchar2);
                objParam[53].Value = objDataRow["price_billing_type"].ToString();
                //**Exclude First Period    
                objParam[54] = new OracleParameter("p_price_exclude_first_period", OracleDbType.Varchar2);
                objParam[54].Value = objDataRow["price_exclude_first_period"].ToString();
                //**Sequence No    
                objParam[55] = new OracleParameter("p_price_sequence_no", OracleDbType.Double);
                // Sequence numbers travel as Double: "3" becomes 3.0, and a fractional value such
                // as "2.5" is passed unrounded.
                if (objDataRow["price_sequence_no"].ToString().Length > 0)
                    objParam[55].Value = Convert.ToDouble(objDataRow["price_sequence_no"].ToString());
                else
                    objParam[55].Value = 0;
                //**Tax Type    
                objParam[56] = new OracleParameter("p_price_betat_id", OracleDbType.Varchar2);
                objParam[56].Value = objDataRow["price_betat_id"].ToString();
                //**Min Price    
                objParam[57] = new OracleParameter("p_price_min_price", OracleDbType.Double);
                // Min and max price default to 0 independently, so a blank max reaches the
                // function as 0, not as an absent limit.
                if (objDataRow["price_min_price"].ToString().Length > 0)
                    objParam[57].Value = Convert.ToDouble(objDataRow["price_min_price"].ToString());
                else
                    objParam[57].Value = 0;
                //**Max Price    
                objParam[58] = new OracleParameter("p_price_max_price", OracleDbType.Double);
                if (objDataRow["price_max_price"].ToString().Length > 0)
                    objParam[58].Value = Convert.ToDouble(objDataRow["price_max_price"].ToString());
                else
                    objParam[58].Value = 0;
                //**Print Sequence    
                objParam[59] = new OracleParameter("p_price_print_sequence", OracleDbType.Double);
                // The print sequence follows the same blank-to-0 rule, so several rows with no
                // value all send 0.
                if (objDataRow["price_print_sequence"].ToString().Length > 0)
                    objParam[59].Value = Convert.ToDouble(objDataRow["price_print_sequence"].ToString());
                else
                    objParam[59].Value = 0;
                //**Quotation Type    
                objParam[60] = new OracleParameter("p_price_quotation_type", OracleDbType.Varchar2);
                objParam[60].Value = objDataRow["price_quotation_type"].ToString();
                //**Product Type    
                objParam[61] = new OracleParameter("p_price_bepdtt_id", OracleDbType.Varchar2);
                objParam[61].Value = objDataRow["price_bepdtt_id"].ToString();
                //**Reference 1    
                objParam[62] = new OracleParameter("p_price_reference_1", OracleDbType.Varchar2);
                // The nine price reference slots copy their columns verbatim; unlike cost
                // references 8 and 9 further down they never depend on dml_indicator.
                objParam[62].Value = objDataRow["price_reference_1"].ToString();
                //**Reference 2    
                objParam[63] = new OracleParameter("p_price_reference_2", OracleDbType.Varchar2);
                objParam[63].Value = objDataRow["price_reference_2"].ToString();
                //**Reference 3    
                objParam[64] = new OracleParameter("p_price_reference_3", OracleDbType.Varchar2);
                objParam[64].Value = objDataRow["price_reference_3"].ToString();
                //**Reference 4    
                objParam[65] = new OracleParameter("p_price_reference_4", OracleDbType.Varchar2);
                objParam[65].Value = objDataRow["price_reference_4"].ToString();
                //**Reference 5    
                objParam[66] = new OracleParameter("p_price_reference_5", OracleDbType.Varchar2);
                objParam[66].Value = objDataRow["price_reference_5"].ToString();
                //**Reference 6    
                objParam[67] = new OracleParameter("p_price_reference_6", OracleDbType.Varchar2);
                objParam[67].Value = objDataRow["price_reference_6"].ToString();
                //**Reference 7    
                objParam[68] = new OracleParameter("p_price_reference_7", OracleDbType.Varchar2);
                objParam[68].Value = objDataRow["price_reference_7"].ToString();
                //**Reference 8    
                objParam[69] = new OracleParameter("p_price_reference_8", OracleDbType.Varchar2);
                objParam[69].Value = objDataRow["price_reference_8"].ToString();
                //**Reference 9    
                objParam[70] = new OracleParameter("p_price_reference_9", OracleDbType.Varchar2);
                objParam[70].Value = objDataRow["price_reference_9"].ToString();
                //**Reference No 1    
                objParam[71] = new OracleParameter("p_price_reference_no_1", OracleDbType.Double);
                // The three numeric references use the blank-to-0 rule, so an unused reference
                // number is sent as 0, not NULL.
                if (objDataRow["price_reference_no_1"].ToString().Length > 0)
                    objParam[71].Value = Convert.ToDouble(objDataRow["price_reference_no_1"].ToString());
                else
                    objParam[71].Value = 0;
                //**Reference No 2    
                objParam[72] = new OracleParameter("p_price_reference_no_2", OracleDbType.Double);
                if (objDataRow["price_reference_no_2"].ToString().Length > 0)
                    objParam[72].Value = Convert.ToDouble(objDataRow["price_reference_no_2"].ToString());
                else
                    objParam[72].Value = 0;
                //**Reference No 3    
                objParam[73] = new OracleParameter("p_price_reference_no_3", OracleDbType.Double);
                if (objDataRow["price_reference_no_3"].ToString().Length > 0)
                    objParam[73].Value = Convert.ToDouble(objDataRow["price_reference_no_3"].ToString());
                else
                    objParam[73].Value = 0;
                //**Reference Date 1    
                objParam[74] = new OracleParameter("p_price_reference_date_1", OracleDbType.Date);
                // Reference dates have no Columns.Contains guard, so a table lacking this column
                // throws inside the indexer and the method returns null through the catch; an
                // empty cell alone gives a null date.
                if (objDataRow["price_reference_date_1"].ToString().Length > 0)
                {
                    objParam[74].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[74].Value = null;
                //**Reference Date 2    
                objParam[75] = new OracleParameter("p_price_reference_date_2", OracleDbType.Date);
                if (objDataRow["price_reference_date_2"].ToString().Length > 0)
                {
                    // Each reference date is converted with its own call, so the first one that
                    // fails decides the status the caller sees.
                    objParam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[75].Value = null;
                //**Reference Date 3    
                objParam[76] = new OracleParameter("p_price_reference_date_3", OracleDbType.Date);
                if (objDataRow["price_reference_date_3"].ToString().Length > 0)
                {
                    objParam[76].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[76].Value = null;
                //**Billing Method    
                objParam[77] = new OracleParameter("p_price_billing_method", OracleDbType.Varchar2);
                objParam[77].Value = objDataRow["price_billing_method"].ToString();
                //**Service Code    
                objParam[78] = new OracleParameter("p_price_serp_id", OracleDbType.Varchar2);
                // price_serp_id is sent here; the cost side's cost_serp_id goes to slot 121 and,
                // for inserts, also to slot 104.
                objParam[78].Value = objDataRow["price_serp_id"].ToString();
                //**Pricing Type    
                objParam[79] = new OracleParameter("p_price_pricing_type", OracleDbType.Varchar2);
                objParam[79].Value = objDataRow["price_pricing_type"].ToString();
                //**Cost Quotation Serial ID    
                objParam[80] = new OracleParameter("p_cost_qtnser_id", OracleDbType.Varchar2);
                // From here the slots describe the cost line paired with the price line above,
                // read from the same DataRow through cost_ prefixed columns.
                objParam[80].Value = objDataRow["cost_qtnser_id"].ToString();
                //**Cost Quotation Costing Sequence ID    
                objParam[81] = new OracleParameter("p_cost_qtnserc_id", OracleDbType.Varchar2);
                objParam[81].Value = objDataRow["cost_qtnserc_id"].ToString();
                //**Cost Service Provider ID    
                objParam[82] = new OracleParameter("p_cost_besp_id", OracleDbType.Varchar2);
                objParam[82].Value = objDataRow["cost_besp_id"].ToString();
                //**Cost Bank Extended Service ID    
                objParam[83] = new OracleParameter("p_cost_beser_id", OracleDbType.Varchar2);
                objParam[83].Value = objDataRow["cost_beser_id"].ToString();
                //**Cost Base UOM ID    
                objParam[84] = new OracleParameter("p_cost_base_uom_id", OracleDbType.Varchar2);
                objParam[84].Value = objDataRow["cost_base_uom_id"].ToString();
                //**Cost Bank Extended Service Order ID    
                objParam[85] = new OracleParameter("p_cost_beserpo_id", OracleDbType.Varchar2);
                objParam[85].Value = objDataRow["cost_beserpo_id"].ToString();
                //**Cost Bank Extended Service Order ID1    
                objParam[86] = new OracleParameter("p_cost_beserpo_id_1", OracleDbType.Varchar2);
                objParam[86].Value = objDataRow["cost_beserpo_id_1"].ToString();
                //**Cost Currency ID    
                objParam[87] = new OracleParameter("p_cost_becur_id", OracleDbType.Varchar2);
                objParam[87].Value = objDataRow["cost_becur_id"].ToString();
                //**Cost Unit Price    
                objParam[88] = new OracleParameter("p_cost_unit_price", OracleDbType.Double);
                // The cost unit price follows the blank-to-0 rule; a second cost unit price from
                // cost_unit_price_1 goes to slot 137.
                if (objDataRow["cost_unit_price"].ToString().Length > 0)
                    objParam[88].Value = Convert.ToDouble(objDataRow["cost_unit_price"].ToString());
                else
                    objParam[88].Value = 0;
                //**Cost From Date    
                objParam[89] = new OracleParameter("p_cost_date_from", OracleDbType.Date);
                // Read from cost_date_from; the row also supplies cost_from_date for slot 159, and
                // both are converted separately, so the row must carry both columns.
                if (objDataRow["cost_date_from"].ToString().Length > 0)
                {
                    objParam[89].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_date_from"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[89].Value = null;
                //**Cost To Date    
                objParam[90] = new OracleParameter("p_cost_date_to", OracleDbType.Date);
                // Likewise cost_date_to here and cost_to_date at slot 161 are two different
                // columns, each converted on its own.
                if (objDataRow["cost_date_to"].ToString().Length > 0)
                {
                    objParam[90].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_date_to"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[90].Value = null;
                //**Cost Tax Type    
                objParam[91] = new OracleParameter("p_cost_tax_type", OracleDbType.Varchar2);
                objParam[91].Value = objDataRow["cost_tax_type"].ToString();
                //**Cost Transaction Id 1    
                objParam[92] = new OracleParameter("p_cost_trans_id_1", OracleDbType.Varchar2);
                objParam[92].Value = objDataRow["cost_trans_id_1"].ToString();
                //**Cost Transaction Id 2    
                objParam[93] = new OracleParameter("p_cost_trans_id_2", OracleDbType.Varchar2);
                objParam[93].Value = objDataRow["cost_trans_id_2"].ToString();
                //**Cost Ex Rate    
                objParam[94] = new OracleParameter("p_cost_exrate", OracleDbType.Double);
                // A blank cost exchange rate becomes 0, the same default as the price rate in slot
                // 7.
                if (objDataRow["cost_exrate"].ToString().Length > 0)
                    objParam[94].Value = Convert.ToDouble(objDataRow["cost_exrate"].ToString());
                else
                    objParam[94].Value = 0;
                //**Cost Description    
                objParam[95] = new OracleParameter("p_cost_description", OracleDbType.Varchar2);
                objParam[95].Value = objDataRow["cost_description"].ToString();
                //**Cost Reference 1    
                objParam[96] = new OracleParameter("p_cost_reference_1", OracleDbType.Varchar2);
                objParam[96].Value = objDataRow["cost_reference_1"].ToString();
                //**Cost Reference 2    
                objParam[97] = new OracleParameter("p_cost_reference_2", OracleDbType.Varchar2);
                objParam[97].Value = objDataRow["cost_reference_2"].ToString();
                //**Cost Reference 3    
                objParam[98] = new OracleParameter("p_cost_reference_3", OracleDbType.Varchar2);
                // Cost references 1 to 7 are copied verbatim for every dml_indicator value.
                objParam[98].Value = objDataRow["cost_reference_3"].ToString();   
                //**Cost Reference 4    
                objParam[99] = new OracleParameter("p_cost_reference_4", OracleDbType.Varchar2);
                objParam[99].Value = objDataRow["cost_reference_4"].ToString();
                //**Cost Reference 5    
                objParam[100] = new OracleParameter("p_cost_reference_5", OracleDbType.Varchar2);
                objParam[100].Value = objDataRow["cost_reference_5"].ToString();
                //**Cost Reference 6    
                objParam[101] = new OracleParameter("p_cost_reference_6", OracleDbType.Varchar2);
                objParam[101].Value = objDataRow["cost_reference_6"].ToString();
                //**Cost Reference 7    
                objParam[102] = new OracleParameter("p_cost_reference_7", OracleDbType.Varchar2);
                objParam[102].Value = objDataRow["cost_reference_7"].ToString();
                //**Cost Reference 8    
                objParam[103] = new OracleParameter("p_cost_reference_8", OracleDbType.Varchar2);
                // For an insert, with dml_indicator exactly "I", this slot carries cost_serg_id
                // instead of cost_reference_8; any other value, including lowercase "i" or blank,
                // uses cost_reference_8. For example a row with dml_indicator "I", cost_serg_id
                // "SG1" and cost_reference_8 "X" sends "SG1".
                if (objDataRow["dml_indicator"].ToString() == "I")
                {
                    objParam[103].Value = objDataRow["cost_serg_id"].ToString();
                }
                else
                    objParam[103].Value = objDataRow["cost_reference_8"].ToString();
                //**Cost Reference 9    
                objParam[104] = new OracleParameter("p_cost_reference_9", OracleDbType.Varchar2);
                // Same switch as reference 8 but with cost_serp_id, so on an insert the cost
                // service id is sent both here and in slot 121.
                if (objDataRow["dml_indicator"].ToString() == "I") {
                    objParam[104].Value = objDataRow["cost_serp_id"].ToString();
                }
                else
                    objParam[104].Value = objDataRow["cost_reference_9"].ToString();
                //**Cost Reference No 1    
                objParam[105] = new OracleParameter("p_cost_reference_no_1", OracleDbType.Double);
                // Cost reference numbers default to 0 when blank, matching the price side.
                if (objDataRow["cost_reference_no_1"].ToString().Length > 0)
                    objParam[105].Value = Convert.ToDouble(objDataRow["cost_reference_no_1"].ToString());
                else
                    objParam[105].Value = 0;
                //**Cost Reference No 2    
                objParam[106] = new OracleParameter("p_cost_reference_no_2", OracleDbType.Double);
                if (objDataRow["cost_reference_no_2"].ToString().Length > 0)
                    objParam[106].Value = Convert.ToDouble(objDataRow["cost_reference_no_2"].ToString());
                else
                    objParam[106].Value = 0;
                //**Cost Reference No 3    
                objParam[107] = new OracleParameter("p_cost_reference_no_3", OracleDbType.Double);
                if (objDataRow["cost_reference_no_3"].ToString().Length > 0)
                    objParam[107].Value = Convert.ToDouble(objDataRow["cost_reference_no_3"].ToString());
                else
                    objParam[107].Value = 0;
                //**Cost Reference Date 1    
                objParam[108] = new OracleParameter("p_cost_reference_date_1", OracleDbType.Date);
                // Like the price reference dates, these have no column guard; a missing column
                // ends in the catch, an empty cell gives null.
                if (objDataRow["cost_reference_date_1"].ToString().Length > 0)
                {
                    objParam[108].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_1"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[108].Value = null;
                //**Cost Reference Date 2    
                objParam[109] = new OracleParameter("p_cost_reference_date_2", OracleDbType.Date);
                if (objDataRow["cost_reference_date_2"].ToString().Length > 0)
                {
                    objParam[109].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_2"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[109].Value = null;
                //**Cost Reference Date 3    
                objParam[110] = new OracleParameter("p_cost_reference_date_3", OracleDbType.Date);
                if (objDataRow["cost_reference_date_3"].ToString().Length > 0)
                {
                    objParam[110].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_reference_date_3"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[110].Value = null;
                //**Delmark    
                objParam[111] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                // The delete mark is read as text with no default of its own; a blank cell sends
                // an empty string.
                objParam[111].Value = objDataRow["delmark"].ToString();
                //**Weight Status    
                objParam[112] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // A fixed value, not read from the row, so every call sends "UNSEND" regardless of
                // dml_indicator.
                objParam[112].Value = "UNSEND";
                //**Application Source    
                objParam[113] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                // The data source comes from stringInfo[0]; this slot and slot 164 use the g_
                // prefix rather than p_.
                objParam[113].Value = stringInfo[0];
                //ADITTIONAL Audit Trail Information
                objCommonFunction.AuditTrialInfo(114, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                // Checked exactly like the date conversions; on failure null is returned and the
                // helper's own status and result are what the caller sees.
                if (stringStatus != "SUCCESS")
                {
                    return null;
                }

                //**Service Name    
                objParam[120] = new OracleParameter("p_price_serp_description", OracleDbType.Varchar2);
                // The price service name is sent as text next to its id in slot 78; no lookup ties
                // the two together here.
                objParam[120].Value = objDataRow["price_serp_description"].ToString();
                //**Cost Service Id    
                objParam[121] = new OracleParameter("p_cost_serp_id", OracleDbType.Varchar2);
                // The same cost_serp_id column feeds slot 104 on inserts, so for an insert the
                // value is sent twice.
                objParam[121].Value = objDataRow["cost_serp_id"].ToString();
                //**Service Name    
                objParam[122] = new OracleParameter("p_cost_serp_description", OracleDbType.Varchar2);
                objParam[122].Value = objDataRow["cost_serp_description"].ToString();
                //**Local Amount   
                objParam[123] = new OracleParameter("p_cost_local_amt", OracleDbType.Double);
                // The cost amounts come in local and non-local forms, each defaulting to 0 on its
                // own; no conversion through cost_exrate is done here.
                if (objDataRow["cost_local_amt"].ToString().Length > 0)
                    objParam[123].Value = Convert.ToDouble(objDataRow["cost_local_amt"].ToString());
                else
                    objParam[123].Value = 0;
                //**Total Amount    
                objParam[124] = new OracleParameter("p_cost_total_amt", OracleDbType.Double);
                if (objDataRow["cost_total_amt"].ToString().Length > 0)
                    objParam[124].Value = Convert.ToDouble(objDataRow["cost_total_amt"].ToString());
                else
                    objParam[124].Value = 0;
                //**Gross Amount    
                objParam[125] = new OracleParameter("p_cost_gross_amt", OracleDbType.Double);
                if (objDataRow["cost_gross_amt"].ToString().Length > 0)
                    objParam[125].Value = Convert.ToDouble(objDataRow["cost_gross_amt"].ToString());
                else
                    objParam[125].Value = 0;
                //**Discount Amount    
                objParam[126] = new OracleParameter("p_cost_disc_amt", OracleDbType.Double);
                if (objDataRow["cost_disc_amt"].ToString().Length > 0)
                    objParam[126].Value = Convert.ToDouble(objDataRow["cost_disc_amt"].ToString());
                else
                    objParam[126].Value = 0;
                //**Net Amount    
                objParam[127] = new OracleParameter("p_cost_net_amt", OracleDbType.Double);
                if (objDataRow["cost_net_amt"].ToString().Length > 0)
                    objParam[127].Value = Convert.ToDouble(objDataRow["cost_net_amt"].ToString());
                else
                    objParam[127].Value = 0;
                //**Unit Price
                objParam[128] = new OracleParameter("p_price_unit_price_1", OracleDbType.Double);
                // A second unit price read from its own column, distinct from slot 18; neither is
                // derived from the other here.
                if (objDataRow["price_unit_price_1"].ToString().Length > 0)
                    objParam[128].Value = Convert.ToDouble(objDataRow["price_unit_price_1"].ToString());
                else
                    objParam[128].Value = 0;
                //**Local Unit Price
                objParam[129] = new OracleParameter("p_price_local_unit_price", OracleDbType.Double);
                // Local figures are taken as supplied: a row with unit price 10 and exchange rate
                // 3.5 does not get 35 computed here, the local column is sent as it stands.
                if (objDataRow["price_local_unit_price"].ToString().Length > 0)
                    objParam[129].Value = Convert.ToDouble(objDataRow["price_local_unit_price"].ToString());
                else
                    objParam[129].Value = 0;
                //**Tons Per Unit
                objParam[130] = new OracleParameter("p_price_tons_per_unit", OracleDbType.Double);
                // Tons per unit is sent as a plain double, with 0 for a blank cell.
                if (objDataRow["price_tons_per_unit"].ToString().Length > 0)
                    objParam[130].Value = Convert.ToDouble(objDataRow["price_tons_per_unit"].ToString());
                else
                    objParam[130].Value = 0;
                //**Local Gross Amount
                objParam[131] = new OracleParameter("p_price_local_gross_amt", OracleDbType.Double);
                if (objDataRow["price_local_gross_amt"].ToString().Length > 0)
                    objParam[131].Value = Convert.ToDouble(objDataRow["price_local_gross_amt"].ToString());
                else
                    objParam[131].Value = 0;
                //**Local Total Amount
                objParam[132] = new OracleParameter("p_price_local_total_amt", OracleDbType.Double);
                if (objDataRow["price_local_total_amt"].ToString().Length > 0)
                    objParam[132].Value = Convert.ToDouble(objDataRow["price_local_total_amt"].ToString());
                else
                    objParam[132].Value = 0;
                //**Local Taxable Amount
                objParam[133] = new OracleParameter("p_price_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["price_local_taxable_amt"].ToString().Length > 0)
                    objParam[133].Value = Convert.ToDouble(objDataRow["price_local_taxable_amt"].ToString());
                else
                    objParam[133].Value = 0;
                //**Local Tax Amount
                objParam[134] = new OracleParameter("p_price_local_tax_amt", OracleDbType.Double);
                if (objDataRow["price_local_tax_amt"].ToString().Length > 0)
                    objParam[134].Value = Convert.ToDouble(objDataRow["price_local_tax_amt"].ToString());
                else
                    objParam[134].Value = 0;
                //**Local Disc Amount
                objParam[135] = new OracleParameter("p_price_local_disc_amt", OracleDbType.Double);
                if (objDataRow["price_local_disc_amt"].ToString().Length > 0)
                    objParam[135].Value = Convert.ToDouble(objDataRow["price_local_disc_amt"].ToString());
                else
                    objParam[135].Value = 0;
                //**Base Currency ID                
                objParam[136] = new OracleParameter("p_price_becur_id_1", OracleDbType.Varchar2);
                // A second currency id for the price line, read from price_becur_id_1 and sent
                // without comparing it to slot 8.
                objParam[136].Value = objDataRow["price_becur_id_1"].ToString();
                //**Cost Unit Price 1
                objParam[137] = new OracleParameter("p_cost_unit_price_1", OracleDbType.Double);
                if (objDataRow["cost_unit_price_1"].ToString().Length > 0)
                    objParam[137].Value = Convert.ToDouble(objDataRow["cost_unit_price_1"].ToString());
                else
                    objParam[137].Value = 0;
                //**Cost Local Unit Price
                objParam[138] = new OracleParameter("p_cost_local_unit_price", OracleDbType.Double);
                if (objDataRow["cost_local_unit_price"].ToString().Length > 0)
                    objParam[138].Value = Convert.ToDouble(objDataRow["cost_local_unit_price"].ToString());
                else
                    objParam[138].Value = 0;
                //**Cost Tons Per Unit
                objParam[139] = new OracleParameter("p_cost_tons_per_unit", OracleDbType.Double);
                if (objDataRow["cost_tons_per_unit"].ToString().Length > 0)
                    objParam[139].Value = Convert.ToDouble(objDataRow["cost_tons_per_unit"].ToString());
                else
                    objParam[139].Value = 0;
                //**Cost Quantity
                objParam[140] = new OracleParameter("p_cost_qty", OracleDbType.Double);
                // The cost quantity is independent of the price quantity in slot 15, and each
                // defaults to 0 on its own.
                if (objDataRow["cost_qty"].ToString().Length > 0)
                    objParam[140].Value = Convert.ToDouble(objDataRow["cost_qty"].ToString());
                else
                    objParam[140].Value = 0;
                //**Cost Local Gross Amount
                objParam[141] = new OracleParameter("p_cost_local_gross_amt", OracleDbType.Double);
                if (objDataRow["cost_local_gross_amt"].ToString().Length > 0)
                    objParam[141].Value = Convert.ToDouble(objDataRow["cost_local_gross_amt"].ToString());
                else
                    objParam[141].Value = 0;
                //**Cost Local Total Amount
                objParam[142] = new OracleParameter("p_cost_local_total_amt", OracleDbType.Double);
                if (objDataRow["cost_local_total_amt"].ToString().Length > 0)
                    objParam[142].Value = Convert.ToDouble(objDataRow["cost_local_total_amt"].ToString());
                else
                    objParam[142].Value = 0;
                //**Cost Taxable Amount
                objParam[143] = new OracleParameter("p_cost_taxable_amt", OracleDbType.Double);
                // Taxable and tax amounts for the cost line are passed through without
                // recalculation, so they must already be consistent in the row.
                if (objDataRow["cost_taxable_amt"].ToString().Length > 0)
                    objParam[143].Value = Convert.ToDouble(objDataRow["cost_taxable_amt"].ToString());
                else
                    objParam[143].Value = 0;
                //**Cost Local Taxable Amount
                objParam[144] = new OracleParameter("p_cost_local_taxable_amt", OracleDbType.Double);
                if (objDataRow["cost_local_taxable_amt"].ToString().Length > 0)
                    objParam[144].Value = Convert.ToDouble(objDataRow["cost_local_taxable_amt"].ToString());
                else
                    objParam[144].Value = 0;
                //**Cost Tax Amount
                objParam[145] = new OracleParameter("p_cost_tax_amt", OracleDbType.Double);
                if (objDataRow["cost_tax_amt"].ToString().Length > 0)
                    objParam[145].Value = Convert.ToDouble(objDataRow["cost_tax_amt"].ToString());
                else
                    objParam[145].Value = 0;
                //**Cost Local Tax Amount
                objParam[146] = new OracleParameter("p_cost_local_tax_amt", OracleDbType.Double);
                if (objDataRow["cost_local_tax_amt"].ToString().Length > 0)
                    objParam[146].Value = Convert.ToDouble(objDataRow["cost_local_tax_amt"].ToString());
                else
                    objParam[146].Value = 0;
                //**Cost Local Disc Amount
                objParam[147] = new OracleParameter("p_cost_local_disc_amt", OracleDbType.Double);
                if (objDataRow["cost_local_disc_amt"].ToString().Length > 0)
                    objParam[147].Value = Convert.ToDouble(objDataRow["cost_local_disc_amt"].ToString());
                else
                    objParam[147].Value = 0;
                //**Cost Tax Allowed
                objParam[148] = new OracleParameter("p_cost_tax_allowed", OracleDbType.Varchar2);
                // The cost tax flag is copied as text, mirroring the price flag in slot 27.
                objParam[148].Value = objDataRow["cost_tax_allowed"].ToString();
                //**Base Currency ID                
                objParam[149] = new OracleParameter("p_cost_becur_id_1", OracleDbType.Varchar2);
                objParam[149].Value = objDataRow["cost_becur_id_1"].ToString();
                //**Price Serg Id For Purchase Port Charges
                objParam[150] = new OracleParameter("p_price_serg_id", OracleDbType.Varchar2);
                // price_serg_id and cost_serg_id get their own slots for every dml_indicator,
                // while cost_serg_id also stands in for cost reference 8 on inserts.
                objParam[150].Value = objDataRow["price_serg_id"].ToString();
                //**Cost Serg Id For Purchase Port Charges
                objParam[151] = new OracleParameter("p_cost_serg_id", OracleDbType.Varchar2);
                objParam[151].Value = objDataRow["cost_serg_id"].ToString();
                //**Price DEP Id
                objParam[152] = new OracleParameter("p_price_dep_id", OracleDbType.Varchar2);
                // Department ids for price and cost are separate columns sent as text.
                objParam[152].Value = objDataRow["price_dep_id"].ToString();
                //**Cost DEP Id
                objParam[153] = new OracleParameter("p_cost_dep_id", OracleDbType.Varchar2);
                objParam[153].Value = objDataRow["cost_dep_id"].ToString();
                //**Price Service Flag 
                objParam[154] = new OracleParameter("p_price_service_flag", OracleDbType.Varchar2);
                // Service flags, categories and rental flags below come in price and cost pairs,
                // each read from its own column with no defaults.
                objParam[154].Value = objDataRow["price_service_flag"].ToString();
                //**Cost Service Flag 
                objParam[155] = new OracleParameter("p_cost_service_flag", OracleDbType.Varchar2);
                objParam[155].Value = objDataRow["cost_service_flag"].ToString();
                //**Price Service category 
                objParam[156] = new OracleParameter("p_price_service_category", OracleDbType.Varchar2);
                objParam[156].Value = objDataRow["price_service_category"].ToString();
                //**Cost Service category 
                objParam[157] = new OracleParameter("p_cost_service_category", OracleDbType.Varchar2);
                objParam[157].Value = objDataRow["cost_service_category"].ToString();
                //**Price From Date
                objParam[158] = new OracleParameter("p_price_from_date", OracleDbType.Date);
                // These four from and to dates have no column guard; each is converted only when
                // its cell is non-empty and is null otherwise.
                if (objDataRow["price_from_date"].ToString().Length > 0)
                {
                    objParam[158].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[158].Value = null;
                //**Cost From Date
                objParam[159] = new OracleParameter("p_cost_from_date", OracleDbType.Date);
                if (objDataRow["cost_from_date"].ToString().Length > 0)
                {
                    // Slot 159 reads cost_from_date, a different column from cost_date_from used
                    // for slot 89.
                    objParam[159].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[159].Value = null;
                //**Price To Date
                objParam[160] = new OracleParameter("p_price_to_date", OracleDbType.Date);
                if (objDataRow["price_to_date"].ToString().Length > 0)
                {
                    // No ordering between the price from and to dates is checked here; each
                    // converts on its own.
                    objParam[160].Value = objCommonFunction.ConvertToOracleDate(objDataRow["price_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[160].Value = null;
                //**Cost To Date
                objParam[161] = new OracleParameter("p_cost_to_date", OracleDbType.Date);
                if (objDataRow["cost_to_date"].ToString().Length > 0)
                {
                    objParam[161].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cost_to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                    {
                        return null;
                    }
                }
                else
                    objParam[161].Value = null;
                //**Price Rental Flag
                objParam[162] = new OracleParameter("p_price_rental_flag", OracleDbType.Varchar2);
                objParam[162].Value = objDataRow["price_rental_flag"].ToString();
                //**Cost Rental Flag
                objParam[163] = new OracleParameter("p_cost_rental_flag", OracleDbType.Varchar2);
                objParam[163].Value = objDataRow["cost_rental_flag"].ToString();
                //**App Name
                objParam[164] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                // The module name is fixed to "SALES" for every call, like the data source it uses
                // the g_ prefix.
                objParam[164].Value = "SALES";
                //**Update Info Or Not
                objParam[165] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                // Fixed at "Y" on every call; the row has no way to change it.
                objParam[165].Value = "Y";
                //**Rowid Of The Row Which Need To Be Update.This Is Important.
                objParam[166] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                // The rowid column is read on every call, including inserts, so the row must carry
                // it or the indexer throws; a blank value is sent as an empty string.
                objParam[166].Value = objDataRow["rowid"].ToString();
                //**Commit Or Not
                objParam[167] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                // Fixed at "N" on every call, never taken from the row.
                objParam[167].Value = "N";
                //**Error Code
                objParam[168] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                // InputOutput with a declared size of 100, so the function can write an error code
                // of up to that length back into this parameter.
                objParam[168].Direction = ParameterDirection.InputOutput;
                // The class's current stringErrorCode is sent in; after execution the function's
                // output is in this parameter's Value, and this method does not copy it back into
                // the member.
                objParam[168].Value = stringErrorCode;
                //**Error Msg
                objParam[169] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParam[169].Direction = ParameterDirection.InputOutput;
                // Same InputOutput arrangement as the error code, with room for 4000 characters of
                // message.
                objParam[169].Value = stringErrorMsg;
                //**Error Details
                objParam[170] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParam[170].Direction = ParameterDirection.InputOutput;
                // Details get the same 4000-character buffer; the class's stringErrorDetails is
                // only the value sent in.
                objParam[170].Value = stringErrorDetails;
                //**DML Indicator
                objParam[171] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                // Size 1 holds the single-character indicator; the same column chose the values of
                // slots 103 and 104, so a row's insert or update choice is applied consistently
                // across all three.
                objParam[171].Value = objDataRow["dml_indicator"].ToString();
                //**Return of the Function
                objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);    
                // With ReturnValue direction and size 255, the function's Varchar2 result can be
                // read from objParam[0] after the command runs.
                objParam[0].Direction = ParameterDirection.ReturnValue;             
                // Reached only after every date conversion and the audit helper reported
                // "SUCCESS"; the output result is cleared to null on this path.
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                // The array is returned unexecuted; running it against stringCommandText is the
                // caller's step.
                return objParam;
            }
            catch (Exception ex)
            {
                // Any exception from a parse, a missing column or a short stringInfo ends here;
                // the shared handler sets stringStatus and stringOutputResult, and null is
                // returned as on the other failure paths.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null; return null;
            }
            finally
            { }
        }               
    }              
}  
