/*
 * Turns one order DataRow into the positional OracleParameter array for the stored routine
 * "PBL0133D0.orders" and hands it back with that command text for the caller to run. Each column
 * is copied into a fixed slot: text goes in as is, and empty date and number columns become null.
 * Dates go through the shared conversion helper, and on inserts the order id comes from a
 * sequence. Two blocks of slots are passed to shared helpers on objCommonFunction, and any helper
 * that reports a status other than "SUCCESS" ends the method with a null array.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
public partial class clsOrders
{
	/// <summary>
	/// Returns the filled array with stringStatus "SUCCESS" and stringOutputResult null, or null
	/// with the status and output left by whichever helper or exception handler failed; callers
	/// must check for null before executing. stringInfo[1] supplies the business-entity id and
	/// stringInfo[8] chooses the id sequence, and the whole stringInfo array goes to every helper.
	/// objDataRow must contain every column named below, including "dml_indicator" and "rowid",
	/// because a missing column throws and lands in the catch block.
	/// </summary>
	public OracleParameter[] PBL0133A0_Orders(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out String[] stringOutputResult)
	{
		// Set before the try so the out parameter is already assigned on every exit path,
		// including the early null returns and the catch block.
		stringCommandText="PBL0133D0.orders";


		// Any exception raised while building the array, such as a missing column or a failed
		// number conversion, is routed to the shared Exception helper below instead of escaping to
		// the caller.
		try
		{
		// Valid indices run from 0 to 177. Slot 0 is reserved for the return value, and 177 is the
		// last output parameter, so adding a parameter means growing this size and shifting
		// whichever slots follow it.
		OracleParameter[]  SqlParam= new OracleParameter[178];

		// The business-entity id comes from the session context in stringInfo, not from the row,
		// so every order is written under the caller's entity.
		SqlParam[1]= new OracleParameter("p_ord_be_id",OracleDbType.Varchar2);
		SqlParam[1].Value = stringInfo[1];


		// On an insert the order id is generated here. On any other dml_indicator value it is
		// taken unchanged from the row's ord_id column.
		SqlParam[2]= new OracleParameter("p_ord_id",OracleDbType.Varchar2);
        // The same indicator is sent again in slot 176, so the id chosen here and the operation
        // the routine runs both rest on this one column.
        if (objDataRow["dml_indicator"].ToString() == "I")
        {
            // Example: if stringInfo[8] is "FSL0248X", the "MRB" sequence is used; any other
            // value, such as "FSL0133", falls through to "ORD". The transaction date string from
            // the row is passed to the generator in both branches.
            if (stringInfo[8].StartsWith("FSL0248"))
            {
                SqlParam[2].Value = objCommonFunction.GenerateSequences("MRB", "MRB", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                // A failed sequence request aborts before any further slot is built. The helper
                // has already filled stringStatus and stringOutputResult for the caller.
                if (stringStatus != "SUCCESS") return null;
            }
            else
            {
                // A sequence number drawn here is not returned if a later step in this method
                // fails, because the method only returns null and has nothing to roll back.
                SqlParam[2].Value = objCommonFunction.GenerateSequences("ORD", "ORD", "Y", stringInfo, objDataRow["trans_date"].ToString(), objODBManager, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
            }
        }
        else
		SqlParam[2].Value = objDataRow["ord_id"].ToString();



		// Plain text columns are copied through ToString(). A DBNull column becomes an empty
		// string, and Oracle treats an empty VARCHAR2 as NULL.
		SqlParam[3]= new OracleParameter("p_betrnt_betrn_id",OracleDbType.Varchar2);
		SqlParam[3].Value = objDataRow["betrnt_betrn_id"].ToString();


		SqlParam[4]= new OracleParameter("p_betrnt_id",OracleDbType.Varchar2);
		SqlParam[4].Value = objDataRow["betrnt_id"].ToString();


		SqlParam[5]= new OracleParameter("p_trans_type",OracleDbType.Varchar2);
		SqlParam[5].Value = objDataRow["trans_type"].ToString();


		// Every Date parameter follows the same pattern: an empty string (DBNull included) sends
		// null, and otherwise the text is converted by ConvertToOracleDate using the session
		// context in stringInfo.
		SqlParam[6]= new OracleParameter("p_trans_date",OracleDbType.Date);
		// The check runs on the string form, so a DBNull column and a stored empty string both
		// take the null branch.
		if (objDataRow["trans_date"].ToString() == "")
		    SqlParam[6].Value = null;
		else
		{
			SqlParam[6].Value = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			// Each conversion overwrites stringStatus, so the check must follow right after the
			// call. A later successful call would otherwise hide this failure.
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[7]= new OracleParameter("p_order_date",OracleDbType.Date);
		if (objDataRow["order_date"].ToString() == "")
		    SqlParam[7].Value = null;
		else
		{
			SqlParam[7].Value = objCommonFunction.ConvertToOracleDate(objDataRow["order_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		// The following id columns are passed through as strings in the order the routine's
		// parameter list expects. Their position in the array is what matters, because the slot
		// index and not the name is how this array is laid out.
		SqlParam[8]= new OracleParameter("p_becus_id",OracleDbType.Varchar2);
		SqlParam[8].Value = objDataRow["becus_id"].ToString();


		SqlParam[9]= new OracleParameter("p_besup_id",OracleDbType.Varchar2);
		SqlParam[9].Value = objDataRow["besup_id"].ToString();


		SqlParam[10]= new OracleParameter("p_besp_id",OracleDbType.Varchar2);
		SqlParam[10].Value = objDataRow["besp_id"].ToString();


		SqlParam[11]= new OracleParameter("p_beo_id",OracleDbType.Varchar2);
		SqlParam[11].Value = objDataRow["beo_id"].ToString();


		SqlParam[12]= new OracleParameter("p_becus_po_id",OracleDbType.Varchar2);
		SqlParam[12].Value = objDataRow["becus_po_id"].ToString();


		SqlParam[13]= new OracleParameter("p_beprim_id",OracleDbType.Varchar2);
		SqlParam[13].Value = objDataRow["beprim_id"].ToString();


		SqlParam[14]= new OracleParameter("p_bedc_id",OracleDbType.Varchar2);
		SqlParam[14].Value = objDataRow["bedc_id"].ToString();


		SqlParam[15]= new OracleParameter("p_besal_id",OracleDbType.Varchar2);
		SqlParam[15].Value = objDataRow["besal_id"].ToString();


		SqlParam[16]= new OracleParameter("p_becur_id",OracleDbType.Varchar2);
		SqlParam[16].Value = objDataRow["becur_id"].ToString();


		SqlParam[17]= new OracleParameter("p_qtn_id",OracleDbType.Varchar2);
		SqlParam[17].Value = objDataRow["qtn_id"].ToString();


		SqlParam[18]= new OracleParameter("p_exrate",OracleDbType.Double);
		if (objDataRow["exrate"].ToString() == "")
		    SqlParam[18].Value = null;
		else
		   SqlParam[18].Value =Convert.ToDouble(objDataRow["exrate"].ToString());


		SqlParam[19]= new OracleParameter("p_ext_sys_ref_no",OracleDbType.Varchar2);
		SqlParam[19].Value = objDataRow["ext_sys_ref_no"].ToString();


		SqlParam[20]= new OracleParameter("p_ext_sys_ref_date",OracleDbType.Date);
		if (objDataRow["ext_sys_ref_date"].ToString() == "")
		    SqlParam[20].Value = null;
		else
		{
			SqlParam[20].Value = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		// The remaining billing and shipping fields are copied as plain strings with no trimming
		// or length check, so oversized values are left for the database to reject.
		SqlParam[21]= new OracleParameter("p_trans_status",OracleDbType.Varchar2);
		SqlParam[21].Value = objDataRow["trans_status"].ToString();


		SqlParam[22]= new OracleParameter("p_bill_to",OracleDbType.Varchar2);
		SqlParam[22].Value = objDataRow["bill_to"].ToString();


		SqlParam[23]= new OracleParameter("p_billing_address",OracleDbType.Varchar2);
		SqlParam[23].Value = objDataRow["billing_address"].ToString();


		SqlParam[24]= new OracleParameter("p_bill_to_telephone",OracleDbType.Varchar2);
		SqlParam[24].Value = objDataRow["bill_to_telephone"].ToString();


		SqlParam[25]= new OracleParameter("p_bill_to_zipcode",OracleDbType.Varchar2);
		SqlParam[25].Value = objDataRow["bill_to_zipcode"].ToString();


		SqlParam[26]= new OracleParameter("p_bill_to_fax",OracleDbType.Varchar2);
		SqlParam[26].Value = objDataRow["bill_to_fax"].ToString();


		SqlParam[27]= new OracleParameter("p_bill_to_email_id",OracleDbType.Varchar2);
		SqlParam[27].Value = objDataRow["bill_to_email_id"].ToString();


		SqlParam[28]= new OracleParameter("p_bill_to_contact_person",OracleDbType.Varchar2);
		SqlParam[28].Value = objDataRow["bill_to_contact_person"].ToString();


		SqlParam[29]= new OracleParameter("p_ship_to",OracleDbType.Varchar2);
		SqlParam[29].Value = objDataRow["ship_to"].ToString();


		SqlParam[30]= new OracleParameter("p_shipping_address",OracleDbType.Varchar2);
		SqlParam[30].Value = objDataRow["shipping_address"].ToString();


		SqlParam[31]= new OracleParameter("p_ship_to_zipcode",OracleDbType.Varchar2);
		SqlParam[31].Value = objDataRow["ship_to_zipcode"].ToString();


		SqlParam[32]= new OracleParameter("p_ship_to_telephone",OracleDbType.Varchar2);
		SqlParam[32].Value = objDataRow["ship_to_telephone"].ToString();


		SqlParam[33]= new OracleParameter("p_ship_to_fax",OracleDbType.Varchar2);
		SqlParam[33].Value = objDataRow["ship_to_fax"].ToString();


		SqlParam[34]= new OracleParameter("p_ship_to_email_id",OracleDbType.Varchar2);
		SqlParam[34].Value = objDataRow["ship_to_email_id"].ToString();


		SqlParam[35]= new OracleParameter("p_ship_to_contact_person",OracleDbType.Varchar2);
		SqlParam[35].Value = objDataRow["ship_to_contact_person"].ToString();


		SqlParam[36]= new OracleParameter("p_bepytt_id",OracleDbType.Varchar2);
		SqlParam[36].Value = objDataRow["bepytt_id"].ToString();


		SqlParam[37]= new OracleParameter("p_invoice_no",OracleDbType.Varchar2);
		SqlParam[37].Value = objDataRow["invoice_no"].ToString();


		SqlParam[38]= new OracleParameter("p_ordered_by",OracleDbType.Varchar2);
		SqlParam[38].Value = objDataRow["ordered_by"].ToString();


		// The delivery date takes the same null-or-convert path as the other dates, and a failed
		// conversion stops the build at this slot.
		SqlParam[39]= new OracleParameter("p_delivery_date",OracleDbType.Date);
		if (objDataRow["delivery_date"].ToString() == "")
		    SqlParam[39].Value = null;
		else
		{
			SqlParam[39].Value = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[40]= new OracleParameter("p_batch_id",OracleDbType.Varchar2);
		SqlParam[40].Value = objDataRow["batch_id"].ToString();


		SqlParam[41]= new OracleParameter("p_process_status",OracleDbType.Varchar2);
		SqlParam[41].Value = objDataRow["process_status"].ToString();


		SqlParam[42]= new OracleParameter("p_remarks",OracleDbType.Varchar2);
		SqlParam[42].Value = objDataRow["remarks"].ToString();


		SqlParam[43]= new OracleParameter("p_posted",OracleDbType.Varchar2);
		SqlParam[43].Value = objDataRow["posted"].ToString();


		SqlParam[44]= new OracleParameter("p_picking_no",OracleDbType.Varchar2);
		SqlParam[44].Value = objDataRow["picking_no"].ToString();


		SqlParam[45]= new OracleParameter("p_credit_terms",OracleDbType.Varchar2);
		SqlParam[45].Value = objDataRow["credit_terms"].ToString();


		// This method itself writes nothing into slots 46 to 60. The helper is given starting
		// index 46 together with the row, the context and the same array to work on.
		objCommonFunction.ReferenceFieldInfo(46, objDataRow, stringInfo, SqlParam, out stringStatus, out stringOutputResult);
		// A helper failure returns null just like a failed date conversion, so a caller cannot
		// tell from the return value alone which step failed; stringOutputResult carries the
		// detail.
		if (stringStatus != "SUCCESS") return null;


		// The explicit slots resume at 61. Any change to the block passed to the helper above must
		// keep this index in step.
		SqlParam[61]= new OracleParameter("p_delmark",OracleDbType.Varchar2);
		SqlParam[61].Value = objDataRow["delmark"].ToString();


		// These two values are constants rather than row data, so every call sends "UNSEND" and
		// "APPLICATION" whatever the row holds.
		SqlParam[62]= new OracleParameter("p_gw_status",OracleDbType.Varchar2);
		SqlParam[62].Value = "UNSEND";


		SqlParam[63]= new OracleParameter("p_data_source",OracleDbType.Varchar2);
		SqlParam[63].Value = "APPLICATION";


		// Slots 64 to 69 are left to this helper, which receives starting index 64. Its status is
		// checked the same way before building resumes at 70.
		objCommonFunction.AuditTrialInfoP(64, objDataRow, stringInfo, SqlParam, out stringStatus, out stringOutputResult);
		if (stringStatus != "SUCCESS") return null;


		SqlParam[70]= new OracleParameter("p_dep_id",OracleDbType.Varchar2);
		SqlParam[70].Value = objDataRow["dep_id"].ToString();


		SqlParam[71]= new OracleParameter("p_document_attached",OracleDbType.Varchar2);
		SqlParam[71].Value = objDataRow["document_attached"].ToString();


		SqlParam[72]= new OracleParameter("p_approval_code",OracleDbType.Varchar2);
		SqlParam[72].Value = objDataRow["approval_code"].ToString();


		// The approval and archive dates below follow the same empty-to-null conversion rule. Each
		// one can stop the method on its own failure status.
		SqlParam[73]= new OracleParameter("p_approval_date",OracleDbType.Date);
		if (objDataRow["approval_date"].ToString() == "")
		    SqlParam[73].Value = null;
		else
		{
			SqlParam[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["approval_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[74]= new OracleParameter("p_approval_status",OracleDbType.Varchar2);
		SqlParam[74].Value = objDataRow["approval_status"].ToString();


		SqlParam[75]= new OracleParameter("p_archive_date",OracleDbType.Date);
		if (objDataRow["archive_date"].ToString() == "")
		    SqlParam[75].Value = null;
		else
		{
			SqlParam[75].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[76]= new OracleParameter("p_archive_method",OracleDbType.Varchar2);
		SqlParam[76].Value = objDataRow["archive_method"].ToString();


		SqlParam[77]= new OracleParameter("p_archive_remarks",OracleDbType.Varchar2);
		SqlParam[77].Value = objDataRow["archive_remarks"].ToString();


		SqlParam[78]= new OracleParameter("p_archive_status",OracleDbType.Varchar2);
		SqlParam[78].Value = objDataRow["archive_status"].ToString();


		SqlParam[79]= new OracleParameter("p_becba_id",OracleDbType.Varchar2);
		SqlParam[79].Value = objDataRow["becba_id"].ToString();


		SqlParam[80]= new OracleParameter("p_becda_id",OracleDbType.Varchar2);
		SqlParam[80].Value = objDataRow["becda_id"].ToString();


		SqlParam[81]= new OracleParameter("p_becomm_id",OracleDbType.Varchar2);
		SqlParam[81].Value = objDataRow["becomm_id"].ToString();


		SqlParam[82]= new OracleParameter("p_becons_id",OracleDbType.Varchar2);
		SqlParam[82].Value = objDataRow["becons_id"].ToString();


		SqlParam[83]= new OracleParameter("p_bectyl_becty_id",OracleDbType.Varchar2);
		SqlParam[83].Value = objDataRow["bectyl_becty_id"].ToString();


		SqlParam[84]= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
		SqlParam[84].Value = objDataRow["bectyl_id"].ToString();


		SqlParam[85]= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
		SqlParam[85].Value = objDataRow["becty_id"].ToString();


		SqlParam[86]= new OracleParameter("p_becty_id_1",OracleDbType.Varchar2);
		SqlParam[86].Value = objDataRow["becty_id_1"].ToString();


		SqlParam[87]= new OracleParameter("p_bedism_id",OracleDbType.Varchar2);
		SqlParam[87].Value = objDataRow["bedism_id"].ToString();


		SqlParam[88]= new OracleParameter("p_besloc_id",OracleDbType.Varchar2);
		SqlParam[88].Value = objDataRow["besloc_id"].ToString();


		SqlParam[89]= new OracleParameter("p_bete_id",OracleDbType.Varchar2);
		SqlParam[89].Value = objDataRow["bete_id"].ToString();


		SqlParam[90]= new OracleParameter("p_betra_id",OracleDbType.Varchar2);
		SqlParam[90].Value = objDataRow["betra_id"].ToString();


		SqlParam[91]= new OracleParameter("p_betrnt_betrn_id_1",OracleDbType.Varchar2);
		SqlParam[91].Value = objDataRow["betrnt_betrn_id_1"].ToString();


		SqlParam[92]= new OracleParameter("p_betrnt_id_1",OracleDbType.Varchar2);
		SqlParam[92].Value = objDataRow["betrnt_id_1"].ToString();


		SqlParam[93]= new OracleParameter("p_bett_id",OracleDbType.Varchar2);
		SqlParam[93].Value = objDataRow["bett_id"].ToString();


		SqlParam[94]= new OracleParameter("p_cancelled_date",OracleDbType.Date);
		if (objDataRow["cancelled_date"].ToString() == "")
		    SqlParam[94].Value = null;
		else
		{
			SqlParam[94].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cancelled_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		// credit_limit is bound as Varchar2 and not Double, so its text is sent as is with no
		// numeric parsing here.
		SqlParam[95]= new OracleParameter("p_credit_limit",OracleDbType.Varchar2);
		SqlParam[95].Value = objDataRow["credit_limit"].ToString();


		SqlParam[96]= new OracleParameter("p_cus_po_date",OracleDbType.Date);
		if (objDataRow["cus_po_date"].ToString() == "")
		    SqlParam[96].Value = null;
		else
		{
			SqlParam[96].Value = objCommonFunction.ConvertToOracleDate(objDataRow["cus_po_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[97]= new OracleParameter("p_cus_po_no",OracleDbType.Varchar2);
		SqlParam[97].Value = objDataRow["cus_po_no"].ToString();


		SqlParam[98]= new OracleParameter("p_delivery_address",OracleDbType.Varchar2);
		SqlParam[98].Value = objDataRow["delivery_address"].ToString();


		SqlParam[99]= new OracleParameter("p_delivery_city",OracleDbType.Varchar2);
		SqlParam[99].Value = objDataRow["delivery_city"].ToString();


		SqlParam[100]= new OracleParameter("p_delivery_name",OracleDbType.Varchar2);
		SqlParam[100].Value = objDataRow["delivery_name"].ToString();


		SqlParam[101]= new OracleParameter("p_delivery_telephone",OracleDbType.Varchar2);
		SqlParam[101].Value = objDataRow["delivery_telephone"].ToString();


		SqlParam[102]= new OracleParameter("p_delivery_time",OracleDbType.Varchar2);
		SqlParam[102].Value = objDataRow["delivery_time"].ToString();


		SqlParam[103]= new OracleParameter("p_delivery_zip_code",OracleDbType.Varchar2);
		SqlParam[103].Value = objDataRow["delivery_zip_code"].ToString();


		SqlParam[104]= new OracleParameter("p_due_date",OracleDbType.Date);
		if (objDataRow["due_date"].ToString() == "")
		    SqlParam[104].Value = null;
		else
		{
			SqlParam[104].Value = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[105]= new OracleParameter("p_ext_sys_ref_be_id",OracleDbType.Varchar2);
		SqlParam[105].Value = objDataRow["ext_sys_ref_be_id"].ToString();


		SqlParam[106]= new OracleParameter("p_foc",OracleDbType.Varchar2);
		SqlParam[106].Value = objDataRow["foc"].ToString();


		SqlParam[107]= new OracleParameter("p_internal_ref_no",OracleDbType.Varchar2);
		SqlParam[107].Value = objDataRow["internal_ref_no"].ToString();


		SqlParam[108]= new OracleParameter("p_order_selection",OracleDbType.Varchar2);
		SqlParam[108].Value = objDataRow["order_selection"].ToString();


		SqlParam[109]= new OracleParameter("p_our_ref",OracleDbType.Varchar2);
		SqlParam[109].Value = objDataRow["our_ref"].ToString();


		SqlParam[110]= new OracleParameter("p_printed_by",OracleDbType.Varchar2);
		SqlParam[110].Value = objDataRow["printed_by"].ToString();


		SqlParam[111]= new OracleParameter("p_print_date",OracleDbType.Date);
		if (objDataRow["print_date"].ToString() == "")
		    SqlParam[111].Value = null;
		else
		{
			SqlParam[111].Value = objCommonFunction.ConvertToOracleDate(objDataRow["print_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[112]= new OracleParameter("p_print_status",OracleDbType.Varchar2);
		SqlParam[112].Value = objDataRow["print_status"].ToString();


		SqlParam[113]= new OracleParameter("p_process_date",OracleDbType.Date);
		if (objDataRow["process_date"].ToString() == "")
		    SqlParam[113].Value = null;
		else
		{
			SqlParam[113].Value = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[114]= new OracleParameter("p_route_be_id",OracleDbType.Varchar2);
		SqlParam[114].Value = objDataRow["route_be_id"].ToString();


		SqlParam[115]= new OracleParameter("p_route_trans_id",OracleDbType.Varchar2);
		SqlParam[115].Value = objDataRow["route_trans_id"].ToString();


		SqlParam[116]= new OracleParameter("p_serg_id",OracleDbType.Varchar2);
		SqlParam[116].Value = objDataRow["serg_id"].ToString();


		SqlParam[117]= new OracleParameter("p_shift_name",OracleDbType.Varchar2);
		SqlParam[117].Value = objDataRow["shift_name"].ToString();


		SqlParam[118]= new OracleParameter("p_stock_availability",OracleDbType.Varchar2);
		SqlParam[118].Value = objDataRow["stock_availability"].ToString();


		SqlParam[119]= new OracleParameter("p_tax_allowed",OracleDbType.Varchar2);
		SqlParam[119].Value = objDataRow["tax_allowed"].ToString();


		SqlParam[120]= new OracleParameter("p_tax_inclusive",OracleDbType.Varchar2);
		SqlParam[120].Value = objDataRow["tax_inclusive"].ToString();


		SqlParam[121]= new OracleParameter("p_template_flag",OracleDbType.Varchar2);
		SqlParam[121].Value = objDataRow["template_flag"].ToString();


		SqlParam[122]= new OracleParameter("p_terms",OracleDbType.Varchar2);
		SqlParam[122].Value = objDataRow["terms"].ToString();


		SqlParam[123]= new OracleParameter("p_trans_msg",OracleDbType.Varchar2);
		SqlParam[123].Value = objDataRow["trans_msg"].ToString();


		SqlParam[124]= new OracleParameter("p_wo_be_id",OracleDbType.Varchar2);
		SqlParam[124].Value = objDataRow["wo_be_id"].ToString();


		SqlParam[125]= new OracleParameter("p_wo_id",OracleDbType.Varchar2);
		SqlParam[125].Value = objDataRow["wo_id"].ToString();


		SqlParam[126]= new OracleParameter("p_your_ref",OracleDbType.Varchar2);
		SqlParam[126].Value = objDataRow["your_ref"].ToString();


		SqlParam[127]= new OracleParameter("p_comm_amt",OracleDbType.Double);
		if (objDataRow["comm_amt"].ToString() == "")
		    SqlParam[127].Value = null;
		else
		   SqlParam[127].Value =Convert.ToDouble(objDataRow["comm_amt"].ToString());


		SqlParam[128]= new OracleParameter("p_comm_value_amt",OracleDbType.Double);
		if (objDataRow["comm_value_amt"].ToString() == "")
		    SqlParam[128].Value = null;
		else
		   SqlParam[128].Value =Convert.ToDouble(objDataRow["comm_value_amt"].ToString());


		SqlParam[129]= new OracleParameter("p_disc_amt",OracleDbType.Double);
		if (objDataRow["disc_amt"].ToString() == "")
		    SqlParam[129].Value = null;
		else
		   SqlParam[129].Value =Convert.ToDouble(objDataRow["disc_amt"].ToString());


		SqlParam[130]= new OracleParameter("p_disc_pct",OracleDbType.Double);
		if (objDataRow["disc_pct"].ToString() == "")
		    SqlParam[130].Value = null;
		else
		   SqlParam[130].Value =Convert.ToDouble(objDataRow["disc_pct"].ToString());


		SqlParam[131]= new OracleParameter("p_foc_amt",OracleDbType.Double);
		if (objDataRow["foc_amt"].ToString() == "")
		    SqlParam[131].Value = null;
		else
		   SqlParam[131].Value =Convert.ToDouble(objDataRow["foc_amt"].ToString());


		SqlParam[132]= new OracleParameter("p_gross_amt",OracleDbType.Double);
		if (objDataRow["gross_amt"].ToString() == "")
		    SqlParam[132].Value = null;
		else
		   SqlParam[132].Value =Convert.ToDouble(objDataRow["gross_amt"].ToString());


		SqlParam[133]= new OracleParameter("p_local_amt",OracleDbType.Double);
		if (objDataRow["local_amt"].ToString() == "")
		    SqlParam[133].Value = null;
		else
		   SqlParam[133].Value =Convert.ToDouble(objDataRow["local_amt"].ToString());


		SqlParam[134]= new OracleParameter("p_net_amt",OracleDbType.Double);
		if (objDataRow["net_amt"].ToString() == "")
		    SqlParam[134].Value = null;
		else
		   SqlParam[134].Value =Convert.ToDouble(objDataRow["net_amt"].ToString());


		// order_priority is bound as Double like the amounts, so a whole-number priority such as
		// "3" is sent as 3.0.
		SqlParam[135]= new OracleParameter("p_order_priority",OracleDbType.Double);
		if (objDataRow["order_priority"].ToString() == "")
		    SqlParam[135].Value = null;
		else
		   SqlParam[135].Value =Convert.ToDouble(objDataRow["order_priority"].ToString());


		SqlParam[136]= new OracleParameter("p_other_disc_amt",OracleDbType.Double);
		if (objDataRow["other_disc_amt"].ToString() == "")
		    SqlParam[136].Value = null;
		else
		   SqlParam[136].Value =Convert.ToDouble(objDataRow["other_disc_amt"].ToString());


		SqlParam[137]= new OracleParameter("p_taxable_amt",OracleDbType.Double);
		if (objDataRow["taxable_amt"].ToString() == "")
		    SqlParam[137].Value = null;
		else
		   SqlParam[137].Value =Convert.ToDouble(objDataRow["taxable_amt"].ToString());


		SqlParam[138]= new OracleParameter("p_tax_amt",OracleDbType.Double);
		if (objDataRow["tax_amt"].ToString() == "")
		    SqlParam[138].Value = null;
		else
		   SqlParam[138].Value =Convert.ToDouble(objDataRow["tax_amt"].ToString());


		SqlParam[139]= new OracleParameter("p_total_amt",OracleDbType.Double);
		if (objDataRow["total_amt"].ToString() == "")
		    SqlParam[139].Value = null;
		else
		   SqlParam[139].Value =Convert.ToDouble(objDataRow["total_amt"].ToString());


		// The receipt fields mix a converted date in slot 141 with time and user id kept as plain
		// strings in slots 142 and 143.
		SqlParam[140]= new OracleParameter("p_receipt_no",OracleDbType.Varchar2);
		SqlParam[140].Value = objDataRow["receipt_no"].ToString();


		SqlParam[141]= new OracleParameter("p_receipt_date",OracleDbType.Date);
		if (objDataRow["receipt_date"].ToString() == "")
		    SqlParam[141].Value = null;
		else
		{
			SqlParam[141].Value = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[142]= new OracleParameter("p_receipt_time",OracleDbType.Varchar2);
		SqlParam[142].Value = objDataRow["receipt_time"].ToString();


		SqlParam[143]= new OracleParameter("p_receipt_user_id",OracleDbType.Varchar2);
		SqlParam[143].Value = objDataRow["receipt_user_id"].ToString();


		SqlParam[144]= new OracleParameter("p_passport",OracleDbType.Varchar2);
		SqlParam[144].Value = objDataRow["passport"].ToString();


		SqlParam[145]= new OracleParameter("p_flight_no",OracleDbType.Varchar2);
		SqlParam[145].Value = objDataRow["flight_no"].ToString();


		SqlParam[146]= new OracleParameter("p_nationality",OracleDbType.Varchar2);
		SqlParam[146].Value = objDataRow["nationality"].ToString();


		SqlParam[147]= new OracleParameter("p_project_id",OracleDbType.Varchar2);
		SqlParam[147].Value = objDataRow["project_id"].ToString();


		// The local tax and total amounts in slots 148 to 150 use the same numeric rule as the
		// earlier amount block.
		SqlParam[148]= new OracleParameter("p_local_taxable_amt",OracleDbType.Double);
		if (objDataRow["local_taxable_amt"].ToString() == "")
		    SqlParam[148].Value = null;
		else
		   SqlParam[148].Value =Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());


		SqlParam[149]= new OracleParameter("p_local_tax_amt",OracleDbType.Double);
		if (objDataRow["local_tax_amt"].ToString() == "")
		    SqlParam[149].Value = null;
		else
		   SqlParam[149].Value =Convert.ToDouble(objDataRow["local_tax_amt"].ToString());


		SqlParam[150]= new OracleParameter("p_local_total_amt",OracleDbType.Double);
		if (objDataRow["local_total_amt"].ToString() == "")
		    SqlParam[150].Value = null;
		else
		   SqlParam[150].Value =Convert.ToDouble(objDataRow["local_total_amt"].ToString());


		SqlParam[151]= new OracleParameter("p_order_status",OracleDbType.Varchar2);
		SqlParam[151].Value = objDataRow["order_status"].ToString();


		SqlParam[152]= new OracleParameter("p_approved_by",OracleDbType.Varchar2);
		SqlParam[152].Value = objDataRow["approved_by"].ToString();


		SqlParam[153]= new OracleParameter("p_approve_remarks",OracleDbType.Varchar2);
		SqlParam[153].Value = objDataRow["approve_remarks"].ToString();


		SqlParam[154]= new OracleParameter("p_approval_reason",OracleDbType.Varchar2);
		SqlParam[154].Value = objDataRow["approval_reason"].ToString();


		// valid_till_date and confirm_date in slot 157 are the last two converted dates. After
		// them only strings, constants and output parameters remain.
		SqlParam[155]= new OracleParameter("p_valid_till_date",OracleDbType.Date);
		if (objDataRow["valid_till_date"].ToString() == "")
		    SqlParam[155].Value = null;
		else
		{
			SqlParam[155].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[156]= new OracleParameter("p_disc_methods",OracleDbType.Varchar2);
		SqlParam[156].Value = objDataRow["disc_methods"].ToString();


		SqlParam[157]= new OracleParameter("p_confirm_date",OracleDbType.Date);
		if (objDataRow["confirm_date"].ToString() == "")
		    SqlParam[157].Value = null;
		else
		{
			SqlParam[157].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
			if (stringStatus != "SUCCESS") return null;
		}


		SqlParam[158]= new OracleParameter("p_credit_lmt_app_req",OracleDbType.Varchar2);
		SqlParam[158].Value = objDataRow["credit_lmt_app_req"].ToString();


		SqlParam[159]= new OracleParameter("p_payment_typ_app_req",OracleDbType.Varchar2);
		SqlParam[159].Value = objDataRow["payment_typ_app_req"].ToString();


		SqlParam[160]= new OracleParameter("p_credit_term_approval",OracleDbType.Varchar2);
		SqlParam[160].Value = objDataRow["credit_term_approval"].ToString();


		SqlParam[161]= new OracleParameter("p_payment_approval",OracleDbType.Varchar2);
		SqlParam[161].Value = objDataRow["payment_approval"].ToString();


		SqlParam[162]= new OracleParameter("p_tax_type",OracleDbType.Varchar2);
		SqlParam[162].Value = objDataRow["tax_type"].ToString();


		SqlParam[163]= new OracleParameter("p_credit_ter_app_req",OracleDbType.Varchar2);
		SqlParam[163].Value = objDataRow["credit_ter_app_req"].ToString();


		SqlParam[164]= new OracleParameter("p_forwarder_id",OracleDbType.Varchar2);
		SqlParam[164].Value = objDataRow["forwarder_id"].ToString();


		SqlParam[165]= new OracleParameter("p_forwarder_address",OracleDbType.Varchar2);
		SqlParam[165].Value = objDataRow["forwarder_address"].ToString();


		SqlParam[166]= new OracleParameter("p_account_no",OracleDbType.Varchar2);
		SqlParam[166].Value = objDataRow["account_no"].ToString();


		SqlParam[167]= new OracleParameter("p_instruction",OracleDbType.Varchar2);
		SqlParam[167].Value = objDataRow["instruction"].ToString();


		SqlParam[168]= new OracleParameter("p_dpa_no",OracleDbType.Varchar2);
		SqlParam[168].Value = objDataRow["dpa_no"].ToString();


		// The module name is fixed to "SALES" for every call made through this builder.
		SqlParam[169]= new OracleParameter("g_module_name",OracleDbType.Varchar2);
		SqlParam[169].Value = "SALES";


		// The update flag is always "Y" and does not depend on dml_indicator.
		SqlParam[170]= new OracleParameter("p_update_id",OracleDbType.Varchar2);
		SqlParam[170].Value = "Y";

		// The row must carry a "rowid" column even on inserts. An absent column throws, while an
		// empty value is sent as an empty string.
		SqlParam[171]= new OracleParameter("p_rowid",OracleDbType.Varchar2);
        SqlParam[171].Value = objDataRow["rowid"].ToString();


		// Always "N"; whatever the routine does with this flag, this builder never sends any other
		// value.
		SqlParam[172]= new OracleParameter("p_commit",OracleDbType.Varchar2);
		SqlParam[172].Value = "N";


		// The size of 100 bounds the text the driver can return for this Output parameter. For a
		// pure Output parameter the preset value below is not sent to the server.
		SqlParam[173]= new OracleParameter("p_error_code",OracleDbType.Varchar2, 100);
		SqlParam[173].Direction = ParameterDirection.Output;
		SqlParam[173].Value = stringErrorCode;


		// This is InputOutput, so the current stringErrorMsg field value is sent in and can be
		// replaced by up to 4000 characters on return.
		SqlParam[174]= new OracleParameter("p_error_msg",OracleDbType.Varchar2, 4000);
		SqlParam[174].Direction = ParameterDirection.InputOutput;
		SqlParam[174].Value = stringErrorMsg;


		// This works the same way as the message parameter above: the field value goes in, and up
		// to 4000 characters can come back.
		SqlParam[175]= new OracleParameter("p_error_details",OracleDbType.Varchar2, 4000);
		SqlParam[175].Direction = ParameterDirection.InputOutput;
		SqlParam[175].Value = stringErrorDetails;


		// The size is limited to one character, which fits single-letter indicators such as "I"
		// tested at slot 2.
		SqlParam[176]= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2, 1);
		SqlParam[176].Value = objDataRow["dml_indicator"].ToString();


		// This output slot can return up to 50 characters, and the preset stringPrimaryID value is
		// not sent because the direction is Output only.
		SqlParam[177]= new OracleParameter("p_id",OracleDbType.Varchar2, 50);
		SqlParam[177].Direction = ParameterDirection.Output;
		SqlParam[177].Value = stringPrimaryID;


		// Created last but stored at index 0, so in the array order the return-value parameter
		// comes before every input and output slot.
		SqlParam[0]= new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
		SqlParam[0].Direction = ParameterDirection.ReturnValue;

		// Success is set only after every slot has been built, so an early return never leaves
		// "SUCCESS" behind with a null array.
		stringStatus = "SUCCESS";
		stringOutputResult = null;
		return SqlParam;
		}
		catch (Exception ex)
		{
			// The shared handler sets stringStatus and stringOutputResult from the exception. The
			// null return then follows the same contract as the helper-failure exits.
			objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
			ex = null;
			return null;
		}
		finally
		{
		}

	}         //End of function 
		
}
}
