/*
 * Maps one item row from a DataRow into the 158-slot OracleParameter array for the stored
 * procedure PCL0504A0.item, and returns it along with the command text and a status pair. Text
 * columns pass through as strings, numeric columns are parsed to doubles with empty cells becoming
 * 0, and a few slots carry fixed values. Two ranges are handed to objCommonFunction helpers,
 * ReferenceFieldInfo from slot 94 and AuditTrialInfo from slot 112, and each must report SUCCESS
 * before filling goes on. Any exception goes to objCommonFunction.Exception and the method returns
 * null.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsItems
    {
        #region PCL0504A0_ItemsR7V1

		/// <summary>
		/// Returns the filled array on success and null otherwise, so callers should read
		/// stringStatus: on the null paths the status and stringOutputResult come from a helper or
		/// the exception handler. stringInfo must hold at least two entries, since index 1 supplies
		/// p_be_id, and objDataRow must contain every column named below. A missing column throws
		/// and ends in the catch block with a null result.
		/// </summary>
		public OracleParameter[] PCL0504A0_ItemsR7V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
		{
			// The command text is set before anything can fail, so it is already assigned even
			// when the method returns null.
			stringCommandText		= "PCL0504A0.item";
			OracleParameter[] parameterInfo;
			// Everything up to the return sits inside one try, so a failure in reading a column,
			// parsing a number or calling a helper ends in the single catch block below.
			try
			{
				// Index 0 is reserved for the return-value parameter, which is created last, and
				// slots 1 to 157 hold the procedure arguments. ODP.NET binds by position unless
				// BindByName is set. If the receiving command binds by position, slot order must
				// follow the procedure's argument order, and inserting a parameter means shifting
				// every later index and both helper start indexes.
				parameterInfo	= new OracleParameter[158];
				parameterInfo[	1]	= new OracleParameter("p_be_id",OracleDbType.Varchar2);
				// The business entity id comes from the caller's context array rather than the
				// row, so every row built with the same stringInfo gets the same value here.
				parameterInfo[	1].Value = stringInfo[1];
				parameterInfo[	2]	= new OracleParameter("p_id",OracleDbType.Varchar2);
				// For a null cell the DataRow indexer returns DBNull, and DBNull.ToString() gives
				// an empty string. Null text columns are therefore sent as empty strings, and this
				// holds for every Varchar2 slot filled from the row below.
				parameterInfo[	2].Value=	objDataRow["id"].ToString();
				parameterInfo[	3]	= new OracleParameter("p_bezont_id",OracleDbType.Varchar2);
				parameterInfo[	3].Value=	objDataRow["bezont_id"].ToString();
				parameterInfo[	4]	= new OracleParameter("p_bezon_id",OracleDbType.Varchar2);
				parameterInfo[	4].Value=	objDataRow["bezon_id"].ToString();
				parameterInfo[	5]	= new OracleParameter("p_itel_level_id",OracleDbType.Varchar2);
				parameterInfo[	5].Value=	objDataRow["itel_level_id"].ToString();
				parameterInfo[	6]	= new OracleParameter("p_itel_be_id",OracleDbType.Varchar2);
				parameterInfo[	6].Value=	objDataRow["itel_be_id"].ToString();
				parameterInfo[	7]	= new OracleParameter("p_itel_id",OracleDbType.Varchar2);
				parameterInfo[	7].Value=	objDataRow["itel_id"].ToString();
				parameterInfo[	8]	= new OracleParameter("p_itel_level_no",OracleDbType.Double);
				if (objDataRow["itel_level_no"].ToString().Length>0)
					parameterInfo[	8].Value=	Convert.ToDouble(objDataRow["itel_level_no"].ToString());
				else parameterInfo[	8].Value=0;
				parameterInfo[	9]	= new OracleParameter("P_base_uom_id",OracleDbType.Varchar2);
				parameterInfo[	9].Value=	objDataRow["base_uom_id"].ToString();
				parameterInfo[	10]	= new OracleParameter("p_bepf_id",OracleDbType.Varchar2);
				parameterInfo[	10].Value=	objDataRow["bepf_id"].ToString();
				parameterInfo[	11]	= new OracleParameter("p_name",OracleDbType.Varchar2);
				parameterInfo[	11].Value=	objDataRow["name"].ToString();
				parameterInfo[	12]	= new OracleParameter("p_length",OracleDbType.Double);
				// Length, width and height use the same empty-to-zero rule, so the procedure
				// receives 0 both for an empty cell and for an actual zero.
				if (objDataRow["length"].ToString().Length>0)
					parameterInfo[	12].Value=	Convert.ToDouble(objDataRow["length"].ToString());
				else parameterInfo[	12].Value=0;
				parameterInfo[	13]	= new OracleParameter("p_width",OracleDbType.Double);
				if (objDataRow["width"].ToString().Length>0)
					parameterInfo[	13].Value=	Convert.ToDouble(objDataRow["width"].ToString());
				else parameterInfo[	13].Value=0;
				parameterInfo[	14]	= new OracleParameter("p_height",OracleDbType.Double);
				if (objDataRow["height"].ToString().Length>0)
					parameterInfo[	14].Value=	Convert.ToDouble(objDataRow["height"].ToString());
				else parameterInfo[	14].Value=0;
				// Net and gross weight are converted independently. Nothing here checks one
				// against the other or against tare_weight at slot 130.
				parameterInfo[	15]	= new OracleParameter("p_net_weight",OracleDbType.Double);
				if (objDataRow["net_weight"].ToString().Length>0)
					parameterInfo[	15].Value=	Convert.ToDouble(objDataRow["net_weight"].ToString());
				else parameterInfo[	15].Value=0;
				parameterInfo[	16]	= new OracleParameter("p_gross_weight",OracleDbType.Double);
				if (objDataRow["gross_weight"].ToString().Length>0)
					parameterInfo[	16].Value=	Convert.ToDouble(objDataRow["gross_weight"].ToString());
				else parameterInfo[	16].Value=0;
				parameterInfo[	17]	= new OracleParameter("p_reorder_flag",OracleDbType.Varchar2);
				parameterInfo[	17].Value=	objDataRow["reorder_flag"].ToString();
				parameterInfo[	18]	= new OracleParameter("p_reorder_type",OracleDbType.Varchar2);
				parameterInfo[	18].Value=	objDataRow["reorder_type"].ToString();
				parameterInfo[	19]	= new OracleParameter("p_reorder_weight",OracleDbType.Double);
				if (objDataRow["reorder_weight"].ToString().Length>0)
					parameterInfo[	19].Value=	Convert.ToDouble(objDataRow["reorder_weight"].ToString());
				else parameterInfo[	19].Value=0;
				parameterInfo[	20]	= new OracleParameter("p_minimum_weight",OracleDbType.Double);
				if (objDataRow["minimum_weight"].ToString().Length>0)
					parameterInfo[	20].Value=	Convert.ToDouble(objDataRow["minimum_weight"].ToString());
				else parameterInfo[	20].Value=0;
				parameterInfo[	21]	= new OracleParameter("p_maximum_weight",OracleDbType.Double);
				if (objDataRow["maximum_weight"].ToString().Length>0)
					parameterInfo[	21].Value=	Convert.ToDouble(objDataRow["maximum_weight"].ToString());
				else parameterInfo[	21].Value=0;
				parameterInfo[	22]	= new OracleParameter("p_reorder_qty",OracleDbType.Double);
				if (objDataRow["reorder_qty"].ToString().Length>0)
					parameterInfo[	22].Value=	Convert.ToDouble(objDataRow["reorder_qty"].ToString());
				else parameterInfo[	22].Value=0;
				// Each quantity from slot 22 to 35 is converted on its own. Nothing here relates
				// one quantity to another, so values such as qty_available are passed as stored in
				// the row and are not recomputed from the others.
				parameterInfo[	23]	= new OracleParameter("p_minimum_qty",OracleDbType.Double);
				if (objDataRow["minimum_qty"].ToString().Length>0)
					parameterInfo[	23].Value=	Convert.ToDouble(objDataRow["minimum_qty"].ToString());
				else parameterInfo[	23].Value=0;
				parameterInfo[	24]	= new OracleParameter("p_maximum_qty",OracleDbType.Double);
				if (objDataRow["maximum_qty"].ToString().Length>0)
					parameterInfo[	24].Value=	Convert.ToDouble(objDataRow["maximum_qty"].ToString());
				else parameterInfo[	24].Value=0;
				parameterInfo[	25]	= new OracleParameter("p_pin_qty",OracleDbType.Double);
				if (objDataRow["pin_qty"].ToString().Length>0)
					parameterInfo[	25].Value=	Convert.ToDouble(objDataRow["pin_qty"].ToString());
				else parameterInfo[	25].Value=0;
				parameterInfo[	26]	= new OracleParameter("p_qty_in_location",OracleDbType.Double);
				if (objDataRow["qty_in_location"].ToString().Length>0)
					parameterInfo[	26].Value=	Convert.ToDouble(objDataRow["qty_in_location"].ToString());
				else parameterInfo[	26].Value=0;
				parameterInfo[	27]	= new OracleParameter("p_qty_reserved",OracleDbType.Double);
				if (objDataRow["qty_reserved"].ToString().Length>0)
					parameterInfo[	27].Value=	Convert.ToDouble(objDataRow["qty_reserved"].ToString());
				else parameterInfo[	27].Value=0;
				parameterInfo[	28]	= new OracleParameter("p_qty_delivered",OracleDbType.Double);
				if (objDataRow["qty_delivered"].ToString().Length>0)
					parameterInfo[	28].Value=	Convert.ToDouble(objDataRow["qty_delivered"].ToString());
				else parameterInfo[	28].Value=0;
				parameterInfo[	29]	= new OracleParameter("p_qty_available",OracleDbType.Double);
				if (objDataRow["qty_available"].ToString().Length>0)
					parameterInfo[	29].Value=	Convert.ToDouble(objDataRow["qty_available"].ToString());
				else parameterInfo[	29].Value=0;
				parameterInfo[	30]	= new OracleParameter("p_qty_po",OracleDbType.Double);
				if (objDataRow["qty_po"].ToString().Length>0)
					parameterInfo[	30].Value=	Convert.ToDouble(objDataRow["qty_po"].ToString());
				else parameterInfo[	30].Value=0;
				parameterInfo[	31]	= new OracleParameter("p_qty_mfg",OracleDbType.Double);
				if (objDataRow["qty_mfg"].ToString().Length>0)
					parameterInfo[	31].Value=	Convert.ToDouble(objDataRow["qty_mfg"].ToString());
				else parameterInfo[	31].Value=0;
				parameterInfo[	32]	= new OracleParameter("p_qty_expected",OracleDbType.Double);
				if (objDataRow["qty_expected"].ToString().Length>0)
					parameterInfo[	32].Value=	Convert.ToDouble(objDataRow["qty_expected"].ToString());
				else parameterInfo[	32].Value=0;
				parameterInfo[	33]	= new OracleParameter("p_qty_in_transit",OracleDbType.Double);
				if (objDataRow["qty_in_transit"].ToString().Length>0)
					parameterInfo[	33].Value=	Convert.ToDouble(objDataRow["qty_in_transit"].ToString());
				else parameterInfo[	33].Value=0;
				parameterInfo[	34]	= new OracleParameter("p_qty_demand",OracleDbType.Double);
				if (objDataRow["qty_demand"].ToString().Length>0)
					parameterInfo[	34].Value=	Convert.ToDouble(objDataRow["qty_demand"].ToString());
				else parameterInfo[	34].Value=0;
				parameterInfo[	35]	= new OracleParameter("p_qty_system_reserved",OracleDbType.Double);
				if (objDataRow["qty_system_reserved"].ToString().Length>0)
					parameterInfo[	35].Value=	Convert.ToDouble(objDataRow["qty_system_reserved"].ToString());
				else parameterInfo[	35].Value=0;
				parameterInfo[	36]	= new OracleParameter("p_tolerance_qty",OracleDbType.Double);
				if (objDataRow["tolerance_qty"].ToString().Length>0)
					parameterInfo[	36].Value=	Convert.ToDouble(objDataRow["tolerance_qty"].ToString());
				else parameterInfo[	36].Value=0;
				// The three tolerance values are independent doubles, and an empty cell gives a
				// tolerance of 0.
				parameterInfo[	37]	= new OracleParameter("p_tolerance_weight",OracleDbType.Double);
				if (objDataRow["tolerance_weight"].ToString().Length>0)
					parameterInfo[	37].Value=	Convert.ToDouble(objDataRow["tolerance_weight"].ToString());
				else parameterInfo[	37].Value=0;
				parameterInfo[	38]	= new OracleParameter("p_tolerance_volume",OracleDbType.Double);
				if (objDataRow["tolerance_volume"].ToString().Length>0)
					parameterInfo[	38].Value=	Convert.ToDouble(objDataRow["tolerance_volume"].ToString());
				else parameterInfo[	38].Value=0;
				parameterInfo[	39]	= new OracleParameter("p_costing_method",OracleDbType.Varchar2);
				parameterInfo[	39].Value=	objDataRow["costing_method"].ToString();
				parameterInfo[	40]	= new OracleParameter("p_unit_price",OracleDbType.Double);
				if (objDataRow["unit_price"].ToString().Length>0)
					parameterInfo[	40].Value=	Convert.ToDouble(objDataRow["unit_price"].ToString());
				else parameterInfo[	40].Value=0;
				parameterInfo[	41]	= new OracleParameter("p_exrate",OracleDbType.Double);
				if (objDataRow["exrate"].ToString().Length>0)
					parameterInfo[	41].Value=	Convert.ToDouble(objDataRow["exrate"].ToString());
				else parameterInfo[	41].Value=0;
				parameterInfo[	42]	= new OracleParameter("p_qc_check_need",OracleDbType.Varchar2);
				parameterInfo[	42].Value=	objDataRow["qc_check_need"].ToString();
				parameterInfo[	43]	= new OracleParameter("p_cycle_count_days",OracleDbType.Double);
				if (objDataRow["cycle_count_days"].ToString().Length>0)
					parameterInfo[	43].Value=	Convert.ToDouble(objDataRow["cycle_count_days"].ToString());
				else parameterInfo[	43].Value=0;
				// Flag columns like this one pass through as whatever text the row holds. No check
				// of the allowed values is made in this method.
				parameterInfo[	44]	= new OracleParameter("p_shelf_life_flag",OracleDbType.Varchar2);
				parameterInfo[	44].Value=	objDataRow["shelf_life_flag"].ToString();
				parameterInfo[	45]	= new OracleParameter("p_incubation_period",OracleDbType.Double);
				if (objDataRow["incubation_period"].ToString().Length>0)
					parameterInfo[	45].Value=	Convert.ToDouble(objDataRow["incubation_period"].ToString());
				else parameterInfo[	45].Value=0;
				// Lead time follows the numeric rule, so an empty cell is sent as 0 rather than
				// left out.
				parameterInfo[	46]	= new OracleParameter("p_lead_time",OracleDbType.Double);
				if (objDataRow["lead_time"].ToString().Length>0)
					parameterInfo[	46].Value=	Convert.ToDouble(objDataRow["lead_time"].ToString());
				else parameterInfo[	46].Value=0;
				parameterInfo[	47]	= new OracleParameter("p_return_flag",OracleDbType.Varchar2);
				parameterInfo[	47].Value=	objDataRow["return_flag"].ToString();
				parameterInfo[	48]	= new OracleParameter("p_serial_no_flag",OracleDbType.Varchar2);
				parameterInfo[	48].Value=	objDataRow["serial_no_flag"].ToString();
				parameterInfo[	49]	= new OracleParameter("p_lot_no_flag",OracleDbType.Varchar2);
				parameterInfo[	49].Value=	objDataRow["lot_no_flag"].ToString();
				parameterInfo[	50]	= new OracleParameter("p_container_no_flag",OracleDbType.Varchar2);
				parameterInfo[	50].Value=	objDataRow["container_no_flag"].ToString();
				parameterInfo[	51]	= new OracleParameter("p_unique_serial_no_flag",OracleDbType.Varchar2);
				parameterInfo[	51].Value=	objDataRow["unique_serial_no_flag"].ToString();
				parameterInfo[	52]	= new OracleParameter("p_unique_lot_no_flag",OracleDbType.Varchar2);
				parameterInfo[	52].Value=	objDataRow["unique_lot_no_flag"].ToString();
				parameterInfo[	53]	= new OracleParameter("p_unique_container_no_flag",OracleDbType.Varchar2);
				parameterInfo[	53].Value=	objDataRow["unique_container_no_flag"].ToString();
				parameterInfo[	54]	= new OracleParameter("p_fragile",OracleDbType.Varchar2);
				parameterInfo[	54].Value=	objDataRow["fragile"].ToString();
				parameterInfo[	55]	= new OracleParameter("p_maintenance_flag",OracleDbType.Varchar2);
				parameterInfo[	55].Value=	objDataRow["maintenance_flag"].ToString();
				parameterInfo[	56]	= new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2);
				parameterInfo[	56].Value=	objDataRow["bepdtt_id"].ToString();
				parameterInfo[	57]	= new OracleParameter("p_becur_id",OracleDbType.Varchar2);
				parameterInfo[	57].Value=	objDataRow["becur_id"].ToString();
				parameterInfo[	58]	= new OracleParameter("p_short_name",OracleDbType.Varchar2);
				parameterInfo[	58].Value=	objDataRow["short_name"].ToString();
				parameterInfo[	59]	= new OracleParameter("p_stock_out_method",OracleDbType.Varchar2);
				parameterInfo[	59].Value=	objDataRow["stock_out_method"].ToString();
				parameterInfo[	60]	= new OracleParameter("p_model_no",OracleDbType.Varchar2);
				parameterInfo[	60].Value=	objDataRow["model_no"].ToString();
				parameterInfo[	61]	= new OracleParameter("p_mfg_name",OracleDbType.Varchar2);
				parameterInfo[	61].Value=	objDataRow["mfg_name"].ToString();
				parameterInfo[	62]	= new OracleParameter("p_maximum_shelf_life",OracleDbType.Double);
				if (objDataRow["maximum_shelf_life"].ToString().Length>0)
					parameterInfo[	62].Value=	Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString());
				else parameterInfo[	62].Value=0;
				parameterInfo[	63]	= new OracleParameter("p_location_allocation",OracleDbType.Varchar2);
				parameterInfo[	63].Value=	objDataRow["location_allocation"].ToString();
				// This slot is bound as a Double, so the row must hold numeric text or nothing for
				// it. Any other text ends in the catch block.
				parameterInfo[	64]	= new OracleParameter("p_freeze_at_cycle_count",OracleDbType.Double);
				if (objDataRow["freeze_at_cycle_count"].ToString().Length>0)
					parameterInfo[	64].Value=	Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString());
				else parameterInfo[	64].Value=0;
				parameterInfo[	65]	= new OracleParameter("p_uom_formula",OracleDbType.Varchar2);
				parameterInfo[	65].Value=	objDataRow["uom_formula"].ToString();
				parameterInfo[	66]	= new OracleParameter("p_reference_type",OracleDbType.Varchar2);
				parameterInfo[	66].Value=	objDataRow["reference_type"].ToString();
				parameterInfo[	67]	= new OracleParameter("p_remarks",OracleDbType.Varchar2);
				parameterInfo[	67].Value=	objDataRow["remarks"].ToString();
				parameterInfo[	68]	= new OracleParameter("p_berev_id",OracleDbType.Varchar2);
				parameterInfo[	68].Value=	objDataRow["berev_id"].ToString();
				parameterInfo[	69]	= new OracleParameter("p_beiqt_id",OracleDbType.Varchar2);
				parameterInfo[	69].Value=	objDataRow["beiqt_id"].ToString();
				// Volume at slot 70 is separate from the volume unit at slot 129, and both come
				// straight from the row.
				parameterInfo[	70]	= new OracleParameter("p_volume",OracleDbType.Double);
				if (objDataRow["volume"].ToString().Length>0)
					parameterInfo[	70].Value=	Convert.ToDouble(objDataRow["volume"].ToString());
				else parameterInfo[	70].Value=0;
				parameterInfo[	71]	= new OracleParameter("p_mfg_flag",OracleDbType.Varchar2);
				parameterInfo[	71].Value=	objDataRow["mfg_flag"].ToString();
				parameterInfo[	72]	= new OracleParameter("p_bom_flag",OracleDbType.Varchar2);
				parameterInfo[	72].Value=	objDataRow["bom_flag"].ToString();
				parameterInfo[	73]	= new OracleParameter("p_belcat_id",OracleDbType.Varchar2);
				parameterInfo[	73].Value=	objDataRow["belcat_id"].ToString();
				parameterInfo[	74]	= new OracleParameter("p_unloading_time",OracleDbType.Varchar2);
				parameterInfo[	74].Value=	objDataRow["unloading_time"].ToString();
				parameterInfo[	75]	= new OracleParameter("p_qty_inv_allocated",OracleDbType.Double);
				if (objDataRow["qty_inv_allocated"].ToString().Length>0)
					parameterInfo[	75].Value=	Convert.ToDouble(objDataRow["qty_inv_allocated"].ToString());
				else parameterInfo[	75].Value=0;
				parameterInfo[	76]	= new OracleParameter("p_qty_kiv_allocated",OracleDbType.Double);
				if (objDataRow["qty_kiv_allocated"].ToString().Length>0)
					parameterInfo[	76].Value=	Convert.ToDouble(objDataRow["qty_kiv_allocated"].ToString());
				else parameterInfo[	76].Value=0;
				parameterInfo[	77]	= new OracleParameter("p_qty_transit_allocated",OracleDbType.Double);
				if (objDataRow["qty_transit_allocated"].ToString().Length>0)
					parameterInfo[	77].Value=	Convert.ToDouble(objDataRow["qty_transit_allocated"].ToString());
				else parameterInfo[	77].Value=0;
				parameterInfo[	78]	= new OracleParameter("p_uom_method",OracleDbType.Varchar2);
				parameterInfo[	78].Value=	objDataRow["uom_method"].ToString();
				parameterInfo[	79]	= new OracleParameter("p_serial_no_based_on",OracleDbType.Varchar2);
				parameterInfo[	79].Value=	objDataRow["serial_no_based_on"].ToString();
				parameterInfo[	80]	= new OracleParameter("p_becty_id",OracleDbType.Varchar2);
				parameterInfo[	80].Value=	objDataRow["becty_id"].ToString();
				parameterInfo[	81]	= new OracleParameter("p_serl_no_flag",OracleDbType.Varchar2);
				parameterInfo[	81].Value=	objDataRow["serl_no_flag"].ToString();
				parameterInfo[	82]	= new OracleParameter("p_batch_no_flag",OracleDbType.Varchar2);
				parameterInfo[	82].Value=	objDataRow["batch_no_flag"].ToString();
				parameterInfo[	83]	= new OracleParameter("p_billing_uom",OracleDbType.Varchar2);
				parameterInfo[	83].Value=	objDataRow["billing_uom"].ToString();
				parameterInfo[	84]	= new OracleParameter("p_level1",OracleDbType.Varchar2);
				parameterInfo[	84].Value=	objDataRow["level1"].ToString();
				parameterInfo[	85]	= new OracleParameter("p_level2",OracleDbType.Varchar2);
				parameterInfo[	85].Value=	objDataRow["level2"].ToString();
				parameterInfo[	86]	= new OracleParameter("p_level3",OracleDbType.Varchar2);
				parameterInfo[	86].Value=	objDataRow["level3"].ToString();
				parameterInfo[	87]	= new OracleParameter("p_level4",OracleDbType.Varchar2);
				parameterInfo[	87].Value=	objDataRow["level4"].ToString();
				parameterInfo[	88]	= new OracleParameter("p_level5",OracleDbType.Varchar2);
				parameterInfo[	88].Value=	objDataRow["level5"].ToString();
				parameterInfo[	89]	= new OracleParameter("p_ite_lot_id",OracleDbType.Varchar2);
				parameterInfo[	89].Value=	objDataRow["ite_lot_id"].ToString();
				parameterInfo[	90]	= new OracleParameter("p_in_wo_id",OracleDbType.Varchar2);
				parameterInfo[	90].Value=	objDataRow["in_wo_id"].ToString();
				// The block and carton counts at slots 91 to 93 follow the numeric rule, so
				// fractional text such as "2.5" is accepted and sent as a double.
				parameterInfo[	91]	= new OracleParameter("p_blocks_per_carton",OracleDbType.Double);
				if (objDataRow["blocks_per_carton"].ToString().Length>0)
					parameterInfo[	91].Value=	Convert.ToDouble(objDataRow["blocks_per_carton"].ToString());
				else parameterInfo[	91].Value=0;
				parameterInfo[	92]	= new OracleParameter("p_weight_per_block",OracleDbType.Double);
				if (objDataRow["weight_per_block"].ToString().Length>0)
					parameterInfo[	92].Value=	Convert.ToDouble(objDataRow["weight_per_block"].ToString());
				else parameterInfo[	92].Value=0;
				parameterInfo[	93]	= new OracleParameter("p_carton_per_pallet",OracleDbType.Double);
				if (objDataRow["carton_per_pallet"].ToString().Length>0)
					parameterInfo[	93].Value=	Convert.ToDouble(objDataRow["carton_per_pallet"].ToString());
				else parameterInfo[	93].Value=0;
				// ReferenceFieldInfo gets the start index 94 with the row, the context and the
				// array. Explicit assignments resume at 109, so any of slots 94 to 108 that this
				// call leaves unset stay null in the array. Its status overwrites stringStatus,
				// and the output result it writes is what the caller sees if it fails.
				objCommonFunction.ReferenceFieldInfo(94,	objDataRow,stringInfo,parameterInfo,out stringStatus,out stringOutputResult);
				// The comparison is exact and case-sensitive, so only the literal "SUCCESS" lets
				// building continue. On any other status the partly filled array is dropped and
				// null is returned, with the helper's status and output result left in the out
				// parameters.
				if (stringStatus != "SUCCESS") return null;
				parameterInfo[	109]	= new OracleParameter("p_delmark",OracleDbType.Varchar2);
				parameterInfo[	109].Value =	objDataRow["delmark"].ToString();
                parameterInfo[110] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // p_gw_status is always sent as the constant UNSEND, whatever the row holds.
                parameterInfo[110].Value = "UNSEND";
                parameterInfo[111]	= new OracleParameter("g_data_source",OracleDbType.Varchar2);
				// g_data_source is fixed to APPLICATION, like the module name fixed at slot 149.
				parameterInfo[111].Value	=	"APPLICATION";
				// AuditTrialInfo has the same contract as the reference call. It starts at slot
				// 112 and explicit code resumes at 118, so slots 112 to 117 depend on it. A
				// non-SUCCESS status returns null at once, and the later slots are never created.
				objCommonFunction.AuditTrialInfo(112,objDataRow,stringInfo,parameterInfo,out stringStatus,out stringOutputResult);
				if (stringStatus != "SUCCESS") return null;
				parameterInfo[	118]	= new OracleParameter("p_barcode",OracleDbType.Varchar2);
				parameterInfo[	118].Value =	objDataRow["barcode"].ToString();
				parameterInfo[	119]	= new OracleParameter("p_ecn_id",OracleDbType.Varchar2);
				parameterInfo[	119].Value =	objDataRow["ecn_id"].ToString();
				// Unit ids here and at slots 124, 128 and 129 pass through as text. No conversion
				// between units happens in this method, even though cv_rate at slot 121 is sent
				// alongside them.
				parameterInfo[	120]	= new OracleParameter("p_trans_uom_id",OracleDbType.Varchar2);
				parameterInfo[	120].Value =	objDataRow["trans_uom_id"].ToString();
				parameterInfo[	121]	= new OracleParameter("p_cv_rate",OracleDbType.Double);
				// cv_rate follows the numeric rule, so an empty rate goes in as 0.
				if (objDataRow["cv_rate"].ToString().Length>0)
					parameterInfo[	121].Value=	Convert.ToDouble(objDataRow["cv_rate"].ToString());
				else parameterInfo[	121].Value=0;
				parameterInfo[	122]	= new OracleParameter("p_variable_weight_flag",OracleDbType.Varchar2);
				parameterInfo[	122].Value =	objDataRow["variable_weight_flag"].ToString();
				parameterInfo[	123]	= new OracleParameter("p_variable_volume_flag",OracleDbType.Varchar2);
				parameterInfo[	123].Value =	objDataRow["variable_volume_flag"].ToString();
				parameterInfo[	124]	= new OracleParameter("p_sales_uom_id",OracleDbType.Varchar2);
				parameterInfo[	124].Value =	objDataRow["sales_uom_id"].ToString();
				parameterInfo[	125]	= new OracleParameter("p_color_id",OracleDbType.Varchar2);
				parameterInfo[	125].Value =	objDataRow["color_id"].ToString();
				// unit_price_1 is a separate double from unit_price at slot 40, and each falls
				// back to 0 on its own.
				parameterInfo[	126]	= new OracleParameter("p_unit_price_1",OracleDbType.Double);
				if (objDataRow["unit_price_1"].ToString().Length>0)
					parameterInfo[	126].Value=	Convert.ToDouble(objDataRow["unit_price_1"].ToString());
				else parameterInfo[	126].Value=0;
				parameterInfo[	127]	= new OracleParameter("p_default_loc",OracleDbType.Varchar2);
				parameterInfo[	127].Value =	objDataRow["default_loc"].ToString();
				parameterInfo[	128]	= new OracleParameter("p_weight_uom_id",OracleDbType.Varchar2);
				parameterInfo[	128].Value =	objDataRow["weight_uom_id"].ToString();
				parameterInfo[	129]	= new OracleParameter("p_volume_uom_id",OracleDbType.Varchar2);
				parameterInfo[	129].Value =	objDataRow["volume_uom_id"].ToString();
				parameterInfo[	130]	= new OracleParameter("p_tare_weight",OracleDbType.Double);
				if (objDataRow["tare_weight"].ToString().Length>0)
					parameterInfo[	130].Value=	Convert.ToDouble(objDataRow["tare_weight"].ToString());
				else parameterInfo[	130].Value=0;
				parameterInfo[	131]	= new OracleParameter("p_exchange_approved",OracleDbType.Varchar2);
				parameterInfo[	131].Value =	objDataRow["exchange_approved"].ToString();
				parameterInfo[	132]	= new OracleParameter("p_anti_dumping",OracleDbType.Varchar2);
				parameterInfo[	132].Value =	objDataRow["anti_dumping"].ToString();
				parameterInfo[	133]	= new OracleParameter("p_tarriff_code",OracleDbType.Varchar2);
				parameterInfo[	133].Value =	objDataRow["tarriff_code"].ToString();
				parameterInfo[	134]	= new OracleParameter("p_hs_code_2",OracleDbType.Varchar2);
				parameterInfo[	134].Value =	objDataRow["hs_code_2"].ToString();
				parameterInfo[	135]	= new OracleParameter("p_hazards_flag",OracleDbType.Varchar2);
				parameterInfo[	135].Value =	objDataRow["hazards_flag"].ToString();
				parameterInfo[	136]	= new OracleParameter("p_brand_id",OracleDbType.Varchar2);
				parameterInfo[	136].Value =	objDataRow["brand_id"].ToString();
				parameterInfo[	137]	= new OracleParameter("p_grade_id",OracleDbType.Varchar2);
				parameterInfo[	137].Value =	objDataRow["grade_id"].ToString();
				parameterInfo[	138]	= new OracleParameter("p_shape_id",OracleDbType.Varchar2);
				parameterInfo[	138].Value =	objDataRow["shape_id"].ToString();
				parameterInfo[	139]	= new OracleParameter("p_spec_id",OracleDbType.Varchar2);
				parameterInfo[	139].Value =	objDataRow["spec_id"].ToString();
				parameterInfo[	140]	= new OracleParameter("p_host_sys_id",OracleDbType.Varchar2);
				parameterInfo[	140].Value =	objDataRow["host_sys_id"].ToString();
				parameterInfo[	141]	= new OracleParameter("p_imo",OracleDbType.Varchar2);
				parameterInfo[	141].Value =	objDataRow["imo"].ToString();
				parameterInfo[	142]	= new OracleParameter("p_imdg_number",OracleDbType.Varchar2);
				parameterInfo[	142].Value =	objDataRow["imdg_number"].ToString();
				parameterInfo[	143]	= new OracleParameter("p_hs_code_1",OracleDbType.Varchar2);
				parameterInfo[	143].Value =	objDataRow["hs_code_1"].ToString();
				parameterInfo[	144]	= new OracleParameter("p_bectyl_id",OracleDbType.Varchar2);
				parameterInfo[	144].Value =	objDataRow["bectyl_id"].ToString();
				parameterInfo[	145]	= new OracleParameter("p_lme_flag",OracleDbType.Varchar2);
				parameterInfo[	145].Value =	objDataRow["lme_flag"].ToString();
				parameterInfo[	146]	= new OracleParameter("p_coo",OracleDbType.Varchar2);
				parameterInfo[	146].Value =	objDataRow["coo"].ToString();
				parameterInfo[	147]	= new OracleParameter("p_sword_code",OracleDbType.Varchar2);
				parameterInfo[	147].Value =	objDataRow["sword_code"].ToString();
				parameterInfo[	148]	= new OracleParameter("p_report_name",OracleDbType.Varchar2);
				parameterInfo[	148].Value =	objDataRow["report_name"].ToString();
				parameterInfo[	149]	= new OracleParameter("g_module_name",OracleDbType.Varchar2);
				// The module name is fixed to COLLABORATION for every call built by this method.
				parameterInfo[	149].Value	=	"COLLABORATION";
				parameterInfo[	150]	= new OracleParameter("p_update_id",OracleDbType.Varchar2);
				// p_update_id is fixed to Y here. It does not depend on dml_indicator at slot 156,
				// which comes from the row.
				parameterInfo[	150].Value	=	"Y";
				parameterInfo[	151]	= new OracleParameter("p_rowid",OracleDbType.Varchar2);
				// rowid is read from the row as text, so the row must carry a rowid column. An
				// empty cell is sent as an empty string.
				parameterInfo[	151].Value	=	objDataRow["rowid"].ToString();
				parameterInfo[	152]	= new OracleParameter("p_commit",OracleDbType.Varchar2);
				// p_commit is passed as N, so committing is not requested from the procedure
				// through this flag and is decided outside this method.
				parameterInfo[	152].Value	=   "N";
				parameterInfo[	153]	= new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				parameterInfo[	153].Direction	=	ParameterDirection.InputOutput;
				// The three error slots are InputOutput. The current values of stringErrorCode,
				// stringErrorMsg and stringErrorDetails are sent in, and the sizes 100, 4000 and
				// 4000 cap how many characters the database can return in each.
				parameterInfo[	153].Value	=	stringErrorCode;
				parameterInfo[	154]	= new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				parameterInfo[	154].Direction	=	ParameterDirection.InputOutput;
				parameterInfo[	154].Value	=	stringErrorMsg;
				parameterInfo[	155]	= new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				parameterInfo[	155].Direction	=	ParameterDirection.InputOutput;
				parameterInfo[	155].Value	=	stringErrorDetails;
				parameterInfo[	156]	= new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				// The size argument limits dml_indicator to one character. It comes from the row,
				// so it can differ from row to row while p_update_id stays Y.
				parameterInfo[	156].Value	=	objDataRow["dml_indicator"].ToString();
				parameterInfo[	157]	= new OracleParameter("p_id_1",OracleDbType.Varchar2,950);
				// This slot is Output only, so the value assigned from stringPrimaryID on the next
				// line is not sent. After execution the slot holds the id the procedure returns,
				// up to 950 characters.
				parameterInfo[	157].Direction	=	ParameterDirection.Output;
				parameterInfo[	157].Value	=	stringPrimaryID;					
				parameterInfo[	0]		= new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				// The return-value parameter is created last but sits at index 0. A positional
				// binder sees its array position, not the order of creation.
				parameterInfo[	0].Direction = ParameterDirection.ReturnValue;
				// Success is reported only after every explicit slot has been created and both
				// helpers succeeded. stringOutputResult is cleared so a value written by a helper
				// does not reach the caller.
				stringStatus					=	"SUCCESS";
				stringOutputResult				=	null;
				return parameterInfo;
			}
			catch(Exception objException)
			{
				// objCommonFunction.Exception receives the context and the exception and fills the
				// status pair. The method then returns null, so an exception and a helper failure
				// look the same to a caller that checks only the returned array.
				objCommonFunction.Exception(stringInfo,objException,out stringStatus,out stringOutputResult);
				objException = null;
				return null;
			}
			finally
			{
			}
		}

		#endregion
    }
}
