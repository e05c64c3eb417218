/*
 * Turns one order-item DataRow into the full, position-ordered OracleParameter array for the
 * database routine PBL0133D2.order_items, and reports a status to the caller. Slots are filled in
 * a fixed order. Text columns are copied as strings, numeric columns become doubles, and date
 * columns go through objCommonFunction.ConvertToOracleDate; an empty cell of either of the last
 * two kinds becomes a null value. Two objCommonFunction helpers are handed the blocks that start
 * at slots 36 and 54, a few slots carry fixed values instead of row data, four slots are output
 * buffers, and slot 0 receives the routine's return value. A failed conversion, a failed helper or
 * a thrown exception ends the build early with a null array, and the reason travels back through
 * stringStatus and stringOutputResult.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsOrders
    {
        /// <summary>
        /// On success the method returns the array, with stringStatus set to SUCCESS and
        /// stringOutputResult null. On failure it returns null and leaves whatever status and
        /// result the failing helper wrote, so callers must test for null or for the status before
        /// binding anything. objDataRow must contain every column named below, because indexing a
        /// DataRow by a column name it lacks throws ArgumentException, which ends in the catch
        /// block. Only element 1 of stringInfo is read here directly; the whole array is also
        /// forwarded to every helper call.
        /// </summary>
        public OracleParameter[] PBL0133A2_OrderItemR3V21(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // This is assigned before the try so the command name reaches the caller on every
            // path, including the early returns and the catch block. C# requires every out
            // parameter to be set before any return, and this one is never changed after this
            // line.
            stringCommandText   =  "PBL0133D2.order_items";  

            // Everything that can throw sits inside this try: a missing column, an unparsable
            // number, or a stringInfo too short to index. Any such failure is turned into a status
            // by objCommonFunction.Exception and a null return, so the exception never reaches the
            // caller.
            try
            {
                 //Parameter Definition
                OracleParameter[]  parameter = new OracleParameter[184];
                
                // The array holds 184 slots, indices 0 to 183. If the command binds by position,
                // each index must match the position of the routine's argument, so adding an
                // argument means growing the array and renumbering every slot after it. Slot 1 is
                // the only argument read from stringInfo rather than the row. A stringInfo with
                // fewer than two elements throws IndexOutOfRangeException here, and the catch
                // block turns that into a null return.
                parameter[1]                        = new OracleParameter("p_ord_be_id", OracleDbType.Varchar2);
                parameter[1].Value                  = stringInfo[1];
                
                // Text arguments take the cell's ToString. A DBNull cell converts to an empty
                // string, so a missing text value is sent as an empty string rather than as null.
                // Number and date arguments further down behave differently.
                parameter[2]                        = new OracleParameter("p_ord_id", OracleDbType.Varchar2);
                parameter[2].Value                  = objDataRow["ord_id"].ToString();
                
                // ordi_id is copied exactly as stored, without trimming or validation. The same
                // holds for ord_id above and the rowid sent in slot 177.
                parameter[3]                        = new OracleParameter("p_ordi_id", OracleDbType.Varchar2);
                parameter[3].Value                  = objDataRow["ordi_id"].ToString();
                
                // Date arguments follow a three-way rule. An empty cell sends null. A non-empty
                // cell is handed, as its string form and together with stringInfo, to
                // ConvertToOracleDate, and whatever that returns becomes the value. A status other
                // than SUCCESS aborts the whole build.
                parameter[4]                        = new OracleParameter("p_request_date", OracleDbType.Date);
                // The empty test runs on the string form, so a DBNull cell and a cell holding an
                // empty string both end up as null. A cell holding a DateTime would reach the
                // converter as text in the current culture's format.
                if (objDataRow["request_date"].ToString() == "")
                    parameter[4].Value  = null;
                else
                {   parameter[4].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["request_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    // The status must be tested right after each conversion, because the next date
                    // conversion overwrites stringStatus. Without this test, a failure on
                    // request_date could be hidden by a later success. On failure, the parameters
                    // built so far are discarded and stringOutputResult keeps what the converter
                    // wrote.
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // schedule_date gets the same empty-to-null rule and conversion as request_date.
                // For example, a row with request_date filled and schedule_date blank sends a
                // converted date in slot 4 and null in slot 5.
                parameter[5]                        = new OracleParameter("p_schedule_date", OracleDbType.Date);
                if (objDataRow["schedule_date"].ToString() == "")
                    parameter[5].Value  = null;
                else
                {   parameter[5].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["schedule_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    // A failure here returns null even though request_date in slot 4 may already
                    // have converted; none of the earlier work reaches the caller.
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // Slots 6 to 12 are plain text copies of the like-named columns. This method
                // applies no length or format check to them.
                parameter[6]                        = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                parameter[6].Value                  = objDataRow["bei_id"].ToString();
                
                parameter[7]                        = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                parameter[7].Value                  = objDataRow["beiqt_id"].ToString();
                
                parameter[8]                        = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                parameter[8].Value                  = objDataRow["berev_id"].ToString();
                
                // lot_no and batch_no go through as text even when they look numeric, so a cell
                // holding the string 007 keeps its leading zeros.
                parameter[9]                        = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                parameter[9].Value                  = objDataRow["lot_no"].ToString();
                
                parameter[10]                       = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                parameter[10].Value                 = objDataRow["batch_no"].ToString();
                
                parameter[11]                       = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                parameter[11].Value                 = objDataRow["base_uom_id"].ToString();
                
                // uom_formula is sent as text like every other Varchar2 slot; this method does not
                // evaluate it.
                parameter[12]                       = new OracleParameter("p_uom_formula", OracleDbType.Varchar2);
                parameter[12].Value                 = objDataRow["uom_formula"].ToString();
                
                parameter[13]                       = new OracleParameter("p_uom_qty", OracleDbType.Double);  
                  if (objDataRow["uom_qty"].ToString() == "")
                    parameter[13].Value = null;
                else
                   parameter[13].Value              = Convert.ToDouble( objDataRow["uom_qty"].ToString()) ;
                
                // The quantities in slots 14 to 18 are each parsed on their own. This method does
                // not check that they agree with one another, so a qty_balance of 3 is sent as 3.0
                // whatever qty_ordered and qty_processed hold.
                parameter[14]                       = new OracleParameter("p_qty_ordered", OracleDbType.Double);  
                  if (objDataRow["qty_ordered"].ToString() == "")
                    parameter[14].Value = null;
                else
                   parameter[14].Value              = Convert.ToDouble( objDataRow["qty_ordered"].ToString()) ;
                
                parameter[15]                       = new OracleParameter("p_qty_processed", OracleDbType.Double);  
                  if (objDataRow["qty_processed"].ToString() == "")
                    parameter[15].Value = null;
                else
                   parameter[15].Value              = Convert.ToDouble( objDataRow["qty_processed"].ToString()) ;
                
                // A cancelled quantity of 0 is a real value and is sent as 0.0. Only an empty cell
                // becomes null, so the routine receives zero and missing as different values.
                parameter[16]                       = new OracleParameter("p_qty_cancelled", OracleDbType.Double);  
                  if (objDataRow["qty_cancelled"].ToString() == "")
                    parameter[16].Value = null;
                else
                   parameter[16].Value              = Convert.ToDouble( objDataRow["qty_cancelled"].ToString()) ;
                
                // Negative values are not rejected: a qty_balance of -2 is parsed and sent as
                // -2.0.
                parameter[17]                       = new OracleParameter("p_qty_balance", OracleDbType.Double);  
                  if (objDataRow["qty_balance"].ToString() == "")
                    parameter[17].Value = null;
                else
                   parameter[17].Value              = Convert.ToDouble( objDataRow["qty_balance"].ToString()) ;
                
                parameter[18]                       = new OracleParameter("p_qty_available", OracleDbType.Double);  
                  if (objDataRow["qty_available"].ToString() == "")
                    parameter[18].Value = null;
                else
                   parameter[18].Value              = Convert.ToDouble( objDataRow["qty_available"].ToString()) ;
                
                // Slots 19 to 28 copy external transaction, status, serial and reference
                // identifier columns as text, with no conversion.
                parameter[19]                       = new OracleParameter("p_ext_trans_be_id", OracleDbType.Varchar2);
                parameter[19].Value                 = objDataRow["ext_trans_be_id"].ToString();
                
                parameter[20]                       = new OracleParameter("p_ext_trans_id_1", OracleDbType.Varchar2);
                parameter[20].Value                 = objDataRow["ext_trans_id_1"].ToString();
                
                parameter[21]                       = new OracleParameter("p_ext_trans_id_2", OracleDbType.Varchar2);
                parameter[21].Value                 = objDataRow["ext_trans_id_2"].ToString();
                
                // trans_status is taken from the row, unlike p_gw_status in slot 52, which this
                // method fixes.
                parameter[22]                       = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                parameter[22].Value                 = objDataRow["trans_status"].ToString();
                
                parameter[23]                       = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                parameter[23].Value                 = objDataRow["serial_no"].ToString();
                
                parameter[24]                       = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                parameter[24].Value                 = objDataRow["beserpo_id"].ToString();
                
                parameter[25]                       = new OracleParameter("p_sr_id", OracleDbType.Varchar2);
                parameter[25].Value                 = objDataRow["sr_id"].ToString();
                
                parameter[26]                       = new OracleParameter("p_sri_id", OracleDbType.Varchar2);
                parameter[26].Value                 = objDataRow["sri_id"].ToString();
                
                parameter[27]                       = new OracleParameter("p_beprim_id", OracleDbType.Varchar2);
                parameter[27].Value                 = objDataRow["beprim_id"].ToString();
                
                parameter[28]                       = new OracleParameter("p_isn_id", OracleDbType.Varchar2);
                parameter[28].Value                 = objDataRow["isn_id"].ToString();
                
                // The measures in slots 29 to 31 use the numeric rule: a gross_weight of 10.25 is
                // sent as 10.25 and a blank one as null. No relation between gross, net and tare
                // weight is enforced here.
                parameter[29]                       = new OracleParameter("p_gross_weight", OracleDbType.Double);  
                  if (objDataRow["gross_weight"].ToString() == "")
                    parameter[29].Value = null;
                else
                   parameter[29].Value              = Convert.ToDouble( objDataRow["gross_weight"].ToString()) ;
                
                parameter[30]                       = new OracleParameter("p_net_weight", OracleDbType.Double);  
                  if (objDataRow["net_weight"].ToString() == "")
                    parameter[30].Value = null;
                else
                   parameter[30].Value              = Convert.ToDouble( objDataRow["net_weight"].ToString()) ;
                
                parameter[31]                       = new OracleParameter("p_volume", OracleDbType.Double);  
                  if (objDataRow["volume"].ToString() == "")
                    parameter[31].Value = null;
                else
                   parameter[31].Value              = Convert.ToDouble( objDataRow["volume"].ToString()) ;
                
                parameter[32]                       = new OracleParameter("p_unit_price", OracleDbType.Double);  
                  if (objDataRow["unit_price"].ToString() == "")
                    parameter[32].Value = null;
                else
                   parameter[32].Value              = Convert.ToDouble( objDataRow["unit_price"].ToString()) ;
                
                // remarks and description are free text taken as stored; a DBNull cell becomes an
                // empty string.
                parameter[33]                       = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                parameter[33].Value                 = objDataRow["remarks"].ToString();
                
                parameter[34]                       = new OracleParameter("p_description", OracleDbType.Varchar2);
                parameter[34].Value                 = objDataRow["description"].ToString();
                
                // qty_pick is the last numeric column before the first helper block and follows
                // the same empty-to-null rule.
                parameter[35]                       = new OracleParameter("p_qty_pick", OracleDbType.Double);  
                  if (objDataRow["qty_pick"].ToString() == "")
                    parameter[35].Value = null;
                else
                   parameter[35].Value              = Convert.ToDouble( objDataRow["qty_pick"].ToString()) ;
                
                // This method assigns nothing between slots 35 and 51. The helper receives
                // starting index 36, the row, stringInfo and the array itself; because an array is
                // a reference, anything it stores there is visible here afterwards. Its status is
                // checked at once, before slot 51 is built, and a failure returns null carrying
                // the helper's output result.
                objCommonFunction.ReferenceFieldInfo(36 ,objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);  
                        if (stringStatus != "SUCCESS")  
                            return null;
                
                // Numbering resumes at 51. Any change in how many slots the call above is meant to
                // cover has to be matched by shifting every index from here on.
                parameter[51]                       = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                parameter[51].Value                 = objDataRow["delmark"].ToString();
                
                // p_gw_status is always UNSEND, whatever the row holds; the row has no way to send
                // a different value here.
                parameter[52]                       = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                parameter[52].Value                 = "UNSEND";
                
                // p_data_source is likewise fixed to APPLICATION on every call.
                parameter[53]                       = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                parameter[53].Value                 = "APPLICATION";
                
                // The second helper receives starting index 54. As with the first, slots 54 to 59
                // are not set by this method itself. A failure status returns null before slot 60
                // is created.
                objCommonFunction.AuditTrialInfoP(54 ,objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);  
                        if (stringStatus != "SUCCESS")  
                            return null;
                
                // trans_uom_id is text, while cv_rate in the next slot is numeric and parsed
                // separately. A blank cv_rate therefore gives null even when trans_uom_id is
                // filled.
                parameter[60]                       = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2);
                parameter[60].Value                 = objDataRow["trans_uom_id"].ToString();
                
                // A cv_rate of 2.5 is bound as 2.5; this method does not apply it to any quantity.
                parameter[61]                       = new OracleParameter("p_cv_rate", OracleDbType.Double);  
                  if (objDataRow["cv_rate"].ToString() == "")
                    parameter[61].Value = null;
                else
                   parameter[61].Value              = Convert.ToDouble( objDataRow["cv_rate"].ToString()) ;
                
                // Slots 62 to 70 copy the bill, invoice, lot, container, vessel, attribute and
                // color columns as text.
                parameter[62]                       = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                parameter[62].Value                 = objDataRow["bl_no"].ToString();
                
                parameter[63]                       = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                parameter[63].Value                 = objDataRow["invoice_no"].ToString();
                
                parameter[64]                       = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                parameter[64].Value                 = objDataRow["bonded_lot_no"].ToString();
                
                parameter[65]                       = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                parameter[65].Value                 = objDataRow["container_no"].ToString();
                
                parameter[66]                       = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                parameter[66].Value                 = objDataRow["vessel_name"].ToString();
                
                // inv_attr_1 to inv_attr_3 are three separate columns. Each must exist in the row
                // even when empty, or the DataRow indexer throws.
                parameter[67]                       = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                parameter[67].Value                 = objDataRow["inv_attr_1"].ToString();
                
                parameter[68]                       = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                parameter[68].Value                 = objDataRow["inv_attr_2"].ToString();
                
                parameter[69]                       = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                parameter[69].Value                 = objDataRow["inv_attr_3"].ToString();
                
                parameter[70]                       = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                parameter[70].Value                 = objDataRow["color_id"].ToString();
                
                // qty_2 follows the numeric rule and is parsed independently of qty in slot 155
                // and the other quantities.
                parameter[71]                       = new OracleParameter("p_qty_2", OracleDbType.Double);  
                  if (objDataRow["qty_2"].ToString() == "")
                    parameter[71].Value = null;
                else
                   parameter[71].Value              = Convert.ToDouble( objDataRow["qty_2"].ToString()) ;
                
                // The volume and weight unit identifiers travel as text, next to the numeric
                // tare_weight in slot 74.
                parameter[72]                       = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2);
                parameter[72].Value                 = objDataRow["volume_uom_id"].ToString();
                
                parameter[73]                       = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2);
                parameter[73].Value                 = objDataRow["weight_uom_id"].ToString();
                
                parameter[74]                       = new OracleParameter("p_tare_weight", OracleDbType.Double);  
                  if (objDataRow["tare_weight"].ToString() == "")
                    parameter[74].Value = null;
                else
                   parameter[74].Value              = Convert.ToDouble( objDataRow["tare_weight"].ToString()) ;
                
                // approval_status is passed through from the row rather than fixed by this method.
                parameter[75]                       = new OracleParameter("p_approval_status", OracleDbType.Varchar2);
                parameter[75].Value                 = objDataRow["approval_status"].ToString();
                
                // archive_date is another checked date conversion and can end the build early, in
                // the same way as request_date.
                parameter[76]                       = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    parameter[76].Value  = null;
                else
                {   parameter[76].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // archive_method, archive_remarks and archive_status are text copies placed after
                // the archive date.
                parameter[77]                       = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                parameter[77].Value                 = objDataRow["archive_method"].ToString();
                
                parameter[78]                       = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                parameter[78].Value                 = objDataRow["archive_remarks"].ToString();
                
                parameter[79]                       = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                parameter[79].Value                 = objDataRow["archive_status"].ToString();
                
                // Slots 80 to 93 are text identifiers copied from like-named columns, listed in
                // alphabetical order of column name. If the call binds by position, the slot
                // numbers, not the names, decide where each value lands.
                parameter[80]                       = new OracleParameter("p_becba_id", OracleDbType.Varchar2);
                parameter[80].Value                 = objDataRow["becba_id"].ToString();
                
                parameter[81]                       = new OracleParameter("p_becda_id", OracleDbType.Varchar2);
                parameter[81].Value                 = objDataRow["becda_id"].ToString();
                
                parameter[82]                       = new OracleParameter("p_becomm_id", OracleDbType.Varchar2);
                parameter[82].Value                 = objDataRow["becomm_id"].ToString();
                
                parameter[83]                       = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                parameter[83].Value                 = objDataRow["becty_id"].ToString();
                
                parameter[84]                       = new OracleParameter("p_becty_id_1", OracleDbType.Varchar2);
                parameter[84].Value                 = objDataRow["becty_id_1"].ToString();
                
                parameter[85]                       = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                parameter[85].Value                 = objDataRow["becur_id"].ToString();
                
                parameter[86]                       = new OracleParameter("p_becus_id", OracleDbType.Varchar2);
                parameter[86].Value                 = objDataRow["becus_id"].ToString();
                
                parameter[87]                       = new OracleParameter("p_bedc_id", OracleDbType.Varchar2);
                parameter[87].Value                 = objDataRow["bedc_id"].ToString();
                
                parameter[88]                       = new OracleParameter("p_bedism_id", OracleDbType.Varchar2);
                parameter[88].Value                 = objDataRow["bedism_id"].ToString();
                
                parameter[89]                       = new OracleParameter("p_beo_id", OracleDbType.Varchar2);
                parameter[89].Value                 = objDataRow["beo_id"].ToString();
                
                parameter[90]                       = new OracleParameter("p_besloc_id", OracleDbType.Varchar2);
                parameter[90].Value                 = objDataRow["besloc_id"].ToString();
                
                parameter[91]                       = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                parameter[91].Value                 = objDataRow["besp_id"].ToString();
                
                parameter[92]                       = new OracleParameter("p_besup_id", OracleDbType.Varchar2);
                parameter[92].Value                 = objDataRow["besup_id"].ToString();
                
                parameter[93]                       = new OracleParameter("p_bezon_id", OracleDbType.Varchar2);
                parameter[93].Value                 = objDataRow["bezon_id"].ToString();
                
                // The value is read under the exact column name check_degit, so the row must carry
                // a column spelled this way.
                parameter[94]                       = new OracleParameter("p_check_degit", OracleDbType.Varchar2);
                parameter[94].Value                 = objDataRow["check_degit"].ToString();
                
                // comm_amt is numeric; a value of 15 becomes 15.0 and a blank one null.
                parameter[95]                       = new OracleParameter("p_comm_amt", OracleDbType.Double);  
                  if (objDataRow["comm_amt"].ToString() == "")
                    parameter[95].Value = null;
                else
                   parameter[95].Value              = Convert.ToDouble( objDataRow["comm_amt"].ToString()) ;
                
                // The delivery address, city, name, telephone and zip code are text, so a cell
                // holding the text 01234 keeps its leading zero.
                parameter[96]                       = new OracleParameter("p_delivery_address", OracleDbType.Varchar2);
                parameter[96].Value                 = objDataRow["delivery_address"].ToString();
                
                parameter[97]                       = new OracleParameter("p_delivery_city", OracleDbType.Varchar2);
                parameter[97].Value                 = objDataRow["delivery_city"].ToString();
                
                // delivery_date is a checked date conversion placed among the delivery text
                // fields; a failure here returns null before the delivery name is read.
                parameter[98]                       = new OracleParameter("p_delivery_date", OracleDbType.Date);
                if (objDataRow["delivery_date"].ToString() == "")
                    parameter[98].Value  = null;
                else
                {   parameter[98].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[99]                       = new OracleParameter("p_delivery_name", OracleDbType.Varchar2);
                parameter[99].Value                 = objDataRow["delivery_name"].ToString();
                
                parameter[100]                      = new OracleParameter("p_delivery_telephone", OracleDbType.Varchar2);
                parameter[100].Value                = objDataRow["delivery_telephone"].ToString();
                
                parameter[101]                      = new OracleParameter("p_delivery_zip_code", OracleDbType.Varchar2);
                parameter[101].Value                = objDataRow["delivery_zip_code"].ToString();
                
                // disc_amt is numeric. disc_pct in slot 166 is a separate argument, and this
                // method derives neither from the other.
                parameter[102]                      = new OracleParameter("p_disc_amt", OracleDbType.Double);  
                  if (objDataRow["disc_amt"].ToString() == "")
                    parameter[102].Value = null;
                else
                   parameter[102].Value             = Convert.ToDouble( objDataRow["disc_amt"].ToString()) ;
                
                // due_date, expected_delivery_date and expiry_date are converted one after
                // another, each followed by its own status check, so the first failing date stops
                // the build.
                parameter[103]                      = new OracleParameter("p_due_date", OracleDbType.Date);
                if (objDataRow["due_date"].ToString() == "")
                    parameter[103].Value  = null;
                else
                {   parameter[103].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["due_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[104]                      = new OracleParameter("p_expected_delivery_date", OracleDbType.Date);
                if (objDataRow["expected_delivery_date"].ToString() == "")
                    parameter[104].Value  = null;
                else
                {   parameter[104].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["expected_delivery_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[105]                      = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() == "")
                    parameter[105].Value  = null;
                else
                {   parameter[105].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // exrate is parsed on its own and nothing is multiplied by it here, so local_amt
                // in slot 114 must already be present in the row.
                parameter[106]                      = new OracleParameter("p_exrate", OracleDbType.Double);  
                  if (objDataRow["exrate"].ToString() == "")
                    parameter[106].Value = null;
                else
                   parameter[106].Value             = Convert.ToDouble( objDataRow["exrate"].ToString()) ;
                
                // The external system reference is spread over three slots: a be_id text in 107, a
                // date in 108 and a number text in 109.
                parameter[107]                      = new OracleParameter("p_ext_sys_ref_be_id", OracleDbType.Varchar2);
                parameter[107].Value                = objDataRow["ext_sys_ref_be_id"].ToString();
                
                parameter[108]                      = new OracleParameter("p_ext_sys_ref_date", OracleDbType.Date);
                if (objDataRow["ext_sys_ref_date"].ToString() == "")
                    parameter[108].Value  = null;
                else
                {   parameter[108].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["ext_sys_ref_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[109]                      = new OracleParameter("p_ext_sys_ref_no", OracleDbType.Varchar2);
                parameter[109].Value                = objDataRow["ext_sys_ref_no"].ToString();
                
                // gross_amt, net_amt, taxable_amt, tax_amt and total_amt are each parsed
                // separately. None is recomputed from the others, so the row's own figures are
                // sent even if they don't add up.
                parameter[110]                      = new OracleParameter("p_gross_amt", OracleDbType.Double);  
                  if (objDataRow["gross_amt"].ToString() == "")
                    parameter[110].Value = null;
                else
                   parameter[110].Value             = Convert.ToDouble( objDataRow["gross_amt"].ToString()) ;
                
                // The dimensions height, length and width sit in slots 111, 113 and 137. Each uses
                // the numeric rule; for example, a length of 120 becomes 120.0.
                parameter[111]                      = new OracleParameter("p_height", OracleDbType.Double);  
                  if (objDataRow["height"].ToString() == "")
                    parameter[111].Value = null;
                else
                   parameter[111].Value             = Convert.ToDouble( objDataRow["height"].ToString()) ;
                
                // internal_ref_no is text and is copied even when blank, as an empty string.
                parameter[112]                      = new OracleParameter("p_internal_ref_no", OracleDbType.Varchar2);
                parameter[112].Value                = objDataRow["internal_ref_no"].ToString();
                
                parameter[113]                      = new OracleParameter("p_length", OracleDbType.Double);  
                  if (objDataRow["length"].ToString() == "")
                    parameter[113].Value = null;
                else
                   parameter[113].Value             = Convert.ToDouble( objDataRow["length"].ToString()) ;
                
                parameter[114]                      = new OracleParameter("p_local_amt", OracleDbType.Double);  
                  if (objDataRow["local_amt"].ToString() == "")
                    parameter[114].Value = null;
                else
                   parameter[114].Value             = Convert.ToDouble( objDataRow["local_amt"].ToString()) ;
                
                // maintenance_date and mfg_date are two more checked date conversions, each able
                // to end the build on its own.
                parameter[115]                      = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() == "")
                    parameter[115].Value  = null;
                else
                {   parameter[115].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[116]                      = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() == "")
                    parameter[116].Value  = null;
                else
                {   parameter[116].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // net_amt follows the numeric rule and is not checked against gross_amt or the
                // discount.
                parameter[117]                      = new OracleParameter("p_net_amt", OracleDbType.Double);  
                  if (objDataRow["net_amt"].ToString() == "")
                    parameter[117].Value = null;
                else
                   parameter[117].Value             = Convert.ToDouble( objDataRow["net_amt"].ToString()) ;
                
                // order_selection is copied as text.
                parameter[118]                      = new OracleParameter("p_order_selection", OracleDbType.Varchar2);
                parameter[118].Value                = objDataRow["order_selection"].ToString();
                
                // process_date is converted and checked like the other dates.
                parameter[119]                      = new OracleParameter("p_process_date", OracleDbType.Date);
                if (objDataRow["process_date"].ToString() == "")
                    parameter[119].Value  = null;
                else
                {   parameter[119].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["process_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // qty_delivered, qty_invoiced, qty_mfg and qty_returned in slots 120 to 123 are
                // parsed separately; for example, a blank qty_returned is sent as null, not 0.
                parameter[120]                      = new OracleParameter("p_qty_delivered", OracleDbType.Double);  
                  if (objDataRow["qty_delivered"].ToString() == "")
                    parameter[120].Value = null;
                else
                   parameter[120].Value             = Convert.ToDouble( objDataRow["qty_delivered"].ToString()) ;
                
                parameter[121]                      = new OracleParameter("p_qty_invoiced", OracleDbType.Double);  
                  if (objDataRow["qty_invoiced"].ToString() == "")
                    parameter[121].Value = null;
                else
                   parameter[121].Value             = Convert.ToDouble( objDataRow["qty_invoiced"].ToString()) ;
                
                parameter[122]                      = new OracleParameter("p_qty_mfg", OracleDbType.Double);  
                  if (objDataRow["qty_mfg"].ToString() == "")
                    parameter[122].Value = null;
                else
                   parameter[122].Value             = Convert.ToDouble( objDataRow["qty_mfg"].ToString()) ;
                
                parameter[123]                      = new OracleParameter("p_qty_returned", OracleDbType.Double);  
                  if (objDataRow["qty_returned"].ToString() == "")
                    parameter[123].Value = null;
                else
                   parameter[123].Value             = Convert.ToDouble( objDataRow["qty_returned"].ToString()) ;
                
                // schedule_flag is a text column distinct from schedule_date in slot 5; the two
                // are not tied together here.
                parameter[124]                      = new OracleParameter("p_schedule_flag", OracleDbType.Varchar2);
                parameter[124].Value                = objDataRow["schedule_flag"].ToString();
                
                // stock_in_date is converted and checked like the other dates.
                parameter[125]                      = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                if (objDataRow["stock_in_date"].ToString() == "")
                    parameter[125].Value  = null;
                else
                {   parameter[125].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                parameter[126]                      = new OracleParameter("p_taxable_amt", OracleDbType.Double);  
                  if (objDataRow["taxable_amt"].ToString() == "")
                    parameter[126].Value = null;
                else
                   parameter[126].Value             = Convert.ToDouble( objDataRow["taxable_amt"].ToString()) ;
                
                // tax_allowed and tax_inclusive are text copied as stored; this method does not
                // use them to compute tax_amt.
                parameter[127]                      = new OracleParameter("p_tax_allowed", OracleDbType.Varchar2);
                parameter[127].Value                = objDataRow["tax_allowed"].ToString();
                
                parameter[128]                      = new OracleParameter("p_tax_amt", OracleDbType.Double);  
                  if (objDataRow["tax_amt"].ToString() == "")
                    parameter[128].Value = null;
                else
                   parameter[128].Value             = Convert.ToDouble( objDataRow["tax_amt"].ToString()) ;
                
                parameter[129]                      = new OracleParameter("p_tax_inclusive", OracleDbType.Varchar2);
                parameter[129].Value                = objDataRow["tax_inclusive"].ToString();
                
                // total_amt is numeric and sent as the row holds it, for example 107.5 as 107.5.
                parameter[130]                      = new OracleParameter("p_total_amt", OracleDbType.Double);  
                  if (objDataRow["total_amt"].ToString() == "")
                    parameter[130].Value = null;
                else
                   parameter[130].Value             = Convert.ToDouble( objDataRow["total_amt"].ToString()) ;
                
                // trans_be_id is text; the matching trans_date in the next slot is a checked date.
                parameter[131]                      = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                parameter[131].Value                = objDataRow["trans_be_id"].ToString();
                
                parameter[132]                      = new OracleParameter("p_trans_date", OracleDbType.Date);
                if (objDataRow["trans_date"].ToString() == "")
                    parameter[132].Value  = null;
                else
                {   parameter[132].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // trans_id_1 and trans_id_2 sit here, while trans_id_3 to trans_id_6 come much
                // later, in slots 157 to 160.
                parameter[133]                      = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                parameter[133].Value                = objDataRow["trans_id_1"].ToString();
                
                parameter[134]                      = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                parameter[134].Value                = objDataRow["trans_id_2"].ToString();
                
                parameter[135]                      = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                parameter[135].Value                = objDataRow["trans_msg"].ToString();
                
                parameter[136]                      = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                parameter[136].Value                = objDataRow["trans_type"].ToString();
                
                // width follows the numeric rule, like height and length.
                parameter[137]                      = new OracleParameter("p_width", OracleDbType.Double);  
                  if (objDataRow["width"].ToString() == "")
                    parameter[137].Value = null;
                else
                   parameter[137].Value             = Convert.ToDouble( objDataRow["width"].ToString()) ;
                
                // wo_be_id and wo_id are text copies.
                parameter[138]                      = new OracleParameter("p_wo_be_id", OracleDbType.Varchar2);
                parameter[138].Value                = objDataRow["wo_be_id"].ToString();
                
                parameter[139]                      = new OracleParameter("p_wo_id", OracleDbType.Varchar2);
                parameter[139].Value                = objDataRow["wo_id"].ToString();
                
                // The billing city, name, telephone and zip code are text, like their delivery
                // counterparts.
                parameter[140]                      = new OracleParameter("p_billing_city", OracleDbType.Varchar2);
                parameter[140].Value                = objDataRow["billing_city"].ToString();
                
                parameter[141]                      = new OracleParameter("p_billing_name", OracleDbType.Varchar2);
                parameter[141].Value                = objDataRow["billing_name"].ToString();
                
                parameter[142]                      = new OracleParameter("p_billing_telephone", OracleDbType.Varchar2);
                parameter[142].Value                = objDataRow["billing_telephone"].ToString();
                
                parameter[143]                      = new OracleParameter("p_billing_zip_code", OracleDbType.Varchar2);
                parameter[143].Value                = objDataRow["billing_zip_code"].ToString();
                
                parameter[144]                      = new OracleParameter("p_receipt_no", OracleDbType.Varchar2);
                parameter[144].Value                = objDataRow["receipt_no"].ToString();
                
                // receipt_date gets the checked conversion, but receipt_time in the next slot is
                // text, so no time part is merged into the date argument here.
                parameter[145]                      = new OracleParameter("p_receipt_date", OracleDbType.Date);
                if (objDataRow["receipt_date"].ToString() == "")
                    parameter[145].Value  = null;
                else
                {   parameter[145].Value  = objCommonFunction.ConvertToOracleDate(objDataRow["receipt_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult); 
                    if (stringStatus != "SUCCESS")  
                            return null;
                }
                
                // receipt_time and receipt_user_id travel as plain strings.
                parameter[146]                      = new OracleParameter("p_receipt_time", OracleDbType.Varchar2);
                parameter[146].Value                = objDataRow["receipt_time"].ToString();
                
                parameter[147]                      = new OracleParameter("p_receipt_user_id", OracleDbType.Varchar2);
                parameter[147].Value                = objDataRow["receipt_user_id"].ToString();
                
                // passport, flight_no and nationality are copied as text with no check.
                parameter[148]                      = new OracleParameter("p_passport", OracleDbType.Varchar2);
                parameter[148].Value                = objDataRow["passport"].ToString();
                
                parameter[149]                      = new OracleParameter("p_flight_no", OracleDbType.Varchar2);
                parameter[149].Value                = objDataRow["flight_no"].ToString();
                
                parameter[150]                      = new OracleParameter("p_nationality", OracleDbType.Varchar2);
                parameter[150].Value                = objDataRow["nationality"].ToString();
                
                // The quantities in slots 151 to 156 each use the numeric rule; a qty_reserved of
                // 5 is sent as 5.0.
                parameter[151]                      = new OracleParameter("p_qty_reserved", OracleDbType.Double);  
                  if (objDataRow["qty_reserved"].ToString() == "")
                    parameter[151].Value = null;
                else
                   parameter[151].Value             = Convert.ToDouble( objDataRow["qty_reserved"].ToString()) ;
                
                parameter[152]                      = new OracleParameter("p_qty_machine_received", OracleDbType.Double);  
                  if (objDataRow["qty_machine_received"].ToString() == "")
                    parameter[152].Value = null;
                else
                   parameter[152].Value             = Convert.ToDouble( objDataRow["qty_machine_received"].ToString()) ;
                
                parameter[153]                      = new OracleParameter("p_qty_inv_allocated", OracleDbType.Double);  
                  if (objDataRow["qty_inv_allocated"].ToString() == "")
                    parameter[153].Value = null;
                else
                   parameter[153].Value             = Convert.ToDouble( objDataRow["qty_inv_allocated"].ToString()) ;
                
                // qty_to and qty are separate arguments and each is parsed independently.
                parameter[154]                      = new OracleParameter("p_qty_to", OracleDbType.Double);  
                  if (objDataRow["qty_to"].ToString() == "")
                    parameter[154].Value = null;
                else
                   parameter[154].Value             = Convert.ToDouble( objDataRow["qty_to"].ToString()) ;
                
                parameter[155]                      = new OracleParameter("p_qty", OracleDbType.Double);  
                  if (objDataRow["qty"].ToString() == "")
                    parameter[155].Value = null;
                else
                   parameter[155].Value             = Convert.ToDouble( objDataRow["qty"].ToString()) ;
                
                parameter[156]                      = new OracleParameter("p_qty_allocated", OracleDbType.Double);  
                  if (objDataRow["qty_allocated"].ToString() == "")
                    parameter[156].Value = null;
                else
                   parameter[156].Value             = Convert.ToDouble( objDataRow["qty_allocated"].ToString()) ;
                
                // trans_id_3 to trans_id_6 continue the series that started with trans_id_1 in
                // slot 133.
                parameter[157]                      = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                parameter[157].Value                = objDataRow["trans_id_3"].ToString();
                
                parameter[158]                      = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                parameter[158].Value                = objDataRow["trans_id_4"].ToString();
                
                parameter[159]                      = new OracleParameter("p_trans_id_5", OracleDbType.Varchar2);
                parameter[159].Value                = objDataRow["trans_id_5"].ToString();
                
                parameter[160]                      = new OracleParameter("p_trans_id_6", OracleDbType.Varchar2);
                parameter[160].Value                = objDataRow["trans_id_6"].ToString();
                
                // tax_pct is parsed with no scaling, so a cell of 7 is sent as 7.0, not 0.07.
                parameter[161]                      = new OracleParameter("p_tax_pct", OracleDbType.Double);  
                  if (objDataRow["tax_pct"].ToString() == "")
                    parameter[161].Value = null;
                else
                   parameter[161].Value             = Convert.ToDouble( objDataRow["tax_pct"].ToString()) ;
                
                // selling_price, transfer_cost, po_cost and freight_cost in slots 162 to 165 are
                // independent numeric arguments.
                parameter[162]                      = new OracleParameter("p_selling_price", OracleDbType.Double);  
                  if (objDataRow["selling_price"].ToString() == "")
                    parameter[162].Value = null;
                else
                   parameter[162].Value             = Convert.ToDouble( objDataRow["selling_price"].ToString()) ;
                
                parameter[163]                      = new OracleParameter("p_transfer_cost", OracleDbType.Double);  
                  if (objDataRow["transfer_cost"].ToString() == "")
                    parameter[163].Value = null;
                else
                   parameter[163].Value             = Convert.ToDouble( objDataRow["transfer_cost"].ToString()) ;
                
                parameter[164]                      = new OracleParameter("p_po_cost", OracleDbType.Double);  
                  if (objDataRow["po_cost"].ToString() == "")
                    parameter[164].Value = null;
                else
                   parameter[164].Value             = Convert.ToDouble( objDataRow["po_cost"].ToString()) ;
                
                parameter[165]                      = new OracleParameter("p_freight_cost", OracleDbType.Double);  
                  if (objDataRow["freight_cost"].ToString() == "")
                    parameter[165].Value = null;
                else
                   parameter[165].Value             = Convert.ToDouble( objDataRow["freight_cost"].ToString()) ;
                
                // disc_pct, like tax_pct, is sent as the number written in the row.
                parameter[166]                      = new OracleParameter("p_disc_pct", OracleDbType.Double);  
                  if (objDataRow["disc_pct"].ToString() == "")
                    parameter[166].Value = null;
                else
                   parameter[166].Value             = Convert.ToDouble( objDataRow["disc_pct"].ToString()) ;
                
                // disc_methods, barcode, dpa_no and the text columns through slot 174 are copied
                // as strings, with DBNull becoming an empty string.
                parameter[167]                      = new OracleParameter("p_disc_methods", OracleDbType.Varchar2);
                parameter[167].Value                = objDataRow["disc_methods"].ToString();
                
                parameter[168]                      = new OracleParameter("p_barcode", OracleDbType.Varchar2);
                parameter[168].Value                = objDataRow["barcode"].ToString();
                
                parameter[169]                      = new OracleParameter("p_dpa_no", OracleDbType.Varchar2);
                parameter[169].Value                = objDataRow["dpa_no"].ToString();
                
                parameter[170]                      = new OracleParameter("p_dpa_price", OracleDbType.Double);  
                  if (objDataRow["dpa_price"].ToString() == "")
                    parameter[170].Value = null;
                else
                   parameter[170].Value             = Convert.ToDouble( objDataRow["dpa_price"].ToString()) ;
                
                // dpa_price in the previous slot is the last row-derived number; s_no and
                // cost_center are text.
                parameter[171]                      = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                parameter[171].Value                = objDataRow["s_no"].ToString();
                
                parameter[172]                      = new OracleParameter("p_cost_center", OracleDbType.Varchar2);
                parameter[172].Value                = objDataRow["cost_center"].ToString();
                
                parameter[173]                      = new OracleParameter("p_shared_pricing_flag", OracleDbType.Varchar2);
                parameter[173].Value                = objDataRow["shared_pricing_flag"].ToString();
                
                // The value is read under the exact column name tranfer_flag, which the row must
                // provide.
                parameter[174]                      = new OracleParameter("p_tranfer_flag", OracleDbType.Varchar2);
                parameter[174].Value                = objDataRow["tranfer_flag"].ToString();
                
                // g_module_name is the only argument whose name does not begin with p_. It is
                // fixed to SALES on every call.
                parameter[175]                      = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                parameter[175].Value                = "SALES";
                
                // p_update_id is always Y, whatever the row holds.
                parameter[176]                      = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                parameter[176].Value                = "Y";
                
                // The rowid column is read from the DataRow like any other, so a blank value is
                // sent as an empty string.
                parameter[177]                      = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                parameter[177].Value                = objDataRow["rowid"].ToString();
                
                // p_commit is always N; the row cannot change it.
                parameter[178]                      = new OracleParameter("p_commit", OracleDbType.Varchar2);
                parameter[178].Value                = "N";
                
                // The three error arguments are Output parameters with sizes of 100, 4000 and
                // 4000. For Varchar2 outputs, the size sets the buffer for the returned text. Each
                // Value is preset from a class field.
                parameter[179]                      = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                parameter[179].Direction            = ParameterDirection.Output;
                parameter[179].Value                = stringErrorCode;
                
                // p_error_msg allows up to 4000 characters of returned text.
                parameter[180]                      = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                parameter[180].Direction            = ParameterDirection.Output;
                parameter[180].Value                = stringErrorMsg;
                
                // p_error_details has the same 4000-character size as p_error_msg.
                parameter[181]                      = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                parameter[181].Direction            = ParameterDirection.Output;
                parameter[181].Value                = stringErrorDetails;
                
                // p_dml_indicator keeps the default input direction even though it sits among the
                // outputs. It is declared with size 1 and filled from the row's dml_indicator
                // column.
                parameter[182]                      = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                parameter[182].Value                = objDataRow["dml_indicator"].ToString();
                
                // p_id is the last slot, an Output of size 50, preset from stringPrimaryID.
                parameter[183]                      = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                parameter[183].Direction            = ParameterDirection.Output;
                parameter[183].Value                = stringPrimaryID;
                
                // Slot 0 is filled last but sits first in the array. Its ReturnValue direction
                // means it receives the result of the routine named in stringCommandText. Under
                // ODP.NET's default positional binding, a return value must be the first
                // parameter, which is why index 0 was kept free. Its size of 255 bounds the
                // returned string.
                parameter[0]                        = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);                
                parameter[0].Direction              = ParameterDirection.ReturnValue;
                
                // This is reached only when every conversion and both helpers succeeded. It
                // overwrites whatever the last helper left, so a successful build always reports
                // SUCCESS with a null output result.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                // This method never executes the command. Slots 0, 179 to 181 and 183 only receive
                // values once the array is bound and run elsewhere.
                return parameter;  
            } 
            catch (Exception objException)
            {   objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);  objException = null;  return null;  
            }
            finally
            {

            }
        }

    }
}
