using System;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess;
namespace Evtaren.G8CLS.DataProvider.Sales
{
	public partial class clsPackingList
	{
		//Funtion for PLO0901A2.sql
		public OracleParameter[] PLO0901A2_PackingListItemR1V1(System.Data.DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// Assigned first so the out parameter holds an array until a helper call or the
			// success path replaces it. On success it is reset to null before returning.
			stringOutputResult = new string[3];
			// Stays null on every failure path, so callers can test the returned array for null
			// instead of reading stringStatus.
			OracleParameter[] parameters=null;
			//----- Paramerter 
			stringCommandText="PLO0901A2.packing_list_items";

			try
			{
				// Slot 0 is the return value and slots 1 to 98 are named parameters. Indexes are
				// fixed because the helpers below write into the same array by start index, so
				// moving a slot can overlap a range they fill.
				parameters=new OracleParameter[99];
				parameters[1]=new OracleParameter("p_pal_be_id",OracleDbType.Varchar2);
				// The business-entity id comes from the caller's stringInfo array, not from the
				// row, so stringInfo must have at least two elements.
				parameters[1].Value=stringInfo[1];
				parameters[2]=new OracleParameter("p_pal_id",OracleDbType.Varchar2);
				parameters[2].Value=objDataRow["pal_id"].ToString();
				parameters[3]=new OracleParameter("p_pali_id",OracleDbType.Varchar2);
				parameters[3].Value=objDataRow["pali_id"].ToString();
				parameters[4]=new OracleParameter("p_box_label",OracleDbType.Varchar2);
				parameters[4].Value=objDataRow["box_label"].ToString();
				parameters[5]=new OracleParameter("p_qty",OracleDbType.Double);
				parameters[5].Value=Convert.ToDouble(objDataRow["qty"].ToString());
				parameters[6]=new OracleParameter("p_height",OracleDbType.Double);
				parameters[6].Value=Convert.ToDouble(objDataRow["height"].ToString());
				parameters[7]=new OracleParameter("p_width",OracleDbType.Double);
				parameters[7].Value=Convert.ToDouble(objDataRow["width"].ToString());
				parameters[8]=new OracleParameter("p_volume",OracleDbType.Double);
				parameters[8].Value=Convert.ToDouble(objDataRow["volume"].ToString());
				parameters[9]=new OracleParameter("p_length",OracleDbType.Double);
				parameters[9].Value=Convert.ToDouble(objDataRow["length"].ToString());
				parameters[10]=new OracleParameter("p_trans_status",OracleDbType.Varchar2);
				parameters[10].Value=objDataRow["trans_status"].ToString();
				parameters[11]=new OracleParameter("p_beo_id",OracleDbType.Varchar2);
				parameters[11].Value=objDataRow["beo_id"].ToString();
				parameters[12]=new OracleParameter("p_bepf_id",OracleDbType.Varchar2);
				parameters[12].Value=objDataRow["bepf_id"].ToString();
				parameters[13]=new OracleParameter("p_besp_id",OracleDbType.Varchar2);
				parameters[13].Value=objDataRow["besp_id"].ToString();
				parameters[14]=new OracleParameter("p_becus_id",OracleDbType.Varchar2);
				parameters[14].Value=objDataRow["becus_id"].ToString();
				parameters[15]=new OracleParameter("p_besup_id",OracleDbType.Varchar2);
				parameters[15].Value=objDataRow["besup_id"].ToString();
				parameters[16]=new OracleParameter("p_trans_id_1",OracleDbType.Varchar2);
				parameters[16].Value=objDataRow["trans_id_1"].ToString();
				parameters[17]=new OracleParameter("p_trans_id_2",OracleDbType.Varchar2);
				parameters[17].Value=objDataRow["trans_id_2"].ToString();
				parameters[18]=new OracleParameter("p_description",OracleDbType.Varchar2);
				parameters[18].Value=objDataRow["description"].ToString();
				parameters[19]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
				parameters[19].Value=objDataRow["remarks"].ToString();
				parameters[20]=new OracleParameter("p_trans_msg",OracleDbType.Varchar2);
				parameters[20].Value=objDataRow["trans_msg"].ToString();
				parameters[21]=new OracleParameter("p_archive_date",OracleDbType.Date);
				// DBNull and empty cells both turn into "", so a missing archive date takes this
				// branch and skips conversion.
				if(objDataRow["archive_date"].ToString()=="")
				{
					parameters[21].Value=null;
				}
				else
				{
					// The conversion helper also writes stringStatus and stringOutputResult. A
					// non-SUCCESS status stops the build at once, and the helper's error output is
					// passed back unchanged.
					parameters[21].Value=objCommonFunction.ConvertToOracleDate(objDataRow["archive_date"].ToString(),stringInfo,out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
				}
				parameters[22]=new OracleParameter("p_archive_status",OracleDbType.Varchar2);
				parameters[22].Value=objDataRow["archive_status"].ToString();
				parameters[23]=new OracleParameter("p_archive_remarks",OracleDbType.Varchar2);
				parameters[23].Value=objDataRow["archive_remarks"].ToString();
				parameters[24]=new OracleParameter("p_archive_method",OracleDbType.Varchar2);
				parameters[24].Value=objDataRow["archive_method"].ToString();
				parameters[25]=new OracleParameter("p_condition",OracleDbType.Varchar2);
				parameters[25].Value=objDataRow["condition"].ToString();
				parameters[26]=new OracleParameter("p_ext_sys_ref_be_id",OracleDbType.Varchar2);
				parameters[26].Value=objDataRow["ext_sys_ref_be_id"].ToString();
				parameters[27]=new OracleParameter("p_wo_id",OracleDbType.Varchar2);
				parameters[27].Value=objDataRow["wo_id"].ToString();
				parameters[28]=new OracleParameter("p_wo_be_id",OracleDbType.Varchar2);
				parameters[28].Value=objDataRow["wo_be_id"].ToString();
				parameters[29]=new OracleParameter("p_gross_weight",OracleDbType.Double);
				// Same rule as qty: an empty weight cell throws and ends the build with null.
				parameters[29].Value=Convert.ToDouble(objDataRow["gross_weight"].ToString());
				parameters[30]=new OracleParameter("p_net_weight",OracleDbType.Double);
				parameters[30].Value=Convert.ToDouble(objDataRow["net_weight"].ToString());
				parameters[31]=new OracleParameter("p_becda_id",OracleDbType.Varchar2);
				parameters[31].Value=objDataRow["becda_id"].ToString();
				parameters[32]=new OracleParameter("p_reference_no",OracleDbType.Varchar2);
				parameters[32].Value=objDataRow["reference_no"].ToString();
				parameters[33]=new OracleParameter("p_shipped",OracleDbType.Varchar2);
				parameters[33].Value=objDataRow["shipped"].ToString();
				parameters[34]=new OracleParameter("p_box_weight",OracleDbType.Double);
				parameters[34].Value=Convert.ToDouble(objDataRow["box_weight"].ToString());
				parameters[35]=new OracleParameter("p_becba_id",OracleDbType.Varchar2);
				parameters[35].Value=objDataRow["becba_id"].ToString();
				parameters[36]=new OracleParameter("p_delivery_address",OracleDbType.Varchar2);
				parameters[36].Value=objDataRow["delivery_address"].ToString();
				parameters[37]=new OracleParameter("p_delivery_name",OracleDbType.Varchar2);
				parameters[37].Value=objDataRow["delivery_name"].ToString();
				parameters[38]=new OracleParameter("p_delivery_telephone",OracleDbType.Varchar2);
				parameters[38].Value=objDataRow["delivery_telephone"].ToString();
				parameters[39]=new OracleParameter("p_billing_name",OracleDbType.Varchar2);
				parameters[39].Value=objDataRow["billing_name"].ToString();
				parameters[40]=new OracleParameter("p_billing_telephone",OracleDbType.Varchar2);
				parameters[40].Value=objDataRow["billing_telephone"].ToString();
				parameters[41]=new OracleParameter("p_billing_address",OracleDbType.Varchar2);
				parameters[41].Value=objDataRow["billing_address"].ToString();
				parameters[42]=new OracleParameter("p_delivery_city",OracleDbType.Varchar2);
				parameters[42].Value=objDataRow["delivery_city"].ToString();
				parameters[43]=new OracleParameter("p_delivery_zip_code",OracleDbType.Varchar2);
				parameters[43].Value=objDataRow["delivery_zip_code"].ToString();
				parameters[44]=new OracleParameter("p_billing_city",OracleDbType.Varchar2);
				parameters[44].Value=objDataRow["billing_city"].ToString();
				parameters[45]=new OracleParameter("p_billing_zip_code",OracleDbType.Varchar2);
				parameters[45].Value=objDataRow["billing_zip_code"].ToString();
				parameters[46]=new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				parameters[46].Value=objDataRow["becty_id"].ToString();
				parameters[47]=new OracleParameter("p_becty_id_1",OracleDbType.Varchar2);
				parameters[47].Value=objDataRow["becty_id_1"].ToString();
				parameters[48]=new OracleParameter("p_maximum_weight",OracleDbType.Double);
				parameters[48].Value=Convert.ToDouble(objDataRow["maximum_weight"].ToString());
				parameters[49]=new OracleParameter("p_loading_point",OracleDbType.Varchar2);
				parameters[49].Value=objDataRow["loading_point"].ToString();
				parameters[50]=new OracleParameter("p_staging_point",OracleDbType.Varchar2);
				parameters[50].Value=objDataRow["staging_point"].ToString();
				parameters[51]=new OracleParameter("p_viconnect_status",OracleDbType.Varchar2);
				parameters[51].Value=objDataRow["viconnect_status"].ToString();
				parameters[52]=new OracleParameter("p_document_attached",OracleDbType.Varchar2);
				parameters[52].Value=objDataRow["document_attached"].ToString();
				parameters[53]=new OracleParameter("p_email_ack_status",OracleDbType.Varchar2);
				parameters[53].Value=objDataRow["email_ack_status"].ToString();
				parameters[54]=new OracleParameter("p_confirm_date",OracleDbType.Date);
				// Same empty-or-convert pattern as archive_date: an empty confirm date gets a null
				// value, and any other text must convert successfully.
				if(objDataRow["confirm_date"].ToString()=="")
				{
					parameters[54].Value=null;
				}
				else
				{
					parameters[54].Value=objCommonFunction.ConvertToOracleDate(objDataRow["confirm_date"].ToString(),stringInfo,out stringStatus, out stringOutputResult);
					if (stringStatus != "SUCCESS") return null;
				}
				parameters[55]=new OracleParameter("p_dep_id",OracleDbType.Varchar2);
				parameters[55].Value=objDataRow["dep_id"].ToString();
				parameters[56]=new OracleParameter("p_bl_no",OracleDbType.Varchar2);
				parameters[56].Value=objDataRow["bl_no"].ToString();
				parameters[57]=new OracleParameter("p_invoice_no",OracleDbType.Varchar2);
				parameters[57].Value=objDataRow["invoice_no"].ToString();
				parameters[58]=new OracleParameter("p_bonded_lot_no",OracleDbType.Varchar2);
				parameters[58].Value=objDataRow["bonded_lot_no"].ToString();
				parameters[59]=new OracleParameter("p_container_no",OracleDbType.Varchar2);
				parameters[59].Value=objDataRow["container_no"].ToString();
				parameters[60]=new OracleParameter("p_vessel_name",OracleDbType.Varchar2);
				parameters[60].Value=objDataRow["vessel_name"].ToString();
				parameters[61]=new OracleParameter("p_inv_attr_1",OracleDbType.Varchar2);
				parameters[61].Value=objDataRow["inv_attr_1"].ToString();
				parameters[62]=new OracleParameter("p_inv_attr_2",OracleDbType.Varchar2);
				parameters[62].Value=objDataRow["inv_attr_2"].ToString();
				parameters[63]=new OracleParameter("p_inv_attr_3",OracleDbType.Varchar2);
				parameters[63].Value=objDataRow["inv_attr_3"].ToString();

				//Funtion for OrcaleParramerter for Reference Info
				objCommonFunction.ReferenceFieldInfo(64, objDataRow, stringInfo, parameters, out stringStatus, out stringOutputResult);
				// A failed reference build stops here, and the status and output come from
				// ReferenceFieldInfo.
				if (stringStatus != "SUCCESS") return null;

				// Slots 79 to 81 are constants and do not depend on the row: delete mark "Y",
				// gateway status "UNSEND" and data source "APPLICATION".
				parameters[79]=new OracleParameter("p_delmark",OracleDbType.Varchar2);//////////Audit_Trial fields
				parameters[79].Value="Y";
				parameters[80]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				parameters[80].Value="UNSEND";
				parameters[81]=new OracleParameter("g_data_source",OracleDbType.Varchar2);
				parameters[81].Value="APPLICATION";

				//Funtion for OrcaleParramerter for Audit_Trial Info
				objCommonFunction.AuditTrialInfo(82, objDataRow, stringInfo, parameters, out stringStatus, out stringOutputResult);
				// As with the reference helper, a non-SUCCESS status from AuditTrialInfo returns
				// null with that helper's output.
				if (stringStatus != "SUCCESS") return null;

				parameters[88]=new OracleParameter("p_tare_weight",OracleDbType.Double);
				parameters[88].Value=Convert.ToDouble(objDataRow["tare_weight"].ToString());
				parameters[89]=new OracleParameter("p_s_no",OracleDbType.Varchar2);
				parameters[89].Value=objDataRow["s_no"].ToString();
				parameters[90]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				// The module name is fixed to "OPERATION" for every row.
				parameters[90].Value="OPERATION";
				parameters[91]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				parameters[91].Value="Y";
				parameters[92]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				// The row's rowid column is passed through as text, alongside the update flag "Y"
				// set just above.
				parameters[92].Value=objDataRow["rowid"].ToString();
				parameters[93]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				// The commit flag is always "N" here.
				parameters[93].Value="N";
				// The three error parameters are InputOutput with sizes 100, 4000 and 4000. Their
				// starting values come from class members that are not declared in this method, so
				// whatever those hold is sent in.
				parameters[94]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				parameters[94].Direction=ParameterDirection.InputOutput;
				parameters[94].Value=stringErrorCode;
				parameters[95]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				parameters[95].Direction=ParameterDirection.InputOutput;
				parameters[95].Value=stringErrorMsg;
				parameters[96]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				parameters[96].Direction=ParameterDirection.InputOutput;
				parameters[96].Value=stringErrorDetails;
				// The DML indicator is limited to size 1 and is taken as-is from the row's
				// dml_indicator column.
				parameters[97]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				parameters[97].Value=objDataRow["dml_indicator"].ToString();
				// An Output parameter of size 50 that receives an id. Its preset value comes from
				// the class member stringPrimaryID.
				parameters[98]=new OracleParameter("p_id",OracleDbType.Varchar2,50);
				parameters[98].Direction=ParameterDirection.Output;
				parameters[98].Value=stringPrimaryID;
				// The return-value slot is filled last, but its index is fixed, so assignment
				// order does not change its position.
				parameters[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				parameters[0].Direction=ParameterDirection.ReturnValue;
				// Reached only when every conversion and helper call succeeded. Clearing
				// stringOutputResult marks that no error detail is returned.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return parameters;
			}
			catch(Exception ex)
			{
				objCommonFunction.Exception(stringInfo,ex, out stringStatus, out stringOutputResult);
				ex=null;return null;
			}
			finally
			{
			}
		}
	}
}
