/*
 * Builds Oracle parameter arrays for three stored procedure calls on a GL receipt: inserting the
 * receipt header, inserting one receipt detail line, and setting a receipt's status to CONFIRMED.
 * Each method stores the procedure name in stringCommandText and fills an array whose slot 0 is
 * the return value. Most inputs come from a DataRow and from the stringInfo array, and blocks of
 * slots are filled by objCommonFunction helpers. Nothing here executes a command; the caller runs
 * the returned array against the named procedure. Each method reports "SUCCESS" with an array, or
 * returns null with the status and output result set by the helper that failed or by the exception
 * handler.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.POS
{
    public partial class clsPOSOrders
    {
        #region "Insert Group"
        public OracleParameter[] PKGL0701A0_GLReceipt(DataRow objDataRow, double doubleAmountSum, string[] stringInfo, out string stringCommandText
            , out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so the out value holds the procedure name on every path,
            // including the early null returns.
            stringCommandText = "PKGL0701A0.gl_receipt";

            try
            {
                // Sized 67 so indexes 1 to 66 can hold the named inputs and outputs while index 0
                // holds the return value. This method assigns only some of the slots itself; the
                // two helper calls write into the same array starting at the index they are given.
                OracleParameter[] objOracleParameter = new OracleParameter[67];
                objOracleParameter[1] = new OracleParameter("p_gr_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                // An empty REFERENCE_14 is sent as null rather than as an empty string. Any other
                // value becomes the receipt id that the procedure receives.
                objOracleParameter[2] = new OracleParameter("p_gr_id", OracleDbType.Varchar2); if (objDataRow["REFERENCE_14"].ToString().Length > 0) { objOracleParameter[2].Value = objDataRow["REFERENCE_14"].ToString(); } else objOracleParameter[2].Value = null;
                objOracleParameter[3] = new OracleParameter("p_gr_type", OracleDbType.Varchar2); objOracleParameter[3].Value = "GR";
                // An empty trans_date falls back to the current time. Otherwise
                // ConvertToOracleDate converts the text and sets stringStatus; any result other
                // than "SUCCESS" returns null at once, keeping that call's status and output
                // result for the caller.
                objOracleParameter[4] = new OracleParameter("p_trans_date", OracleDbType.Date); if (objDataRow["trans_date"].ToString() == "") objOracleParameter[4].Value = DateTime.Now; else { objOracleParameter[4].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null; }
                objOracleParameter[5] = new OracleParameter("p_reference", OracleDbType.Varchar2); objOracleParameter[5].Value = objDataRow["BEPYTT_ID"].ToString();
                objOracleParameter[6] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOracleParameter[6].Value = objDataRow["becur_id"].ToString();
                // Unlike most numeric columns here, an empty exrate is sent as null, not 0.
                objOracleParameter[7] = new OracleParameter("p_exrate", OracleDbType.Double); if (objDataRow["exrate"].ToString() == "") objOracleParameter[7].Value = null; else objOracleParameter[7].Value = Convert.ToDouble(objDataRow["exrate"].ToString());
                objOracleParameter[8] = new OracleParameter("p_posted", OracleDbType.Varchar2); objOracleParameter[8].Value = objDataRow["posted"].ToString();
                objOracleParameter[9] = new OracleParameter("p_ab_id", OracleDbType.Varchar2); objOracleParameter[9].Value = "GLBT13060001";
                // The caller's doubleAmountSum is used only when the row's amount is empty. For
                // example, amount "" with a sum of 150.5 sends 150.5, while amount "200" sends 200
                // and ignores the sum.
                objOracleParameter[10] = new OracleParameter("p_amount", OracleDbType.Double); if (objDataRow["amount"].ToString() == "") objOracleParameter[10].Value = doubleAmountSum; else objOracleParameter[10].Value = Convert.ToDouble(objDataRow["amount"].ToString());
                objOracleParameter[11] = new OracleParameter("p_local_amount", OracleDbType.Double); if (objDataRow["local_amount"].ToString() == "") objOracleParameter[11].Value = 0; else objOracleParameter[11].Value = Convert.ToDouble(objDataRow["local_amount"].ToString());
                objOracleParameter[12] = new OracleParameter("p_remarks", OracleDbType.Varchar2); objOracleParameter[12].Value = objDataRow["remarks"].ToString();
                objOracleParameter[13] = new OracleParameter("p_local_credit", OracleDbType.Double); if (objDataRow["local_credit"].ToString() == "") objOracleParameter[13].Value = 0; else objOracleParameter[13].Value = Convert.ToDouble(objDataRow["local_credit"].ToString());
                objOracleParameter[14] = new OracleParameter("p_trans_status", OracleDbType.Varchar2); objOracleParameter[14].Value = objDataRow["trans_status"].ToString();
                objOracleParameter[15] = new OracleParameter("p_debit_total_amount", OracleDbType.Double); if (objDataRow["debit_total_amount"].ToString() == "") objOracleParameter[15].Value = 0; else objOracleParameter[15].Value = Convert.ToDouble(objDataRow["debit_total_amount"].ToString());
                objOracleParameter[16] = new OracleParameter("p_credit_total_amount", OracleDbType.Double); if (objDataRow["credit_total_amount"].ToString() == "") objOracleParameter[16].Value = 0; else objOracleParameter[16].Value = Convert.ToDouble(objDataRow["credit_total_amount"].ToString());
                objOracleParameter[17] = new OracleParameter("p_description", OracleDbType.Varchar2); objOracleParameter[17].Value = objDataRow["description"].ToString();
                objOracleParameter[18] = new OracleParameter("p_invoice_footer", OracleDbType.Varchar2); objOracleParameter[18].Value = objDataRow["invoice_footer"].ToString();
                objOracleParameter[19] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objOracleParameter[19].Value = objDataRow["gst_allowed"].ToString();
                objOracleParameter[20] = new OracleParameter("p_gst_percent", OracleDbType.Double); if (objDataRow["gst_percent"].ToString() == "") objOracleParameter[20].Value = 0; else objOracleParameter[20].Value = Convert.ToDouble(objDataRow["gst_percent"].ToString());
                objOracleParameter[21] = new OracleParameter("p_taxable_amt", OracleDbType.Double); if (objDataRow["taxable_amt"].ToString() == "") objOracleParameter[21].Value = 0; else objOracleParameter[21].Value = Convert.ToDouble(objDataRow["taxable_amt"].ToString());
                objOracleParameter[22] = new OracleParameter("p_local_taxable_amt", OracleDbType.Double); if (objDataRow["local_taxable_amt"].ToString() == "") objOracleParameter[22].Value = 0; else objOracleParameter[22].Value = Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
                objOracleParameter[23] = new OracleParameter("p_gst_amt", OracleDbType.Double); if (objDataRow["gst_amt"].ToString() == "") objOracleParameter[23].Value = 0; else objOracleParameter[23].Value = Convert.ToDouble(objDataRow["gst_amt"].ToString());
                objOracleParameter[24] = new OracleParameter("p_local_gst_amt", OracleDbType.Double); if (objDataRow["local_gst_amt"].ToString() == "") objOracleParameter[24].Value = 0; else objOracleParameter[24].Value = Convert.ToDouble(objDataRow["local_gst_amt"].ToString());
                objOracleParameter[25] = new OracleParameter("p_total_amt", OracleDbType.Double); if (objDataRow["total_amt"].ToString() == "") objOracleParameter[25].Value = 0; else objOracleParameter[25].Value = Convert.ToDouble(objDataRow["total_amt"].ToString());
                objOracleParameter[26] = new OracleParameter("p_local_total_amt", OracleDbType.Double); if (objDataRow["local_total_amt"].ToString() == "") objOracleParameter[26].Value = 0; else objOracleParameter[26].Value = Convert.ToDouble(objDataRow["local_total_amt"].ToString());
                objOracleParameter[27] = new OracleParameter("p_process_status", OracleDbType.Varchar2); objOracleParameter[27].Value = objDataRow["process_status"].ToString();

                // The helper receives the array and start index 28 and fills slots from there,
                // reporting through the same out parameters. If it fails, the partly filled array
                // is discarded and null is returned.
                objCommonFunction.ReferenceFieldInfo(28, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // Set after ReferenceFieldInfo returns, so slot 31 carries PORD_ID whatever that
                // call wrote there.
                objOracleParameter[31] = new OracleParameter("p_reference_4", OracleDbType.Varchar2); objOracleParameter[31].Value = objDataRow["PORD_ID"].ToString();

                objOracleParameter[43] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[43].Value = objDataRow["delmark"].ToString();
                objOracleParameter[44] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[44].Value = "UNSEND";
                objOracleParameter[45] = new OracleParameter("p_data_source", OracleDbType.Varchar2); objOracleParameter[45].Value = "APPLICATION";

                // Audit fields are filled by the helper from index 46 onward, using the row and
                // stringInfo. A status other than "SUCCESS" ends the method with null in the same
                // way as the reference block.
                objCommonFunction.AuditTrialInfoP(46, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[52] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objOracleParameter[52].Value = "HMHQ";
                // The row has both gross_amount and gross_amt columns; gross_amount feeds
                // p_receipt_amt, and gross_amt feeds p_gross_amt below.
                objOracleParameter[53] = new OracleParameter("p_receipt_amt", OracleDbType.Double); if (objDataRow["gross_amount"].ToString() == "") objOracleParameter[53].Value = 0; else objOracleParameter[53].Value = Convert.ToDouble(objDataRow["gross_amount"].ToString());
                objOracleParameter[54] = new OracleParameter("p_gl_id", OracleDbType.Varchar2); objOracleParameter[54].Value = objDataRow["gl_id"].ToString();
                objOracleParameter[55] = new OracleParameter("p_local_gross_amt", OracleDbType.Double); if (objDataRow["local_gross_amt"].ToString() == "") objOracleParameter[55].Value = 0; else objOracleParameter[55].Value = Convert.ToDouble(objDataRow["local_gross_amt"].ToString());
                objOracleParameter[56] = new OracleParameter("p_gross_amt", OracleDbType.Double); if (objDataRow["gross_amt"].ToString() == "") objOracleParameter[56].Value = 0; else objOracleParameter[56].Value = Convert.ToDouble(objDataRow["gross_amt"].ToString());
                objOracleParameter[57] = new OracleParameter("p_cheque_no", OracleDbType.Varchar2); objOracleParameter[57].Value = "NA";

                objOracleParameter[58] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[58].Value = "POS";
                objOracleParameter[59] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[59].Value = "Y";

                // Passed together with p_dml_indicator "I", so rowid is read from the row even
                // though this is an insert. If the column is missing, the indexer throws and the
                // method returns null.
                objOracleParameter[60] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[60].Value = objDataRow["rowid"].ToString();
                objOracleParameter[61] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[61].Value = "N";
                // The three error parameters are InputOutput and are seeded from class fields.
                // Their sizes of 100 and 4000 characters cap the text the procedure can hand back.
                objOracleParameter[62] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[62].Direction = ParameterDirection.InputOutput; objOracleParameter[62].Value = stringErrorCode;
                objOracleParameter[63] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[63].Direction = ParameterDirection.InputOutput; objOracleParameter[63].Value = stringErrorMsg;
                objOracleParameter[64] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[64].Direction = ParameterDirection.InputOutput; objOracleParameter[64].Value = stringErrorDetails;
                objOracleParameter[65] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[65].Value = "I";
                // Output only, with room for 50 characters; this is where the caller reads the id
                // produced by the procedure after execution.
                objOracleParameter[66] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objOracleParameter[66].Direction = ParameterDirection.Output; objOracleParameter[66].Value = stringPrimaryID;

                // Created last but placed at index 0, which is why every input starts at index 1;
                // the array reaches the caller with the return value first.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reset here because the helper calls above also assign stringStatus and
                // stringOutputResult. The result becomes a fresh three-element array of nulls, so
                // no output from those calls reaches the caller on success.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception in the try, such as a bad number, a missing column or a short
                // stringInfo, is passed to objCommonFunction.Exception, which sets both out values
                // before null is returned. Callers must check for null or the status before
                // executing.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null;
            }
            finally { }
        }

        /// <summary>
        /// Builds the insert for one receipt detail line. It uses a smaller 53-slot layout with the
        /// same return-value-at-0 convention and the same helpers, here at indexes 16 and 34. The
        /// GL account comes from the stringGLID argument rather than the row. Receipt and detail
        /// ids both come from the row's gr_id and grd_id, whereas the header takes its id from
        /// REFERENCE_14.
        /// </summary>
        public OracleParameter[] PKGL0701A2_GLReceiptDetail(DataRow objDataRow, string stringGLID, string[] stringInfo, out string stringCommandText
            , out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKGL0701A2.gl_receipt_detail";

            try
            {
                OracleParameter[] objOracleParameter = new OracleParameter[53];
                objOracleParameter[1] = new OracleParameter("p_gr_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_gr_id", OracleDbType.Varchar2); objOracleParameter[2].Value = objDataRow["gr_id"].ToString();
                objOracleParameter[3] = new OracleParameter("p_grd_id", OracleDbType.Varchar2); objOracleParameter[3].Value = objDataRow["grd_id"].ToString();
                objOracleParameter[4] = new OracleParameter("p_gr_type", OracleDbType.Varchar2); objOracleParameter[4].Value = "GR";
                objOracleParameter[5] = new OracleParameter("p_trans_type", OracleDbType.Varchar2); objOracleParameter[5].Value = "CREDIT";
                objOracleParameter[6] = new OracleParameter("p_gl_id", OracleDbType.Varchar2); objOracleParameter[6].Value = stringGLID;
                // The amount is parsed from gross_amount with double.Parse; an empty value sends
                // 0, and text that is not a number throws into the catch below.
                objOracleParameter[7] = new OracleParameter("p_amount", OracleDbType.Double); if (objDataRow["gross_amount"].ToString() == "") objOracleParameter[7].Value = 0; else objOracleParameter[7].Value = double.Parse(objDataRow["gross_amount"].ToString());
                objOracleParameter[8] = new OracleParameter("p_local_amount", OracleDbType.Double); if (objDataRow["gross_amount"].ToString() == "") objOracleParameter[8].Value = 0; else objOracleParameter[8].Value = double.Parse(objDataRow["gross_amount"].ToString());
                objOracleParameter[9] = new OracleParameter("p_posted", OracleDbType.Varchar2); objOracleParameter[9].Value = objDataRow["posted"].ToString();
                objOracleParameter[10] = new OracleParameter("p_reference", OracleDbType.Varchar2); objOracleParameter[10].Value = objDataRow["reference"].ToString();
                objOracleParameter[11] = new OracleParameter("p_gst_allowed", OracleDbType.Varchar2); objOracleParameter[11].Value = objDataRow["gst_allowed"].ToString();
                objOracleParameter[12] = new OracleParameter("p_gst_amt", OracleDbType.Double); if (objDataRow["gst_amt"].ToString() == "") objOracleParameter[12].Value = 0; else objOracleParameter[12].Value = Convert.ToDouble(objDataRow["gst_amt"].ToString());
                objOracleParameter[13] = new OracleParameter("p_tax_id", OracleDbType.Varchar2); objOracleParameter[13].Value = "ZERORATED";
                // As with exrate in the header, an empty gst_percent is sent as null rather than
                // 0.
                objOracleParameter[14] = new OracleParameter("p_gst_percent", OracleDbType.Double); if (objDataRow["gst_percent"].ToString() == "") objOracleParameter[14].Value = null; else objOracleParameter[14].Value = Convert.ToDouble(objDataRow["gst_percent"].ToString());
                // The column check lets rows without gst_amt_1 pass instead of throwing from the
                // indexer. A missing column and an empty value both send 0.
                objOracleParameter[15] = new OracleParameter("p_gst_amt_1", OracleDbType.Double); if (objDataRow.Table.Columns.Contains("gst_amt_1")) { if (objDataRow["gst_amt_1"].ToString() == "") objOracleParameter[15].Value = 0; else objOracleParameter[15].Value = Convert.ToDouble(objDataRow["gst_amt_1"].ToString()); } else objOracleParameter[15].Value = 0;

                // Reference fields start at 16 here. Slots 19 and 20 are set after the call, so
                // PORD_ID and PORDPYTDT_ID stand in those positions whatever the helper wrote.
                objCommonFunction.ReferenceFieldInfo(16, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                objOracleParameter[19] = new OracleParameter("p_reference_4", OracleDbType.Varchar2); objOracleParameter[19].Value = objDataRow["PORD_ID"].ToString();
                objOracleParameter[20] = new OracleParameter("p_reference_5", OracleDbType.Varchar2); objOracleParameter[20].Value = objDataRow["PORDPYTDT_ID"].ToString();

                objOracleParameter[31] = new OracleParameter("p_delmark", OracleDbType.Varchar2); objOracleParameter[31].Value = objDataRow["delmark"].ToString();
                objOracleParameter[32] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); objOracleParameter[32].Value = "UNSEND";
                objOracleParameter[33] = new OracleParameter("p_data_source", OracleDbType.Varchar2); objOracleParameter[33].Value = "APPLICATION";

                // Audit fields start at index 34. On a status other than "SUCCESS", the method
                // stops and returns null.
                objCommonFunction.AuditTrialInfoP(34, objDataRow, stringInfo, objOracleParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;

                // A missing tax_allowed column sends "N". A column that exists but holds DBNull
                // sends "" instead, because only the column's presence is checked.
                objOracleParameter[40] = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2); if (objDataRow.Table.Columns.Contains("tax_allowed")) { objOracleParameter[40].Value = objDataRow["tax_allowed"].ToString(); } else objOracleParameter[40].Value = "N";
                objOracleParameter[41] = new OracleParameter("p_dep_id", OracleDbType.Varchar2); objOracleParameter[41].Value = "HMHQ";
                objOracleParameter[42] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); objOracleParameter[42].Value = objDataRow["becur_id"].ToString();
                objOracleParameter[43] = new OracleParameter("p_exrate", OracleDbType.Double); if (objDataRow["exrate"].ToString() == "") objOracleParameter[43].Value = 0; else objOracleParameter[43].Value = 1;

                objOracleParameter[44] = new OracleParameter("g_module_name", OracleDbType.Varchar2); objOracleParameter[44].Value = "POS";
                objOracleParameter[45] = new OracleParameter("p_update_id", OracleDbType.Varchar2); objOracleParameter[45].Value = "Y";

                objOracleParameter[46] = new OracleParameter("p_rowid", OracleDbType.Varchar2); objOracleParameter[46].Value = objDataRow["rowid"].ToString();
                objOracleParameter[47] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[47].Value = "N";
                // Same error and output parameters as the header, shifted to slots 48 to 52, with
                // the same sizes and the same class fields as seeds.
                objOracleParameter[48] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); objOracleParameter[48].Direction = ParameterDirection.InputOutput; objOracleParameter[48].Value = stringErrorCode;
                objOracleParameter[49] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); objOracleParameter[49].Direction = ParameterDirection.InputOutput; objOracleParameter[49].Value = stringErrorMsg;
                objOracleParameter[50] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); objOracleParameter[50].Direction = ParameterDirection.InputOutput; objOracleParameter[50].Value = stringErrorDetails;
                objOracleParameter[51] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1); objOracleParameter[51].Value = "I";
                objOracleParameter[52] = new OracleParameter("p_id", OracleDbType.Varchar2, 50); objOracleParameter[52].Direction = ParameterDirection.Output; objOracleParameter[52].Value = stringPrimaryID;

                // Index 0 again holds the return value, so the inputs occupy indexes 1 to 52.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Overwrites the status and output result left by the helper calls, as in the
                // header builder.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Failures, including a missing row column or a stringInfo shorter than two
                // elements, are reported through objCommonFunction.Exception and end in a null
                // return.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null;
            }
            finally { }
        }
        #endregion

        #region "Other"

        /// <summary>
        /// Builds the call that sets one receipt's status to CONFIRMED. stringID identifies the
        /// receipt, and stringInfo supplies the entity id and modifier details; it must have at
        /// least four elements, because indexes 1, 2 and 3 are read. Index 3 is sent as
        /// g_modified_at and index 2 as g_modified_by.
        /// </summary>
        public OracleParameter[] PKAC0101A0_ConfirmGLReceipt(string stringID, string[] stringInfo, out string stringCommandText
         , out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PKAC0101A0.update_gl_receipt_status";

            try
            {
                // Eight slots: the return value at 0 and seven inputs at 1 to 7, with no output or
                // error parameters in this call.
                OracleParameter[] objOracleParameter = new OracleParameter[8];
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2); objOracleParameter[1].Value = stringInfo[1];
                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2); objOracleParameter[2].Value = stringID;
                objOracleParameter[3] = new OracleParameter("p_status", OracleDbType.Varchar2); objOracleParameter[3].Value = "CONFIRMED";
                objOracleParameter[4] = new OracleParameter("g_modified_at", OracleDbType.Varchar2); objOracleParameter[4].Value = stringInfo[3];
                objOracleParameter[5] = new OracleParameter("g_modified_by", OracleDbType.Varchar2); objOracleParameter[5].Value = stringInfo[2];
                // The current time is turned into text and passed back through
                // ConvertToOracleDate. That call also sets stringStatus, and any result other than
                // "SUCCESS" returns null before p_commit is added.
                objOracleParameter[6] = new OracleParameter("g_modified_on", OracleDbType.Date); objOracleParameter[6].Value = objCommonFunction.ConvertToOracleDate(DateTime.Now.ToString(), stringInfo, out stringStatus, out stringOutputResult); if (stringStatus != "SUCCESS") return null;
                // Like both insert builders, this call sends "N" for p_commit.
                objOracleParameter[7] = new OracleParameter("p_commit", OracleDbType.Varchar2); objOracleParameter[7].Value = "N";
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Reached only when the date conversion succeeded. The status is reset and the
                // output result becomes a new empty three-element array.
                stringStatus = "SUCCESS";
                stringOutputResult = new string[3];
                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // Any exception, including an index error from a short stringInfo, is passed to
                // the shared handler, which sets both out values before null is returned.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null; return null;
            }
            finally { }
        }
        #endregion
    }
}
