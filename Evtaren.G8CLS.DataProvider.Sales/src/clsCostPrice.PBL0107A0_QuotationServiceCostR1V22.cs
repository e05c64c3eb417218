/*
 * Turns one quotation service cost row into the positional parameter array for the
 * PBL0107A0.quotation_service_cost call, or returns null with a status and result when any step
 * fails. The method fills fixed slots in order from the row and from stringInfo, hands two index
 * ranges to objCommonFunction.ReferenceFieldInfo and objCommonFunction.AuditTrialInfo, and checks
 * stringStatus after each helper and each date conversion. The class fields stringErrorCode,
 * stringErrorMsg, stringErrorDetails and stringPrimaryID are only read, as the starting values of
 * the in-out and output parameters. Slot 0, the return value, is created last, and success is
 * recorded only after it.
 */
namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>
    /// Builds the parameter arrays for the quotation service cost procedure; the class error and key
    /// fields are only read as the starting values of the in-out and output parameters.
    /// </summary>
    public partial class clsCostPrice
    {

        #region PBL0107A0_QuotationServiceCostR1V22
        /// <summary>
        /// PBL0107A0_QuotationServiceCostR1V22
        /// PBL0107A0.quotation_service_cost
        /// </summary>
        /// <param name="objDataRow">DataRow</param>
        /// <param name="stringInfo">string[]</param>
        /// <param name="stringCommandText">string</param>
        /// <param name="stringStatus">string</param>
        /// <param name="stringOutputResult">string[]</param>
        /// <returns>OracleParameter[]</returns>
        public Oracle.DataAccess.Client.OracleParameter[] PBL0107A0_QuotationServiceCostR1V22(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // The command text is set before the try block so that the caller receives it even
            // when building the parameters fails.
            stringCommandText = "PBL0107A0.quotation_service_cost";

            // Everything from the first read of stringInfo to the last row lookup sits inside this
            // try, so a column missing from the row's table, a short stringInfo or a number that
            // will not parse ends in the catch block instead of reaching the caller.
            try
            {

                // Slot 0 is left empty here and filled last with the return value; slots 18 to 32
                // and 36 to 41 are filled by the shared helpers, so the array length of 84 and
                // every fixed index must stay in step with the procedure's parameter list.
                Oracle.DataAccess.Client.OracleParameter[] objOracleParameter = new Oracle.DataAccess.Client.OracleParameter[84];

                objOracleParameter[1] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_be_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // This is the only input value taken from stringInfo rather than the row;
                // stringInfo needs at least two elements, otherwise the index throws and the
                // method returns null through the catch block.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Text columns go through ToString, so a DBNull value becomes an empty string;
                // only the date slots below are ever given a real null.
                objOracleParameter[2].Value = objDataRow["qtn_id"].ToString();

                objOracleParameter[3] = new Oracle.DataAccess.Client.OracleParameter("p_qtnser_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["qtnser_id"].ToString();

                // This procedure adds qtnserc_id at slot 4 and moves besp_id to slot 5 and
                // beser_id to slot 6, while PBL0106A0_QuotationService puts beser_id at 4 and
                // besp_id at 34, so slot numbers cannot be copied between the two methods.
                objOracleParameter[4] = new Oracle.DataAccess.Client.OracleParameter("p_qtnserc_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["qtnserc_id"].ToString();

                objOracleParameter[5] = new Oracle.DataAccess.Client.OracleParameter("p_besp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["besp_id"].ToString();

                objOracleParameter[6] = new Oracle.DataAccess.Client.OracleParameter("p_beser_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["beser_id"].ToString();

                objOracleParameter[7] = new Oracle.DataAccess.Client.OracleParameter("p_base_uom_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["base_uom_id"].ToString();

                objOracleParameter[8] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[8].Value = objDataRow["beserpo_id"].ToString();

                // beserpo_id_1 is read from its own column, not derived from beserpo_id; both are
                // copied as they stand.
                objOracleParameter[9] = new Oracle.DataAccess.Client.OracleParameter("p_beserpo_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[9].Value = objDataRow["beserpo_id_1"].ToString();

                // becur_id here and becur_id_1 in slot 62 are separate columns, each copied as
                // text with no check that they agree.
                objOracleParameter[10] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[10].Value = objDataRow["becur_id"].ToString();

                // Example: "125.50" becomes 125.5. The text is read in the current culture's
                // number format, so the same string can parse differently, or fail, where another
                // decimal separator is in use.
                objOracleParameter[11] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price", Oracle.DataAccess.Client.OracleDbType.Double);
                // Unlike the amount fields further down, unit price and exchange rate have no
                // empty check, so a blank value here throws a format error and is handled by the
                // catch block.
                objOracleParameter[11].Value = System.Convert.ToDouble(objDataRow["unit_price"].ToString());

                // The date_from and date_to pair is separate from from_date and to_date in slots
                // 67 and 68; all four dates convert on their own and no order between them is
                // checked.
                objOracleParameter[12] = new Oracle.DataAccess.Client.OracleParameter("p_date_from", Oracle.DataAccess.Client.OracleDbType.Date);
                // An empty date string is sent as a null date rather than being converted, so a
                // blank date reaches the procedure as no value.
                if (objDataRow["date_from"].ToString() == "")
                    objOracleParameter[12].Value = null;
                else
                {
                    // A date that fails to convert ends the whole build with null; the status and
                    // output from the converter are passed back to the caller unchanged.
                    objOracleParameter[12].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_from"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // The comparison is exact and case-sensitive, so any status text other than
                    // SUCCESS, including a different casing, counts as failure.
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // A blank date_to with a filled date_from sends a null end, and a date_to earlier
                // than date_from is still passed on, since the two are never compared here.
                objOracleParameter[13] = new Oracle.DataAccess.Client.OracleParameter("p_date_to", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["date_to"].ToString() == "")
                    objOracleParameter[13].Value = null;
                else
                {
                    // Each call overwrites stringStatus and stringOutputResult, so after a success
                    // here the values left by date_from's conversion are gone; only the latest
                    // call's values can reach the caller.
                    objOracleParameter[13].Value = objCommonFunction.ConvertToOracleDate(objDataRow["date_to"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                // PBL0106A0_QuotationService has no p_tax_type and sends tax_allowed and
                // tax_inclusive instead; this procedure takes tax_type here and only tax_allowed
                // later, at slot 61.
                objOracleParameter[14] = new Oracle.DataAccess.Client.OracleParameter("p_tax_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[14].Value = objDataRow["tax_type"].ToString();

                // Only two transaction id columns are passed here; PBL0106A0_QuotationService also
                // sends trans_id_3 and trans_be_id.
                objOracleParameter[15] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[15].Value = objDataRow["trans_id_1"].ToString();

                objOracleParameter[16] = new Oracle.DataAccess.Client.OracleParameter("p_trans_id_2", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[16].Value = objDataRow["trans_id_2"].ToString();

                objOracleParameter[17] = new Oracle.DataAccess.Client.OracleParameter("p_exrate", Oracle.DataAccess.Client.OracleDbType.Double);
                objOracleParameter[17].Value = System.Convert.ToDouble(objDataRow["exrate"].ToString());

                // Fills a block of parameters starting at index 18 from the row; the hard-coded
                // slots resume at 33, so the helper is expected to fill indexes 18 through 32 and
                // nothing past them.
                objCommonFunction.ReferenceFieldInfo(18, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // This checks the status from ReferenceFieldInfo; any value other than SUCCESS
                // stops the build before the delete mark, gateway status and audit slots are
                // created.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[33] = new Oracle.DataAccess.Client.OracleParameter("p_delmark", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // delmark is copied from the row, unlike the gateway status and data source that
                // follow, which are fixed values.
                objOracleParameter[33].Value = objDataRow["delmark"].ToString();

                objOracleParameter[34] = new Oracle.DataAccess.Client.OracleParameter("p_gw_status", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // Every line saved through this method starts with this gateway status, whatever
                // the row holds.
                objOracleParameter[34].Value = "UNSEND";

                objOracleParameter[35] = new Oracle.DataAccess.Client.OracleParameter("g_data_source", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The data source is always APPLICATION, the same constant
                // PBL0106A0_QuotationService sends.
                objOracleParameter[35].Value = "APPLICATION";

                // Fills the audit parameters starting at index 36; the next hard-coded slot is 42,
                // so this block is expected to occupy indexes 36 through 41.
                objCommonFunction.AuditTrialInfo(36, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                // A failure from AuditTrialInfo returns before any slot from 42 onward exists, so
                // the description, amount and error parameters are never built on that path.
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[42] = new Oracle.DataAccess.Client.OracleParameter("p_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The description sits at slot 42 here but at slot 6 in
                // PBL0106A0_QuotationService, because each array follows its own procedure's
                // parameter list.
                objOracleParameter[42].Value = objDataRow["description"].ToString();

                objOracleParameter[43] = new Oracle.DataAccess.Client.OracleParameter("p_serp_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["serp_id"].ToString();

                objOracleParameter[44] = new Oracle.DataAccess.Client.OracleParameter("p_serp_description", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[44].Value = objDataRow["serp_description"].ToString();

                objOracleParameter[45] = new Oracle.DataAccess.Client.OracleParameter("p_local_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                // A blank amount is sent as zero, not as null, so the procedure cannot tell a
                // missing amount from a real zero.
                if (objDataRow["local_amt"].ToString() == "")
                    objOracleParameter[45].Value = 0;
                else
                    objOracleParameter[45].Value = System.Convert.ToDouble(objDataRow["local_amt"].ToString());

                // The amount slots from 45 to 60 share the blank-to-zero rule: a blank total_amt
                // becomes 0, "1500" becomes 1500.0, and non-numeric text such as "n/a" throws and
                // ends in the catch block.
                objOracleParameter[46] = new Oracle.DataAccess.Client.OracleParameter("p_total_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["total_amt"].ToString() == "")
                    objOracleParameter[46].Value = 0;
                else
                    objOracleParameter[46].Value = System.Convert.ToDouble(objDataRow["total_amt"].ToString());

                objOracleParameter[47] = new Oracle.DataAccess.Client.OracleParameter("p_gross_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["gross_amt"].ToString() == "")
                    objOracleParameter[47].Value = 0;
                else
                    objOracleParameter[47].Value = System.Convert.ToDouble(objDataRow["gross_amt"].ToString());

                // Amounts are copied as given; net_amt is not checked against gross_amt less
                // disc_amt, so the row's own figures reach the procedure unchanged.
                objOracleParameter[48] = new Oracle.DataAccess.Client.OracleParameter("p_disc_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["disc_amt"].ToString() == "")
                    objOracleParameter[48].Value = 0;
                else
                    objOracleParameter[48].Value = System.Convert.ToDouble(objDataRow["disc_amt"].ToString());

                objOracleParameter[49] = new Oracle.DataAccess.Client.OracleParameter("p_net_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["net_amt"].ToString() == "")
                    objOracleParameter[49].Value = 0;
                else
                    objOracleParameter[49].Value = System.Convert.ToDouble(objDataRow["net_amt"].ToString());

                // unit_price_1 gets the blank-to-zero rule, so a blank here is sent as 0, while a
                // blank unit_price in slot 11 stops the whole build.
                objOracleParameter[50] = new Oracle.DataAccess.Client.OracleParameter("p_unit_price_1", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["unit_price_1"].ToString() == "")
                    objOracleParameter[50].Value = 0;
                else
                    objOracleParameter[50].Value = System.Convert.ToDouble(objDataRow["unit_price_1"].ToString());

                objOracleParameter[51] = new Oracle.DataAccess.Client.OracleParameter("p_local_unit_price", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_unit_price"].ToString() == "")
                    objOracleParameter[51].Value = 0;
                else
                    objOracleParameter[51].Value = System.Convert.ToDouble(objDataRow["local_unit_price"].ToString());

                objOracleParameter[52] = new Oracle.DataAccess.Client.OracleParameter("p_tons_per_unit", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tons_per_unit"].ToString() == "")
                    objOracleParameter[52].Value = 0;
                else
                    objOracleParameter[52].Value = System.Convert.ToDouble(objDataRow["tons_per_unit"].ToString());

                // A blank quantity is sent as 0 rather than rejected, so a line with no quantity
                // still reaches the procedure.
                objOracleParameter[53] = new Oracle.DataAccess.Client.OracleParameter("p_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["qty"].ToString() == "")
                    objOracleParameter[53].Value = 0;
                else
                    objOracleParameter[53].Value = System.Convert.ToDouble(objDataRow["qty"].ToString());

                // Local amounts are read from their own columns; none is computed here from the
                // base amount and exrate, so the two sets can disagree if the row does.
                objOracleParameter[54] = new Oracle.DataAccess.Client.OracleParameter("p_local_gross_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_gross_amt"].ToString() == "")
                    objOracleParameter[54].Value = 0;
                else
                    objOracleParameter[54].Value = System.Convert.ToDouble(objDataRow["local_gross_amt"].ToString());

                objOracleParameter[55] = new Oracle.DataAccess.Client.OracleParameter("p_local_total_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_total_amt"].ToString() == "")
                    objOracleParameter[55].Value = 0;
                else
                    objOracleParameter[55].Value = System.Convert.ToDouble(objDataRow["local_total_amt"].ToString());

                objOracleParameter[56] = new Oracle.DataAccess.Client.OracleParameter("p_taxable_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["taxable_amt"].ToString() == "")
                    objOracleParameter[56].Value = 0;
                else
                    objOracleParameter[56].Value = System.Convert.ToDouble(objDataRow["taxable_amt"].ToString());

                objOracleParameter[57] = new Oracle.DataAccess.Client.OracleParameter("p_local_taxable_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_taxable_amt"].ToString() == "")
                    objOracleParameter[57].Value = 0;
                else
                    objOracleParameter[57].Value = System.Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());

                objOracleParameter[58] = new Oracle.DataAccess.Client.OracleParameter("p_tax_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["tax_amt"].ToString() == "")
                    objOracleParameter[58].Value = 0;
                else
                    objOracleParameter[58].Value = System.Convert.ToDouble(objDataRow["tax_amt"].ToString());

                objOracleParameter[59] = new Oracle.DataAccess.Client.OracleParameter("p_local_tax_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_tax_amt"].ToString() == "")
                    objOracleParameter[59].Value = 0;
                else
                    objOracleParameter[59].Value = System.Convert.ToDouble(objDataRow["local_tax_amt"].ToString());

                objOracleParameter[60] = new Oracle.DataAccess.Client.OracleParameter("p_local_disc_amt", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["local_disc_amt"].ToString() == "")
                    objOracleParameter[60].Value = 0;
                else
                    objOracleParameter[60].Value = System.Convert.ToDouble(objDataRow["local_disc_amt"].ToString());

                objOracleParameter[61] = new Oracle.DataAccess.Client.OracleParameter("p_tax_allowed", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[61].Value = objDataRow["tax_allowed"].ToString();

                objOracleParameter[62] = new Oracle.DataAccess.Client.OracleParameter("p_becur_id_1", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[62].Value = objDataRow["becur_id_1"].ToString();

                objOracleParameter[63] = new Oracle.DataAccess.Client.OracleParameter("p_serg_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[63].Value = objDataRow["serg_id"].ToString();

                objOracleParameter[64] = new Oracle.DataAccess.Client.OracleParameter("p_dep_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[64].Value = objDataRow["dep_id"].ToString();

                objOracleParameter[65] = new Oracle.DataAccess.Client.OracleParameter("p_service_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[65].Value = objDataRow["service_flag"].ToString();

                objOracleParameter[66] = new Oracle.DataAccess.Client.OracleParameter("p_service_category", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[66].Value = objDataRow["service_category"].ToString();

                // This uses the same null-or-convert rule as slots 12 and 13; a failed conversion
                // here drops every slot filled so far along with the array.
                objOracleParameter[67] = new Oracle.DataAccess.Client.OracleParameter("p_from_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["from_date"].ToString() == "")
                    objOracleParameter[67].Value = null;
                else
                {
                    objOracleParameter[67].Value = objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[68] = new Oracle.DataAccess.Client.OracleParameter("p_to_date", Oracle.DataAccess.Client.OracleDbType.Date);
                if (objDataRow["to_date"].ToString() == "")
                    objOracleParameter[68].Value = null;
                else
                {
                    objOracleParameter[68].Value = objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                objOracleParameter[69] = new Oracle.DataAccess.Client.OracleParameter("p_rental_flag", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[69].Value = objDataRow["rental_flag"].ToString();

                objOracleParameter[70] = new Oracle.DataAccess.Client.OracleParameter("p_rental_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[70].Value = objDataRow["rental_type"].ToString();

                objOracleParameter[71] = new Oracle.DataAccess.Client.OracleParameter("p_qtn_type", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[71].Value = objDataRow["qtn_type"].ToString();

                // from_qty and to_qty are never compared; a blank to_qty becomes 0, so a row with
                // from_qty 10 and no to_qty is sent as the range 10 to 0.
                objOracleParameter[72] = new Oracle.DataAccess.Client.OracleParameter("p_from_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["from_qty"].ToString() == "")
                    objOracleParameter[72].Value = 0;
                else
                    objOracleParameter[72].Value = System.Convert.ToDouble(objDataRow["from_qty"].ToString());

                objOracleParameter[73] = new Oracle.DataAccess.Client.OracleParameter("p_to_qty", Oracle.DataAccess.Client.OracleDbType.Double);
                if (objDataRow["to_qty"].ToString() == "")
                    objOracleParameter[73].Value = 0;
                else
                    objOracleParameter[73].Value = System.Convert.ToDouble(objDataRow["to_qty"].ToString());

                objOracleParameter[74] = new Oracle.DataAccess.Client.OracleParameter("p_reference_no", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[74].Value = objDataRow["reference_no"].ToString();

                objOracleParameter[75] = new Oracle.DataAccess.Client.OracleParameter("g_module_name", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // The module name is OPERATION here, while PBL0106A0_QuotationService in the same
                // class sends SALES.
                objOracleParameter[75].Value = "OPERATION";

                // Always sent as "Y", whatever the row's DML indicator says.
                objOracleParameter[76] = new Oracle.DataAccess.Client.OracleParameter("p_update_id", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[76].Value = "Y";

                objOracleParameter[77] = new Oracle.DataAccess.Client.OracleParameter("p_rowid", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                // rowid is passed as the row's text with no check, so a blank rowid is sent as an
                // empty string.
                objOracleParameter[77].Value = objDataRow["rowid"].ToString();

                // Passing "N" asks the procedure not to commit, so the caller decides when to
                // commit, which keeps this line inside any larger transaction.
                objOracleParameter[78] = new Oracle.DataAccess.Client.OracleParameter("p_commit", Oracle.DataAccess.Client.OracleDbType.Varchar2);
                objOracleParameter[78].Value = "N";

                // The error fields are in-out with fixed sizes of 100 and 4000 characters, so the
                // procedure can write back a message up to those lengths; longer text would not
                // fit the bound size.
                objOracleParameter[79] = new Oracle.DataAccess.Client.OracleParameter("p_error_code", Oracle.DataAccess.Client.OracleDbType.Varchar2, 100);
                objOracleParameter[79].Direction = System.Data.ParameterDirection.InputOutput;
                // The starting values come from the class fields stringErrorCode, stringErrorMsg
                // and stringErrorDetails; this method never assigns them, so whatever they hold
                // when it runs is sent in.
                objOracleParameter[79].Value = stringErrorCode;

                objOracleParameter[80] = new Oracle.DataAccess.Client.OracleParameter("p_error_msg", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[80].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[80].Value = stringErrorMsg;

                objOracleParameter[81] = new Oracle.DataAccess.Client.OracleParameter("p_error_details", Oracle.DataAccess.Client.OracleDbType.Varchar2, 4000);
                objOracleParameter[81].Direction = System.Data.ParameterDirection.InputOutput;
                objOracleParameter[81].Value = stringErrorDetails;

                objOracleParameter[82] = new Oracle.DataAccess.Client.OracleParameter("p_dml_indicator", Oracle.DataAccess.Client.OracleDbType.Varchar2, 1);
                // The value is bound with a size of 1, and the row's text is passed without a
                // length check here.
                objOracleParameter[82].Value = objDataRow["dml_indicator"].ToString();

                // The generated key of the saved row comes back through this output parameter,
                // bound with a size of 50 characters.
                objOracleParameter[83] = new Oracle.DataAccess.Client.OracleParameter("p_id", Oracle.DataAccess.Client.OracleDbType.Varchar2, 50);
                objOracleParameter[83].Direction = System.Data.ParameterDirection.Output;
                // With Output direction the starting value from stringPrimaryID is not sent to the
                // procedure; the new key can be read from slot 83 only after the command runs.
                objOracleParameter[83].Value = stringPrimaryID;

                // Slot 0 carries the function's return value, so the procedure is called as a
                // function; keeping it at index 0 with ReturnValue direction is what lets the
                // provider bind it.
                objOracleParameter[0] = new Oracle.DataAccess.Client.OracleParameter("returnValue", Oracle.DataAccess.Client.OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = System.Data.ParameterDirection.ReturnValue;

                // Reached only when every helper and conversion above reported success; a null
                // array from this method always means some status other than success.
                stringStatus = "SUCCESS";
                // Unlike PBL0106A0_QuotationService, which returns a new three-element array on
                // success, this method leaves stringOutputResult null, so a caller must check it
                // for null before indexing it, even after success.
                stringOutputResult = null;
                return objOracleParameter;
            }
            catch (System.Exception ex)
            {
                // Any exception, including a failed number conversion or a missing column in the
                // row, is turned into a status and output by the shared handler and the method
                // returns null.
                objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
                // Clearing the local reference has no effect outside this block; the exception has
                // already been handed to the shared handler.
                ex = null;
                // Besides stringStatus, the null return is the failure signal; stringCommandText
                // still holds the procedure name set at the start.
                return null;
            }
            finally
            {
            }
        }
        #endregion


    }
}
