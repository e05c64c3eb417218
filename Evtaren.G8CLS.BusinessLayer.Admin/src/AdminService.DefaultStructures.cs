using System.Data;

namespace Evtaren.G8CLS.BusinessLayer.Admin
{
    public partial class AdminService
    {
        /// <summary>
        /// The client's default DataSet of the form stringInfo[8]: DefaultAdminSettings\{form}_UI.xml,
        /// the structure the LastRecord operations merge their records into.
        /// </summary>
        public DataSet CompomentDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            return GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
        }

        /// <summary>
        /// The same tables as CompomentDefaultStructure, without rows.
        /// </summary>
        public DataSet GetAdminEmptyDataTable(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = GetDefaultValues(stringInfo, "Admin", true, out stringStatus, out stringOutputResult);
            if (objDataSet != null)
                objDataSet.Clear();
            return objDataSet;
        }
    }
}
