using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Each instance owns one database manager and one common-function helper. The connection is
    /// opened and disposed within each save call.
    /// </summary>
    public partial class clsSupplierProducts
    {
        clsOracleDataBaseManager objODBManager=null;
        clsCommonFunction objCommonFunction = null;

        string stringErrorCode=null;
        string stringErrorMsg = null;
        string stringErrorDetails=null;

        public clsSupplierProducts()
        {
            objODBManager=new clsOracleDataBaseManager();
            objCommonFunction=new clsCommonFunction();
        }

        ~clsSupplierProducts()
        {
        }

        /// <summary>
        /// Saves each row of table "t2" that carries a dml_indicator through the stored procedure,
        /// all inside one transaction begun on the manager's connection. Returns the final status,
        /// or null when an exception is caught.
        /// </summary>
        public string PCL0403_SupplierProductsManipulationR1V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction = null; DataRow objDataRow = null; string stringCommandText = null;
            int intRowNumber = 0;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                // A failure to open returns before any transaction exists. The finally block still
                // calls DisposeConnection.
                if (stringStatus != "SUCCESS") return stringStatus;
                objOracleTransaction=objODBManager.objOraclConnection.BeginTransaction();

                for (intRowNumber = 0; intRowNumber < objDataSet.Tables["t2"].Rows.Count; intRowNumber++)
                {
                    objDataRow = objDataSet.Tables["t2"].Rows[intRowNumber];
                    // Only rows with a non-empty dml_indicator are saved. DBNull also yields ""
                    // here, so such rows are skipped. The same indicator is sent to the procedure
                    // in slot 116.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The parameters reach SaveData through the manager's property, so they
                        // must be assigned before SaveData runs for the same row.
                        objODBManager.OraclParameters = PCL0403A0_supplier_products(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        // Returning here skips the Commit below, so rows sent by earlier
                        // iterations are not committed by this method. The finally block still
                        // disposes the connection.
                        if (stringStatus != "SUCCESS") return stringStatus;
                        objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                        // A failed save of one row ends the loop without reaching Commit, and
                        // later rows are not sent.
                        if (stringStatus != "SUCCESS") return stringStatus;
                    }
                }

                // If t2 has no rows, or none with an indicator, nothing is saved. The empty
                // transaction is committed and the SUCCESS status from OpenConnection is returned.
                // A missing t2 table throws and ends in the catch.
                objOracleTransaction.Commit();
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception the method returns null instead of a status string. stringStatus
                // and stringOutputResult come from the exception helper, so callers must check
                // stringStatus rather than the return value.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException=null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
                objOracleTransaction = null; objDataRow = null; stringCommandText = null;
                intRowNumber = 0;
            }
        }

        /// <summary>
        /// Builds the 117-slot parameter array for PCL0403A0.supplier_product from one row. Returns
        /// null with a non-SUCCESS status if a helper fails or an exception is thrown.
        /// </summary>
        public OracleParameter[] PCL0403A0_supplier_products(DataRow objDataRow, string[] stringInfo, out string stringCommandText, 
                out string stringStatus, out string[] stringOutputResult)
        {
            stringCommandText = "PCL0403A0.supplier_product"; 
            // This sets the command type on the shared manager before the try block. It therefore
            // stays StoredProcedure for the SaveData call that follows, even when building the
            // parameters fails.
            objODBManager._objCommandType = CommandType.StoredProcedure;

            try
            {
                OracleParameter[] parameter = new OracleParameter[117];
                // stringInfo must have at least two elements. stringInfo[1] is sent as p_be_id for
                // every row.
                parameter[1]=new OracleParameter("p_be_id",OracleDbType.Varchar2);parameter[1].Value=stringInfo[1];
                // bei_id and id fall back on each other. With bei_id "" and id "P100", both
                // p_bei_id and p_id get "P100". When both are empty, both parameters get "".
                parameter[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);if (objDataRow["bei_id"].ToString() != "") parameter[2].Value = objDataRow["bei_id"].ToString(); else parameter[2].Value = objDataRow["id"].ToString();	//	Internal Product ID
                // Text columns go through ToString, so DBNull becomes "". Oracle treats a
                // zero-length VARCHAR2 as NULL.
                parameter[3] = new OracleParameter("p_besup_id", OracleDbType.Varchar2); parameter[3].Value = objDataRow["besup_id"].ToString();	//	Supplier ID
                parameter[4] = new OracleParameter("p_id", OracleDbType.Varchar2);if (objDataRow["id"].ToString() != "") parameter[4].Value = objDataRow["id"].ToString(); else parameter[4].Value = objDataRow["bei_id"].ToString();	//	Product ID (externally visible)
                parameter[5] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2); parameter[5].Value = objDataRow["base_uom_id"].ToString();	//	Base Unit of MEasure ID
                parameter[6] = new OracleParameter("p_bepf_id", OracleDbType.Varchar2); parameter[6].Value = objDataRow["bepf_id"].ToString();	//	Product Family
                parameter[7] = new OracleParameter("p_name", OracleDbType.Varchar2); parameter[7].Value = objDataRow["name"].ToString();	//	Name of the product
                parameter[8] = new OracleParameter("p_length", OracleDbType.Double); if (objDataRow["length"].ToString().Length > 0) parameter[8].Value = Convert.ToDouble(objDataRow["length"].ToString()); else parameter[8].Value = 0;	//	Product Length
                parameter[9] = new OracleParameter("p_width", OracleDbType.Double); if (objDataRow["width"].ToString().Length > 0) parameter[9].Value = Convert.ToDouble(objDataRow["width"].ToString()); else parameter[9].Value = 0;	//	Product Width
                parameter[10] = new OracleParameter("p_height", OracleDbType.Double); if (objDataRow["height"].ToString().Length > 0) parameter[10].Value = Convert.ToDouble(objDataRow["height"].ToString()); else parameter[10].Value = 0;	//	Product Height
                parameter[11] = new OracleParameter("p_net_weight", OracleDbType.Double); if (objDataRow["net_weight"].ToString().Length > 0) parameter[11].Value = Convert.ToDouble(objDataRow["net_weight"].ToString()); else parameter[11].Value = 0;	//	Net weight of the product
                parameter[12] = new OracleParameter("p_gross_weight", OracleDbType.Double); if (objDataRow["gross_weight"].ToString().Length > 0) parameter[12].Value = Convert.ToDouble(objDataRow["gross_weight"].ToString()); else parameter[12].Value = 0;	//	Gross Weight of the Product
                parameter[13] = new OracleParameter("p_lead_time", OracleDbType.Double); if (objDataRow["lead_time"].ToString().Length > 0) parameter[13].Value = Convert.ToDouble(objDataRow["lead_time"].ToString()); else parameter[13].Value = 0;	//	The lead time quantity for the product
                parameter[14] = new OracleParameter("p_qty_in_location", OracleDbType.Double); if (objDataRow["qty_in_location"].ToString().Length > 0) parameter[14].Value = Convert.ToDouble(objDataRow["qty_in_location"].ToString()); else parameter[14].Value = 0;	//	Product Quantity in Location
                parameter[15] = new OracleParameter("p_qty_reserved", OracleDbType.Double); if (objDataRow["qty_reserved"].ToString().Length > 0) parameter[15].Value = Convert.ToDouble(objDataRow["qty_reserved"].ToString()); else parameter[15].Value = 0;	//	Product Quantity Reserved
                parameter[16] = new OracleParameter("p_qty_delivered", OracleDbType.Double); if (objDataRow["qty_delivered"].ToString().Length > 0) parameter[16].Value = Convert.ToDouble(objDataRow["qty_delivered"].ToString()); else parameter[16].Value = 0;	//	Product Quantity Delivered
                parameter[17] = new OracleParameter("p_qty_available", OracleDbType.Double); if (objDataRow["qty_available"].ToString().Length > 0) parameter[17].Value = Convert.ToDouble(objDataRow["qty_available"].ToString()); else parameter[17].Value = 0;	//	Product Quantity Available
                parameter[18] = new OracleParameter("p_qty_po", OracleDbType.Double); if (objDataRow["qty_po"].ToString().Length > 0) parameter[18].Value = Convert.ToDouble(objDataRow["qty_po"].ToString()); else parameter[18].Value = 0;	//	Product Quantity Purchased
                parameter[19] = new OracleParameter("p_qty_mfg", OracleDbType.Double); if (objDataRow["qty_mfg"].ToString().Length > 0) parameter[19].Value = Convert.ToDouble(objDataRow["qty_mfg"].ToString()); else parameter[19].Value = 0;	//	Product Quantity Manufactured
                parameter[20] = new OracleParameter("p_qty_expected", OracleDbType.Double); if (objDataRow["qty_expected"].ToString().Length > 0) parameter[20].Value = Convert.ToDouble(objDataRow["qty_expected"].ToString()); else parameter[20].Value = 0;	//	Product Quantity Expected
                parameter[21] = new OracleParameter("p_qty_in_transit", OracleDbType.Double); if (objDataRow["qty_in_transit"].ToString().Length > 0) parameter[21].Value = Convert.ToDouble(objDataRow["qty_in_transit"].ToString()); else parameter[21].Value = 0;	//	Product Quantity in Transit
                parameter[22] = new OracleParameter("p_qty_demand", OracleDbType.Double); if (objDataRow["qty_demand"].ToString().Length > 0) parameter[22].Value = Convert.ToDouble(objDataRow["qty_demand"].ToString()); else parameter[22].Value = 0;	//	Total Quantity specified in customer order, forecasts, reorders and other places.
                parameter[23] = new OracleParameter("p_qty_system_reserved", OracleDbType.Double); if (objDataRow["qty_system_reserved"].ToString().Length > 0) parameter[23].Value = Convert.ToDouble(objDataRow["qty_system_reserved"].ToString()); else parameter[23].Value = 0;	//	Total Quantity reserved for some purpose
                parameter[24] = new OracleParameter("p_tolerance_qty", OracleDbType.Double); if (objDataRow["tolerance_qty"].ToString().Length > 0) parameter[24].Value = Convert.ToDouble(objDataRow["tolerance_qty"].ToString()); else parameter[24].Value = 0;	//	Product Quantity tolerance
                parameter[25] = new OracleParameter("p_tolerance_weight", OracleDbType.Double); if (objDataRow["tolerance_weight"].ToString().Length > 0) parameter[25].Value = Convert.ToDouble(objDataRow["tolerance_weight"].ToString()); else parameter[25].Value = 0;	//	Product Weight tolerance
                parameter[26] = new OracleParameter("p_tolerance_volume", OracleDbType.Double); if (objDataRow["tolerance_volume"].ToString().Length > 0) parameter[26].Value = Convert.ToDouble(objDataRow["tolerance_volume"].ToString()); else parameter[26].Value = 0;	//	Product Volume tolerance
                parameter[27] = new OracleParameter("p_reorder_flag", OracleDbType.Varchar2); parameter[27].Value = objDataRow["reorder_flag"].ToString();	//	Flag to determine whether the product is to be included in re-order calculation.
                parameter[28] = new OracleParameter("p_reorder_type", OracleDbType.Varchar2); parameter[28].Value = objDataRow["reorder_type"].ToString();	//	Type of re-order based on quantity or weight
                parameter[29] = new OracleParameter("p_reorder_weight", OracleDbType.Double); if (objDataRow["reorder_weight"].ToString().Length > 0) parameter[29].Value = Convert.ToDouble(objDataRow["reorder_weight"].ToString()); else parameter[29].Value = 0;	//	Re-order weight for the product
                parameter[30] = new OracleParameter("p_minimum_weight", OracleDbType.Double); if (objDataRow["minimum_weight"].ToString().Length > 0) parameter[30].Value = Convert.ToDouble(objDataRow["minimum_weight"].ToString()); else parameter[30].Value = 0;	//	Minimum weight for the product, which recommends re-order
                parameter[31] = new OracleParameter("p_maximum_weight", OracleDbType.Double); if (objDataRow["maximum_weight"].ToString().Length > 0) parameter[31].Value = Convert.ToDouble(objDataRow["maximum_weight"].ToString()); else parameter[31].Value = 0;	//	Maximum weight that can be accommodated in a lot location
                parameter[32] = new OracleParameter("p_reorder_qty", OracleDbType.Double); if (objDataRow["reorder_qty"].ToString().Length > 0) parameter[32].Value = Convert.ToDouble(objDataRow["reorder_qty"].ToString()); else parameter[32].Value = 0;	//	Re-order quantity for the product
                parameter[33] = new OracleParameter("p_minimum_qty", OracleDbType.Double); if (objDataRow["minimum_qty"].ToString().Length > 0) parameter[33].Value = Convert.ToDouble(objDataRow["minimum_qty"].ToString()); else parameter[33].Value = 0;	//	Minimum quantity in stock for the product, which recommends re-order
                parameter[34] = new OracleParameter("p_maximum_qty", OracleDbType.Double); if (objDataRow["maximum_qty"].ToString().Length > 0) parameter[34].Value = Convert.ToDouble(objDataRow["maximum_qty"].ToString()); else parameter[34].Value = 0;	//	Maximum quantity that can be accommodated in a lot location
                parameter[35] = new OracleParameter("p_pin_qty", OracleDbType.Double); if (objDataRow["pin_qty"].ToString().Length > 0) parameter[35].Value = Convert.ToDouble(objDataRow["pin_qty"].ToString()); else parameter[35].Value = 0;	//	Quantity to be picked in one unit
                parameter[36] = new OracleParameter("p_costing_method", OracleDbType.Varchar2); parameter[36].Value = objDataRow["costing_method"].ToString();	//	"S" - Standard cost; "A" - Average cost
                parameter[37] = new OracleParameter("p_unit_price", OracleDbType.Double); if (objDataRow["unit_price"].ToString().Length > 0) parameter[37].Value = Convert.ToDouble(objDataRow["unit_price"].ToString()); else parameter[37].Value = 0;	//	The unit price of the product
                parameter[38] = new OracleParameter("p_exrate", OracleDbType.Double); if (objDataRow["exrate"].ToString().Length > 0) parameter[38].Value = Convert.ToDouble(objDataRow["exrate"].ToString()); else parameter[38].Value = 0;	//	Exchange Rate
                parameter[39] = new OracleParameter("p_qc_check_need", OracleDbType.Varchar2); parameter[39].Value = objDataRow["qc_check_need"].ToString();	//	Flag to determine whether the product is need quality check or not. Default value is 'N'
                parameter[40] = new OracleParameter("p_cycle_count_days", OracleDbType.Double); if (objDataRow["cycle_count_days"].ToString().Length > 0) parameter[40].Value = Convert.ToDouble(objDataRow["cycle_count_days"].ToString()); else parameter[40].Value = 0;	//	Days after which the product will be under the cycle counting
                parameter[41] = new OracleParameter("p_shelf_life_flag", OracleDbType.Varchar2); parameter[41].Value = objDataRow["shelf_life_flag"].ToString();	// Flag to indicate shelf life
                parameter[42] = new OracleParameter("p_incubation_period", OracleDbType.Double); if (objDataRow["incubation_period"].ToString().Length > 0) parameter[42].Value = Convert.ToDouble(objDataRow["incubation_period"].ToString()); else parameter[42].Value = 0;	//	The product can be marked for incubation Y otherwise it is N.
                parameter[43] = new OracleParameter("p_return_flag", OracleDbType.Varchar2); parameter[43].Value = objDataRow["return_flag"].ToString();	//	The product can be marked for return Y otherwise it is N.
                parameter[44] = new OracleParameter("p_serial_no_flag", OracleDbType.Varchar2); parameter[44].Value = objDataRow["serial_no_flag"].ToString();	//	Whether serial number to be maintained or not. This flag has no exact meaning.
                parameter[45] = new OracleParameter("p_lot_no_flag", OracleDbType.Varchar2); parameter[45].Value = objDataRow["lot_no_flag"].ToString();	//	Whether lot number should be maintained or not
                parameter[46] = new OracleParameter("p_container_no_flag", OracleDbType.Varchar2); parameter[46].Value = objDataRow["container_no_flag"].ToString();	//	Whether container number should be maintained.
                parameter[47] = new OracleParameter("p_unique_serial_no_flag", OracleDbType.Varchar2); parameter[47].Value = objDataRow["unique_serial_no_flag"].ToString();	//	Whether Serial number should be unique
                parameter[48] = new OracleParameter("p_unique_lot_no_flag", OracleDbType.Varchar2); parameter[48].Value = objDataRow["unique_lot_no_flag"].ToString();	//	Whether Lot number should be unique
                parameter[49] = new OracleParameter("p_unique_container_no_flag", OracleDbType.Varchar2); parameter[49].Value = objDataRow["unique_container_no_flag"].ToString();	//	Whether Container number should be unique
                parameter[50] = new OracleParameter("p_fragile", OracleDbType.Varchar2); parameter[50].Value = objDataRow["fragile"].ToString();	//	Flag to indicate if the product is Fragile
                parameter[51] = new OracleParameter("p_maintenance_flag", OracleDbType.Varchar2); parameter[51].Value = objDataRow["maintenance_flag"].ToString();	//	Flag to determine, whether maintenance is required for this product
                parameter[52] = new OracleParameter("p_becur_id", OracleDbType.Varchar2); parameter[52].Value = objDataRow["becur_id"].ToString();	//	Currency for which the amounts are to be converted from the base currency
                parameter[53] = new OracleParameter("p_short_name", OracleDbType.Varchar2); parameter[53].Value = objDataRow["short_name"].ToString();	//	Short Name of the Product
                parameter[54] = new OracleParameter("p_stock_out_method", OracleDbType.Varchar2); parameter[54].Value = objDataRow["stock_out_method"].ToString();	//	The product flow "FIFO" , "LIFO" , "FEFO" , "LEFO" , "HIFO"
                parameter[55] = new OracleParameter("p_model_no", OracleDbType.Varchar2); parameter[55].Value = objDataRow["model_no"].ToString();	//	Model of the product
                parameter[56] = new OracleParameter("p_mfg_name", OracleDbType.Varchar2); parameter[56].Value = objDataRow["mfg_name"].ToString();	//	Manufacturer name of the product
                parameter[57] = new OracleParameter("p_maximum_shelf_life", OracleDbType.Double); if (objDataRow["maximum_shelf_life"].ToString().Length > 0) parameter[57].Value = Convert.ToDouble(objDataRow["maximum_shelf_life"].ToString()); else parameter[57].Value = 0;	//	Maximum time period for which an item can be stored
                parameter[58] = new OracleParameter("p_location_allocation", OracleDbType.Varchar2); parameter[58].Value = objDataRow["location_allocation"].ToString();	//	Location allocation in pick face or rotating
                parameter[59] = new OracleParameter("p_freeze_at_cycle_count", OracleDbType.Double); if (objDataRow["freeze_at_cycle_count"].ToString().Length > 0) parameter[59].Value = Convert.ToDouble(objDataRow["freeze_at_cycle_count"].ToString()); else parameter[59].Value = 0;	//	Whether this product will be frozen during the cycle  count activity
                parameter[60] = new OracleParameter("p_uom_formula", OracleDbType.Varchar2); parameter[60].Value = objDataRow["uom_formula"].ToString();	//	Formula for transaction uom conversion from Base Unit of Measure. Value will be eitther * or / only. Default is *.
                parameter[61] = new OracleParameter("p_reference_type", OracleDbType.Varchar2); parameter[61].Value = objDataRow["reference_type"].ToString();	//	Indicates where exactly the data maintained for products could be referenced. For mdm alone the value is MDM
                parameter[62] = new OracleParameter("p_beiqt_id", OracleDbType.Varchar2); parameter[62].Value = objDataRow["beiqt_id"].ToString();	//	Product Category used for population of product data via optional modules like PPA,PPM, etc..
                parameter[63] = new OracleParameter("p_berev_id", OracleDbType.Varchar2); parameter[63].Value = objDataRow["berev_id"].ToString();	//	Revision Level for the Product
                parameter[64] = new OracleParameter("p_bezon_id", OracleDbType.Varchar2); parameter[64].Value = objDataRow["bezon_id"].ToString();	//	Zone in which the product is under reorder
                parameter[65] = new OracleParameter("p_bezont_id", OracleDbType.Varchar2); parameter[65].Value = objDataRow["bezont_id"].ToString();	//	Zone Type in which the product is under reorder
                parameter[66] = new OracleParameter("p_volume", OracleDbType.Double); if (objDataRow["volume"].ToString().Length > 0) parameter[66].Value = Convert.ToDouble(objDataRow["volume"].ToString()); else parameter[66].Value = 0;	//	Volume of product. according to the height + width + length
                parameter[67] = new OracleParameter("p_mfg_flag", OracleDbType.Varchar2); parameter[67].Value = objDataRow["mfg_flag"].ToString(); //	Flag to indicate if the product is manufacturing Product
                parameter[68] = new OracleParameter("p_bepdtt_id", OracleDbType.Varchar2); parameter[68].Value = objDataRow["bepdtt_id"].ToString();	//	Product Type
                parameter[69] = new OracleParameter("p_remarks", OracleDbType.Varchar2); parameter[69].Value = objDataRow["remarks"].ToString();	//	Remarks
                parameter[70] = new OracleParameter("p_bom_flag", OracleDbType.Varchar2); parameter[70].Value = objDataRow["bom_flag"].ToString();	//	The product is included in the bill of material or not.
                parameter[71] = new OracleParameter("p_belcat_id", OracleDbType.Varchar2); parameter[71].Value = objDataRow["belcat_id"].ToString();	// Category of Location
                parameter[72] = new OracleParameter("p_batch_no_flag", OracleDbType.Varchar2); parameter[72].Value = objDataRow["batch_no_flag"].ToString();	// Whether batch number should be maintained or not.
                // This method never assigns slots 73 to 87. The helper gets the array and the
                // start index 73 and must fill them, because the next slot set here is 88.
                // Shifting an index on either side would overlap or leave a gap.
                objCommonFunction.ReferenceFieldInfo(73, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                parameter[88] = new OracleParameter("p_delmark", OracleDbType.Varchar2); parameter[88].Value = objDataRow["delmark"].ToString();	//	Used to mark the deleting status
                // This value and g_data_source, g_module_name and p_update_id below are the same
                // for every row and are never read from the dataset.
                parameter[89] = new OracleParameter("p_gw_status", OracleDbType.Varchar2); parameter[89].Value = "UNSEND";  // Used to mark whether the record to update the oracle via GW or failed to update via GW
                parameter[90] = new OracleParameter("g_data_source", OracleDbType.Varchar2); parameter[90].Value = "APPLICATION";	// Where the data created.  APPLICATION  ,  IMPORT  ,  WS
                // The audit fields follow the same contract. Filling starts at 91 and the next
                // slot set here is 97, so slots 91 to 96 come from the helper.
                objCommonFunction.AuditTrialInfo(91, objDataRow, stringInfo, parameter, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return null;
                parameter[97] = new OracleParameter("p_trans_uom_id", OracleDbType.Varchar2); parameter[97].Value = objDataRow["trans_uom_id"].ToString();	//	Unit of Measure code for the product
                parameter[98] = new OracleParameter("p_barcode", OracleDbType.Varchar2); parameter[98].Value = objDataRow["barcode"].ToString();	//	Barcode to be used while scanning
                parameter[99] = new OracleParameter("p_ecn_id", OracleDbType.Varchar2); parameter[99].Value = objDataRow["ecn_id"].ToString();	//	Engineering Change Note ID
                parameter[100] = new OracleParameter("p_cv_rate", OracleDbType.Double); if (objDataRow["cv_rate"].ToString().Length > 0) parameter[100].Value = Convert.ToDouble(objDataRow["cv_rate"].ToString()); else parameter[100].Value = 0;	//	Cubic velocity rate
                parameter[101] = new OracleParameter("p_variable_weight_flag", OracleDbType.Varchar2); parameter[101].Value = objDataRow["variable_weight_flag"].ToString();	//	Weight of the product is fixed or variable.
                parameter[102] = new OracleParameter("p_variable_volume_flag", OracleDbType.Varchar2); parameter[102].Value = objDataRow["variable_volume_flag"].ToString();	//	Volume of the product is fixed or variable
                parameter[103] = new OracleParameter("p_sales_uom_id", OracleDbType.Varchar2); parameter[103].Value = objDataRow["sales_uom_id"].ToString();	//	Unit of Measure for Sales transaction
                parameter[104] = new OracleParameter("p_color_id", OracleDbType.Varchar2); parameter[104].Value = objDataRow["color_id"].ToString();	//	Color ID
                parameter[105] = new OracleParameter("p_default_loc", OracleDbType.Varchar2); parameter[105].Value = objDataRow["default_loc"].ToString();
                parameter[106] = new OracleParameter("p_weight_uom_id", OracleDbType.Varchar2); parameter[106].Value = objDataRow["weight_uom_id"].ToString();	//	Weight UOM ID
                parameter[107] = new OracleParameter("p_volume_uom_id", OracleDbType.Varchar2); parameter[107].Value = objDataRow["volume_uom_id"].ToString();	//	Volume UOM ID
                parameter[108] = new OracleParameter("p_tare_weight", OracleDbType.Double); if (objDataRow["tare_weight"].ToString().Length > 0) parameter[108].Value = Convert.ToDouble(objDataRow["tare_weight"].ToString()); else parameter[108].Value = 0;	//	Tare Weight
                parameter[109] = new OracleParameter("g_module_name", OracleDbType.Varchar2); parameter[109].Value = "COLLABORATION";
                parameter[110] = new OracleParameter("p_update_id", OracleDbType.Varchar2); parameter[110].Value = "Y";	//	the data from MDM product, Y-yes / N-no
                parameter[111] = new OracleParameter("p_rowid", OracleDbType.Varchar2); parameter[111].Value = objDataRow["rowid"].ToString();
                // Every row is sent with p_commit "N". The only Commit in this code is the single
                // one after the loop in the calling method.
                parameter[112] = new OracleParameter("p_commit", OracleDbType.Varchar2); parameter[112].Value = "N";
                // The three error parameters are InputOutput so the procedure can write back into
                // them. The sizes cap the returned text at 100, 4000 and 4000 characters. The
                // fields passed in as input are null in this class.
                parameter[113] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100); parameter[113].Direction = ParameterDirection.InputOutput; parameter[113].Value = stringErrorCode;
                parameter[114] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000); parameter[114].Direction = ParameterDirection.InputOutput; parameter[114].Value = stringErrorMsg;
                parameter[115] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000); parameter[115].Direction = ParameterDirection.InputOutput; parameter[115].Value = stringErrorDetails;
                parameter[116] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1); parameter[116].Value = objDataRow["dml_indicator"].ToString();

                // The return-value parameter is created last but stored at index 0. With ODP.NET's
                // default positional binding, the return value comes first and the other slots
                // must follow the procedure's parameter order, so the indexes in this method are
                // part of the call contract.
                parameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255); parameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is reported only after every slot has been built, including the ones the
                // helpers fill.
                stringStatus = "SUCCESS"; stringOutputResult = null;
                return parameter;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult); objException = null;
                // Any exception while building is reported through the out parameters and yields a
                // null array instead of propagating. Examples are a missing column, a bad number
                // or a stringInfo array shorter than two elements.
                return null;
            }
            finally
            {
            }
        }
    }
}
