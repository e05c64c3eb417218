namespace Evtaren.G8CLS.DataProvider.Sales
{
    /// <summary>Slot numbers of the parameter arrays built in clsOrders.CostCenterSellPriceAndStatusR1V21.cs (in array order).</summary>
    internal static class DataObjects
    {
        /// <summary>
        /// Each member's value is the slot number in the parameter array. Adding or removing a
        /// member shifts every later value that has no explicit initializer.
        /// </summary>
        internal enum OrderCostCenterR1V1
        {
            returnValue, p_ord_be_id, p_ord_id, p_ordcc_id, p_cost_center, p_becus_id, p_trans_date, p_disabled_flag, p_budget_type,
            p_used_budget, p_available_budget, p_budget_reset_date, p_budget_reset_period, p_start_date, p_end_date, p_budget_amount,
            p_trans_status, p_process_status, p_remarks, p_disc_amt, p_disc_pct, p_gross_amt, p_local_amt, p_net_amt, p_other_disc_amt,
            /// <summary>
            /// p_attribute1 is 29, so p_delmark is 58. Slots 30 to 57 have no member name here.
            /// </summary>
            p_taxable_amt, p_tax_amt, p_total_amt, p_percentage, p_attribute1, p_delmark = p_attribute1 + 29, p_gw_status, p_data_source,
            /// <summary>
            /// p_created_at is 61, so g_module_name is 67, leaving slots 62 to 66 unnamed. The
            /// members after it run 68 to 75, ending with p_id at 75.
            /// </summary>
            p_created_at, g_module_name = p_created_at + 6, p_update_id, p_rowid, p_commit, p_error_code, p_error_msg, p_error_details,
            p_dml_indicator, p_id
        }

        /// <summary>
        /// There are no explicit values, so the members number 0 to 11 in declaration order.
        /// </summary>
        internal enum OrderLastRecordR1V1
        {
            returnValue, p_ord_be_id, p_ord_id, p_betrnt_id, p_cursor, p_cursor_1, p_cursor_2, p_cursor_3, g_module_name, p_error_code,
            p_error_msg, p_error_details
        }

        /// <summary>
        /// The members number 0 to 16 in order, with p_error_details last at 16.
        /// </summary>
        internal enum ProductSellPriceR1V1
        {
            returnValue, p_be_id, p_bei_id, p_bedc_id, p_price_book_id, p_becus_id, p_to_date, p_qtn_id, p_beiqt_id, p_color_id,
            p_unit_price, p_available_qty, p_itec_id, p_price_book_price, p_error_code, p_error_msg, p_error_details
        }
    }

    internal static class ArrayInformation
    {
        /// <summary>Positions in stringInfo.</summary>
        internal enum ParameterInfoIndex { BE_ID = 1 }
    }

    /// <summary>Index of the tables t1..t8 in clsCostPrice.PBL0107_QtnManipulationR1V23.cs's save loop.</summary>
    internal enum enumQueryTableName { T1, T2, T3, T4, T5, T6, T7, T8 }

    /// <summary>Parameter sizes used in clsPackingList.ListsAndBarcodeScanning.cs.</summary>
    internal static class ConstantManager
    {
        /// <summary>
        /// Buffer sizes in characters, given when a Varchar2 parameter is created.
        /// </summary>
        internal const int stringVariabelLength100 = 100, stringVariabelLength255 = 255, stringVariabelLength950 = 950, stringVariabelLength4000 = 4000;
    }
}
