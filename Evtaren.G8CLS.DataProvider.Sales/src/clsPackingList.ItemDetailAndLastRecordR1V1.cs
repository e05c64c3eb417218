/*
 * Builds Oracle stored-procedure parameters for one packing-list item detail row, and loads a
 * packing list through three ref cursors, as part of the partial clsPackingList class. The
 * item-detail method maps DataRow columns into a fixed 106-slot OracleParameter array and passes
 * the slots from 59 and from 77 to objCommonFunction helpers. It returns the array and passes the
 * procedure name out through stringCommandText, without running anything. The last-record method
 * sets the command name and type on the shared objODBManager, then runs it through GetDataAdapter
 * and returns the DataSet. Both methods report through stringStatus and stringOutputResult, and
 * return null when a step's status is not SUCCESS or an exception is caught.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsPackingList
    {
        #region PLO0901A8_PackingListItemDetailR1V1
        /// <summary>
        /// Turns one packing-list item detail row into the parameter array for
        /// PLO0901A8.pack_list_item_detail. stringInfo[1] supplies p_pal_be_id, and the whole
        /// stringInfo array is passed on to each helper. On success stringStatus is "SUCCESS" and
        /// stringOutputResult is null. On failure the method returns null, and both out values come
        /// from the helper that failed or from objCommonFunction.Exception. The caller runs the
        /// command itself, using stringCommandText and the returned array.
        /// </summary>
        public OracleParameter[] PLO0901A8_PackingListItemDetailR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            // Assigned before the try, so the out value is set even on paths that return null.
            stringCommandText = "PLO0901A8.pack_list_item_detail";
            // Starts as a three-element array. The date and helper calls overwrite it with their
            // own output, and a successful build replaces it with null.
            stringOutputResult = new string[3];
            try
            {
                // Size 106 covers slot 0 for the return value plus explicit slots up to 105. The
                // gaps 59 to 73 and 77 to 82 are the ranges handed to the two objCommonFunction
                // helpers, so any new parameter must fit around those fixed indices and the array
                // size.
                OracleParameter[] objParameter = new OracleParameter[106];

                objParameter[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2);
                // Each column is read through ToString, so a DBNull column becomes an empty string
                // rather than null. A column name the row lacks makes the indexer throw, which
                // ends in the catch.
                objParameter[2].Value = objDataRow["pal_id"].ToString();
                objParameter[3] = new OracleParameter("p_pali_id", OracleDbType.Varchar2);
                objParameter[3].Value = objDataRow["pali_id"].ToString();
                objParameter[4] = new OracleParameter("p_palid_id", OracleDbType.Varchar2);
                objParameter[4].Value = objDataRow["palid_id"].ToString();
                objParameter[5] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                objParameter[5].Value = objDataRow["bei_id"].ToString();
                objParameter[6] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objParameter[6].Value = objDataRow["base_uom_id"].ToString();
                objParameter[7] = new OracleParameter("p_berev_id", OracleDbType.Varchar2);
                objParameter[7].Value = objDataRow["berev_id"].ToString();
                objParameter[8] = new OracleParameter("p_carton_label", OracleDbType.Double);
                objParameter[8].Value = Convert.ToDouble(objDataRow["carton_label"].ToString());
                objParameter[9] = new OracleParameter("p_qty", OracleDbType.Double);
                objParameter[9].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                objParameter[10] = new OracleParameter("p_height", OracleDbType.Double);
                objParameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString());
                objParameter[11] = new OracleParameter("p_width", OracleDbType.Double);
                objParameter[11].Value = Convert.ToDouble(objDataRow["width"].ToString());
                objParameter[12] = new OracleParameter("p_length", OracleDbType.Double);
                objParameter[12].Value = Convert.ToDouble(objDataRow["length"].ToString());
                objParameter[13] = new OracleParameter("p_volume", OracleDbType.Double);
                objParameter[13].Value = Convert.ToDouble(objDataRow["volume"].ToString());
                objParameter[14] = new OracleParameter("p_serial_no", OracleDbType.Varchar2);
                objParameter[14].Value = objDataRow["serial_no"].ToString();
                objParameter[15] = new OracleParameter("p_stock_in_date", OracleDbType.Date);
                // Empty date text, which includes DBNull, binds a null value. Otherwise the text
                // goes to ConvertToOracleDate. If that call's status is not SUCCESS, the whole
                // build stops and that helper's status and output stay in the out parameters. The
                // same pattern repeats for the mfg, expiry, maintenance, archive and confirm
                // dates.
                if (objDataRow["stock_in_date"].ToString() == "")
                    objParameter[15].Value = null;
                else
                {
                    objParameter[15].Value = objCommonFunction.ConvertToOracleDate(objDataRow["stock_in_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    // Returning here leaves the later slots unbuilt, and the caller only receives
                    // null, so it must check for null before using the array.
                    if (stringStatus != "SUCCESS")                                                                         
                        return null;                    
                }
                
                objParameter[16] = new OracleParameter("p_unit_price", OracleDbType.Double);
                objParameter[16].Value = Convert.ToDouble(objDataRow["unit_price"].ToString());
                objParameter[17] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objParameter[17].Value = objDataRow["trans_status"].ToString();
                objParameter[18] = new OracleParameter("p_beloc_id", OracleDbType.Varchar2);
                objParameter[18].Value = objDataRow["beloc_id"].ToString();
                objParameter[19] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2);
                objParameter[19].Value = objDataRow["bezont_id"].ToString();
                objParameter[20] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2);
                objParameter[20].Value = objDataRow["beiqt_id"].ToString();
                objParameter[21] = new OracleParameter("p_trans_id_1", OracleDbType.Varchar2);
                objParameter[21].Value = objDataRow["trans_id_1"].ToString();
                objParameter[22] = new OracleParameter("p_trans_id_2", OracleDbType.Varchar2);
                objParameter[22].Value = objDataRow["trans_id_2"].ToString();
                objParameter[23] = new OracleParameter("p_trans_id_3", OracleDbType.Varchar2);
                objParameter[23].Value = objDataRow["trans_id_3"].ToString();
                objParameter[24] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objParameter[24].Value = objDataRow["description"].ToString();
                objParameter[25] = new OracleParameter("p_marks", OracleDbType.Varchar2);
                objParameter[25].Value = objDataRow["marks"].ToString();
                objParameter[26] = new OracleParameter("p_lot_no", OracleDbType.Varchar2);
                objParameter[26].Value = objDataRow["lot_no"].ToString();

                objParameter[27] = new OracleParameter("p_mfg_date", OracleDbType.Date);
                if (objDataRow["mfg_date"].ToString() == "")
                    objParameter[27].Value = null;
                else
                {
                    objParameter[27].Value = objCommonFunction.ConvertToOracleDate(objDataRow["mfg_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")                                                                         
                        return null;                    
                }
                
                objParameter[28] = new OracleParameter("p_expiry_date", OracleDbType.Date);
                if (objDataRow["expiry_date"].ToString() == "")
                    objParameter[28].Value = null;
                else
                {
                    objParameter[28].Value = objCommonFunction.ConvertToOracleDate(objDataRow["expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")                                                                         
                        return null;                                        
                }
                objParameter[29] = new OracleParameter("p_maintenance_date", OracleDbType.Date);
                if (objDataRow["maintenance_date"].ToString() == "")
                    objParameter[29].Value = null;
                else
                {
                    objParameter[29].Value = objCommonFunction.ConvertToOracleDate(objDataRow["maintenance_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")                                                                        
                        return null;                    
                }
                objParameter[30] = new OracleParameter("p_becon_id", OracleDbType.Varchar2);
                objParameter[30].Value = objDataRow["becon_id"].ToString();
                objParameter[31] = new OracleParameter("p_in_wo_id", OracleDbType.Varchar2);
                objParameter[31].Value = objDataRow["in_wo_id"].ToString();
                objParameter[32] = new OracleParameter("p_cv_rate", OracleDbType.Double);
                objParameter[32].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString());
                objParameter[33] = new OracleParameter("p_trans_msg", OracleDbType.Varchar2);
                objParameter[33].Value = objDataRow["trans_msg"].ToString();
                
                objParameter[34] = new OracleParameter("p_archive_date", OracleDbType.Date);
                if (objDataRow["archive_date"].ToString() == "")
                    objParameter[34].Value = null;
                else
                {
                    objParameter[34].Value = objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")                                                                        
                        return null;                    
                }
                objParameter[35] = new OracleParameter("p_archive_status", OracleDbType.Varchar2);
                objParameter[35].Value = objDataRow["archive_status"].ToString();
                objParameter[36] = new OracleParameter("p_archive_remarks", OracleDbType.Varchar2);
                objParameter[36].Value = objDataRow["archive_remarks"].ToString();
                objParameter[37] = new OracleParameter("p_archive_method", OracleDbType.Varchar2);
                objParameter[37].Value = objDataRow["archive_method"].ToString();
                objParameter[38] = new OracleParameter("p_qty_required", OracleDbType.Double);
                objParameter[38].Value = Convert.ToDouble(objDataRow["qty_required"].ToString());
                objParameter[39] = new OracleParameter("p_qty_picked", OracleDbType.Double);
                objParameter[39].Value = Convert.ToDouble(objDataRow["qty_picked"].ToString());
                objParameter[40] = new OracleParameter("p_qty_balance", OracleDbType.Double);
                objParameter[40].Value = Convert.ToDouble(objDataRow["qty_balance"].ToString());
                objParameter[41] = new OracleParameter("p_gross_weight", OracleDbType.Double);
                objParameter[41].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString());
                objParameter[42] = new OracleParameter("p_net_weight", OracleDbType.Double);
                objParameter[42].Value = Convert.ToDouble(objDataRow["net_weight"].ToString());
                objParameter[43] = new OracleParameter("p_trans_be_id", OracleDbType.Varchar2);
                objParameter[43].Value = objDataRow["trans_be_id"].ToString();
                objParameter[44] = new OracleParameter("p_ext_trans_type", OracleDbType.Varchar2);
                objParameter[44].Value = objDataRow["ext_trans_type"].ToString();
                objParameter[45] = new OracleParameter("p_trans_id_4", OracleDbType.Varchar2);
                objParameter[45].Value = objDataRow["trans_id_4"].ToString();
                objParameter[46] = new OracleParameter("p_viconnect_status", OracleDbType.Varchar2);
                objParameter[46].Value = objDataRow["viconnect_status"].ToString();
                objParameter[47] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objParameter[47].Value = objDataRow["document_attached"].ToString();
                objParameter[48] = new OracleParameter("p_email_ack_status", OracleDbType.Varchar2);
                objParameter[48].Value = objDataRow["email_ack_status"].ToString();

                objParameter[49] = new OracleParameter("p_confirm_date", OracleDbType.Date);
                if (objDataRow["confirm_date"].ToString() == "")
                    objParameter[49].Value = null;
                else
                {
                    objParameter[49].Value = objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")                                                                        
                        return null;                    
                }
                objParameter[50] = new OracleParameter("p_dep_id", OracleDbType.Varchar2);
                objParameter[50].Value = objDataRow["dep_id"].ToString();
                objParameter[51] = new OracleParameter("p_bl_no", OracleDbType.Varchar2);
                objParameter[51].Value = objDataRow["bl_no"].ToString();
                objParameter[52] = new OracleParameter("p_invoice_no", OracleDbType.Varchar2);
                objParameter[52].Value = objDataRow["invoice_no"].ToString();
                objParameter[53] = new OracleParameter("p_bonded_lot_no", OracleDbType.Varchar2);
                objParameter[53].Value = objDataRow["bonded_lot_no"].ToString();
                objParameter[54] = new OracleParameter("p_container_no", OracleDbType.Varchar2);
                objParameter[54].Value = objDataRow["container_no"].ToString();
                objParameter[55] = new OracleParameter("p_vessel_name", OracleDbType.Varchar2);
                objParameter[55].Value = objDataRow["vessel_name"].ToString();
                objParameter[56] = new OracleParameter("p_inv_attr_1", OracleDbType.Varchar2);
                objParameter[56].Value = objDataRow["inv_attr_1"].ToString();
                objParameter[57] = new OracleParameter("p_inv_attr_2", OracleDbType.Varchar2);
                objParameter[57].Value = objDataRow["inv_attr_2"].ToString();
                objParameter[58] = new OracleParameter("p_inv_attr_3", OracleDbType.Varchar2);
                objParameter[58].Value = objDataRow["inv_attr_3"].ToString();

                #region Reference Fields
                // Reference fields start at slot 59, right after p_inv_attr_3 at 58. This method
                // assigns nothing from 59 to 73 and resumes at 74, so this start index and the
                // explicit slots on either side must stay in step.
                int intNoParameters = 59, intIndex;
                intIndex = intNoParameters;
                // The same array is passed in, so anything the helper assigns lands directly in
                // objParameter. A non-SUCCESS status stops the build before the common slots are
                // written.
                objCommonFunction.ReferenceFieldInfo(intIndex, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")                                                       
                    return null;

                #endregion

                #region Common and DO NOT CHANGE
                // These three slots never read the row, so every call sends the same values
                // whatever the DataRow holds.
                objParameter[74] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objParameter[74].Value = "Y";
                objParameter[75] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objParameter[75].Value = "UNSEND";
                objParameter[76] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objParameter[76].Value = "APPLICATION";

                // Audit trail fields take slots 77 to 82, the gap between g_data_source at 76 and
                // p_batch_no at 83. Moving either neighbour means changing this start index.
                intIndex = 77;
                objCommonFunction.AuditTrialInfo(intIndex, objDataRow, stringInfo, objParameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")                                                      
                    return null;                

                #endregion

                objParameter[83] = new OracleParameter("p_batch_no", OracleDbType.Varchar2);
                objParameter[83].Value = objDataRow["batch_no"].ToString();
                objParameter[84] = new OracleParameter("p_tare_weight", OracleDbType.Double);
                objParameter[84].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString());
                objParameter[85] = new OracleParameter("p_wh_ref_no", OracleDbType.Varchar2);
                objParameter[85].Value = objDataRow["wh_ref_no"].ToString();
                objParameter[86] = new OracleParameter("p_coo", OracleDbType.Varchar2);
                objParameter[86].Value = objDataRow["coo"].ToString();
                objParameter[87] = new OracleParameter("p_coa", OracleDbType.Varchar2);
                objParameter[87].Value = objDataRow["coa"].ToString();
                objParameter[88] = new OracleParameter("p_warrant_no", OracleDbType.Varchar2);
                objParameter[88].Value = objDataRow["warrant_no"].ToString();
                objParameter[89] = new OracleParameter("p_prev_warrant_no", OracleDbType.Varchar2);
                objParameter[89].Value = objDataRow["prev_warrant_no"].ToString();
                objParameter[90] = new OracleParameter("p_inv_attr_4", OracleDbType.Varchar2);
                objParameter[90].Value = objDataRow["inv_attr_4"].ToString();
                objParameter[91] = new OracleParameter("p_inv_attr_5", OracleDbType.Varchar2);
                objParameter[91].Value = objDataRow["inv_attr_5"].ToString();
                objParameter[92] = new OracleParameter("p_inv_attr_6", OracleDbType.Varchar2);
                objParameter[92].Value = objDataRow["inv_attr_6"].ToString();
                objParameter[93] = new OracleParameter("p_lot_no_seq", OracleDbType.Double);
                // Unlike the other numeric columns, an empty sequence value sends 0 instead of
                // throwing. Non-empty text must still parse as a double.
                if (objDataRow["lot_no_seq"].ToString().Length > 0)
                    objParameter[93].Value = Convert.ToDouble(objDataRow["lot_no_seq"].ToString());
                else
                    objParameter[93].Value = 0;
                objParameter[94] = new OracleParameter("p_warrant_no_seq", OracleDbType.Double);
                if (objDataRow["warrant_no_seq"].ToString().Length > 0)
                    objParameter[94].Value = Convert.ToDouble(objDataRow["warrant_no_seq"].ToString());
                else
                    objParameter[94].Value = 0;
                objParameter[95] = new OracleParameter("p_s_no", OracleDbType.Varchar2);
                objParameter[95].Value = objDataRow["s_no"].ToString();
                objParameter[96] = new OracleParameter("p_cpn", OracleDbType.Varchar2);
                objParameter[96].Value = objDataRow["cpn"].ToString();

                #region Common and DO NOT CHANGE
                // "OPERATION" is also the value the last-record loader below sends in its own
                // g_module_name slot.
                objParameter[97] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objParameter[97].Value = "OPERATION";
                objParameter[98] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objParameter[98].Value = "Y";
                // The row's rowid text is passed straight through with no checking here, as is
                // dml_indicator further down.
                objParameter[99] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objParameter[99].Value = objDataRow["rowid"].ToString();
                // A constant, so the commit flag is the same for every row built here and is never
                // taken from the DataRow.
                objParameter[100] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objParameter[100].Value = "N";
                // The three error parameters are InputOutput with sizes 100, 4000 and 4000. Those
                // sizes set the buffers for text the procedure hands back. Their starting values
                // come from the class fields stringErrorCode, stringErrorMsg and
                // stringErrorDetails.
                objParameter[101] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[101].Direction = ParameterDirection.InputOutput;
                objParameter[101].Value = stringErrorCode;
                objParameter[102] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[102].Direction = ParameterDirection.InputOutput;
                objParameter[102].Value = stringErrorMsg;
                objParameter[103] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[103].Direction = ParameterDirection.InputOutput;
                objParameter[103].Value = stringErrorDetails;
                // Size 1 limits this input to a single character taken from the row's
                // dml_indicator column.
                objParameter[104] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objParameter[104].Value = objDataRow["dml_indicator"].ToString();

                // An Output-direction parameter carries a value back from the procedure. The
                // caller reads the generated id from this slot after running the command, not from
                // stringPrimaryID.
                objParameter[105] = new OracleParameter("p_id", OracleDbType.Varchar2, 50);
                objParameter[105].Direction = ParameterDirection.Output;
                objParameter[105].Value = stringPrimaryID;

                // Created last but stored at index 0. A ReturnValue parameter receives a stored
                // function's result, here as text of up to 255 characters.
                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;
                #endregion


                // Reached only when every date conversion and both helpers reported SUCCESS and
                // nothing threw. Output is cleared to null, so callers see null output on success.
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objParameter;
            }
            catch (Exception objException)
            {
                // Any exception is routed through objCommonFunction.Exception, which sets both out
                // values before the null return. This includes FormatException from number
                // parsing, IndexOutOfRangeException from a short stringInfo, and ArgumentException
                // from an unknown column name.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);                            
                return null;
            }
        }
        #endregion
        #region PLO0901A1_PackingListLastRecordR1V1
        /// <summary>
        /// Loads the packing list identified by stringID, for the stringInfo[1] value, by calling
        /// PLO0901A1.get_packing_list_all with three ref cursors. It returns the resulting DataSet,
        /// or null when GetDataAdapter reports anything but SUCCESS or an exception is caught.
        /// </summary>
        public DataSet PLO0901A1_PackingListLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleParameter[] objParameter;
            // Replaced by GetDataAdapter's result. This empty DataSet is never returned, because
            // every failure path returns null instead.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];
            try
            {
                                
                // GetDataAdapter receives only the parameters, so the command name and type must
                // be set on the shared objODBManager before the call. Otherwise it would run
                // whatever command was left there last.
                objODBManager._stringCommand = "PLO0901A1.get_packing_list_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;
                // Ten slots: 0 for the return value, 1 and 2 for the inputs, 3 to 5 for the
                // cursors, 6 for the module name and 7 to 9 for the error trio.
                objParameter = new OracleParameter[10];
                objParameter[1] = new OracleParameter("p_pal_be_id", OracleDbType.Varchar2, 950);
                objParameter[1].Value = stringInfo[1];
                objParameter[2] = new OracleParameter("p_pal_id", OracleDbType.Varchar2, 950);
                objParameter[2].Value = stringID;
                // The three cursor parameters get a direction but no value, so they serve to bring
                // result sets back from the procedure.
                objParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objParameter[3].Direction = ParameterDirection.InputOutput;
                objParameter[4] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                objParameter[4].Direction = ParameterDirection.InputOutput;
                objParameter[5] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                objParameter[5].Direction = ParameterDirection.InputOutput;
                objParameter[6] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objParameter[6].Value = "OPERATION";
                // Same error trio, sizes and class-field starting values as in the item-detail
                // builder.
                objParameter[7] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objParameter[7].Direction = ParameterDirection.InputOutput;
                objParameter[7].Value = stringErrorCode;
                objParameter[8] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objParameter[8].Direction = ParameterDirection.InputOutput;
                objParameter[8].Value = stringErrorMsg;
                objParameter[9] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objParameter[9].Direction = ParameterDirection.InputOutput;
                objParameter[9].Value = stringErrorDetails;

                objParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objParameter[0].Direction = ParameterDirection.ReturnValue;

                // Status and output come straight from GetDataAdapter. On a non-SUCCESS status
                // they are kept as set and null is returned.
                objDataSet = objODBManager.GetDataAdapter(objParameter, stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")                
                    return null;                
                return objDataSet;
            }
            catch (NullReferenceException objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);                
                return null;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);                                
                return null;
            }
            finally { }
        }

        #endregion
    }
}
