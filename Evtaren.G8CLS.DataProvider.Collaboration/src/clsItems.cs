/*
 * Saves the item rows of a DataSet to Oracle inside one transaction opened on the manager's
 * connection. The public method opens the connection, walks the first table's rows, and for each
 * row with a non-empty dml_indicator asks PCL0504A0_Items for a procedure name and parameters,
 * then passes them to SaveData. Only the status "SUCCESS" lets the work continue; any other status
 * is returned at once. The connection is disposed in the finally block.
 */
using System;
using Oracle.DataAccess.Client;
using System.Xml.XPath;
using Evtaren.G8.DbManager;
using System.Data;

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    /// <summary>
    /// Summary description for clsItems.
    /// </summary>
    public partial class clsItems
    {
        /// <summary>
        /// Shared database manager: its OraclParameters property is set just before each SaveData
        /// call, which reads them from there.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        private clsCommonFunction objCommonFunction;
        /// <summary>
        /// Overwritten by each SaveData call, so after the loop it holds the primary ID of the last
        /// row saved.
        /// </summary>
        private string stringPrimaryID;
        private string stringErrorCode;
        private string stringErrorMsg;
        private string stringErrorDetails;

        /// <summary>
        /// Initializes a new instance of the <see cref="clsItems"/> class.
        /// </summary>
        public clsItems()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="clsItems"/> class.
        /// </summary>
        ~clsItems()
        {
        }

        /// <summary>
        /// Method is used to PCL0504_ItemManipulationR1V1.
        /// </summary>
        /// <param name="objDataset">Object of DataSet.</param>
        /// <param name="stringInfo">Object of string.</param>
        /// <param name="stringStatus">Object of string.</param>
        /// <param name="stringOutputResult">Object of string.</param>
        /// <returns>System.String</returns>
        public string PCL0504_ItemManipulationR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOraclTransaction;
            DataRow objDataRow;
            String stringProcedureName;
            int a;

            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;//IF database connection open fail return

                objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (a = 0; a < objDataset.Tables[0].Rows.Count; a++)
                {
                    objDataRow = objDataset.Tables[0].Rows[a];
                    // Rows with an empty dml_indicator are skipped; if every row is empty, nothing
                    // is saved and the status stays as OpenConnection set it.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // This must run before SaveData, since it supplies both the procedure name
                        // and the parameters that SaveData uses.
                        objODBManager.OraclParameters = this.PCL0504A0_Items(objDataRow, stringInfo, out stringProcedureName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        objODBManager.SaveData(stringProcedureName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                objOraclTransaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    // Only slot 0 of this three-slot result is filled; if the rows saved return
                    // IDs 7 then 9, it holds 9.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception the status and output come from the common function and the
                // method returns null, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every path, including the early status returns and exceptions, so the
                // connection is always released.
                objODBManager.DisposeConnection(stringInfo);
                objOraclTransaction = null;
                objDataRow = null;
                stringProcedureName = null;
                a = 0;
            }
        }
    }
}
