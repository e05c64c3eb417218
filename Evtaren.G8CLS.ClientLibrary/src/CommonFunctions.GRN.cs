using System;
using System.Data;
using System.Windows.Controls;

namespace Evtaren.G8CLS.ClientLibrary
{
    public partial class CommonFunctions
    {
        /// <summary>
        /// True while the GRN header selected in the level-1 grid is still open (TRANS_STATUS is
        /// stringTransConfig[3], the status TransactionStatusControl leaves editable).
        /// </summary>
        public static bool CheckTransStatus(DataGrid objListviewLevel1)
        {
            return objListviewLevel1.SelectedItem is DataRowView && ((DataRowView)objListviewLevel1.SelectedItem).Row["TRANS_STATUS"].ToString() == stringTransConfig[3];
        }

        /// <summary>
        /// A shelf-life item without an expiry date gets one CYCLE_COUNT_DAYS after the trans date,
        /// the rule GSValidatation applies from MFG_DATE.
        /// </summary>
        public static void CalculateVerifyDate(DateTime objTransDate, DataRow objDataRow)
        {
            try
            {
                if (objDataRow.Table.Columns.Contains("SHELF_LIFE_FLAG") && objDataRow.Table.Columns.Contains("CYCLE_COUNT_DAYS") && objDataRow.Table.Columns.Contains("EXPIRY_DATE")
                    && objDataRow["SHELF_LIFE_FLAG"].ToString() == "Y" && objDataRow["EXPIRY_DATE"].ToString().Length == 0 && objDataRow["CYCLE_COUNT_DAYS"].ToString().Length > 0 && Convert.ToDecimal(objDataRow["CYCLE_COUNT_DAYS"]) > 0)
                {
                    objDataRow["EXPIRY_DATE"] = objTransDate.AddDays(Convert.ToDouble(objDataRow["CYCLE_COUNT_DAYS"]));
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
    }
}
