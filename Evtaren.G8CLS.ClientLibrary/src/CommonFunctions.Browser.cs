/*
 * Shared static members and shorter overloads for the browser windows. Each short overload passes
 * its arguments to the fuller overload of the same name in CommonFunctions and fills the rest with
 * fixed defaults: the current grid, level 1, null or false.
 */
using System.Data;
using System.Windows.Controls;
namespace Evtaren.G8CLS.ClientLibrary
{
    // Members the Browser windows (003/004) call.
    public partial class CommonFunctions
    {
        public static Grid objGridExchangeRate;
        public static string stringSuccessCode = "SUCCESS";
        /// <summary>
        /// True only when a DataRowView is selected and the named column is empty or PENDING. With
        /// no selection it is false. A column name missing from the row's table makes the DataRow
        /// indexer throw.
        /// </summary>
        public static bool CheckProcessStatus(DataGrid objDataGrid, string stringColumnName)
        {
            DataRowView objDataRowView = objDataGrid.SelectedItem as DataRowView;
            return objDataRowView != null && (objDataRowView.Row[stringColumnName].ToString() == "" || objDataRowView.Row[stringColumnName].ToString() == "PENDING");
        }
        public static void InsertNewRow(TabControl objTabControl) { InsertNewRow(objTabControl, objDataGridCurrent, null, 1, null); }
        public static void InsertNewRow(TabControl objTabControl, DataGrid objListviewParent, object objFrameworkElementFocus, int intLevel) { InsertNewRow(objTabControl, objListviewParent, objFrameworkElementFocus, intLevel, null); }
        public static void SaveProcess(string stringStatus, string[] stringResult, string stringIDColumn) { SaveProcess(stringStatus, stringResult, stringIDColumn, null); }
        public static void LoadProcess(string stringStatus, string[] stringResult) { LoadProcess(stringStatus, stringResult, null, false); }
    }
}
