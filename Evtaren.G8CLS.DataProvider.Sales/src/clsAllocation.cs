/*
 * Saves an allocation header, its items and its item details to Oracle in one transaction, driven
 * by DataSet rows that each carry a dml_indicator. When the header is not a new insert, the stored
 * records are loaded first and passed, together with the incoming data, to the common update
 * routine. The incoming rows are then merged into the default DataSet and walked table by table in
 * index order: header, items, details. Keys generated for inserted headers are swapped into the
 * aloc_id of inserted child rows before they are saved. The work is committed only after every row
 * has been saved, and the connection is disposed on every exit.
 */
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
using System;
using System.Data;
using System.Collections.Specialized;

namespace Evtaren.G8CLS.DataProvider.Sales
{
    public partial class clsAllocation
    {
        #region Class Level Variables
        /// <summary>
        /// ODBManager Object 
        /// </summary>
        private clsOracleDataBaseManager objODBManager;

        /// <summary>
        /// Primary Key of newly Recorded / Created Row  
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        /// Error Code if any.
        /// </summary> 
        private string stringErrorCode;
        /// <summary>
        /// Error Message.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// Error Details.
        /// </summary>
        private string stringErrorDetails;

        /// <summary>
        /// CommonFunction object creation for finding the error
        /// </summary>
        private clsCommonFunction objCommonFunction;
        #endregion Class Level Variables

        #region Constructor
        /// <summary>
        /// Default Constructor for the class clsAllocation.
        /// </summary> 
        public clsAllocation()
        {
            // Each instance owns its own database manager and common-function helper, so the
            // connection opened in the save method belongs to this object alone.
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }
        #endregion Constructor

        #region Destructor
        /// <summary>
        /// Destructor for the class clsAllocation
        /// </summary>
        ~clsAllocation()
        {

        }
        #endregion Destructor

        #region Public Method POP0501_AllocationManipulationR1V1

        /// <summary>
        /// Transaction POP0501_AllocationManipulationR1V1 saves the allocation, allocation items and
        /// allocation item details based on the inputs received.
        /// </summary>
        /// <param name="objDataset">Table types with Table Names initialized</param>
        /// <param name="objDatasetDefault">Table types with Table Names initialized</param>
        /// <param name="stringInfo">Array of Informations, i.e. [0] Connection Info,[1] User ID,[2] Program Version
        /// ,[3] Alias Name,[4] Language,[5] Date Format,[6] Status.
        /// </param>
        /// <param name="stringStatus">Status of the Header Saving.</param>
        /// <param name="stringOutputResult">An array of String values with the list of ID's , [0] => Primary Id</param>
        public string POP0501_AllocationManipulationR1V1(DataSet objDataset, DataSet objDatasetDefault, String[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            // Maps the aloc_id a caller gave an inserted header to the key the database generated
            // for it. If the same aloc_id is added twice, NameValueCollection joins the values
            // with commas, so each inserted header needs a distinct aloc_id.
            NameValueCollection objNVCAllocationID  = new NameValueCollection();
            String stringTemp = string.Empty;
            String stringAllocationID = null;
            String stringSQLQuery;
            String stringRefNoAllocationItemsDetails;
            // Sized three as a placeholder; the out calls below replace it, and the success path
            // returns a one-element array.
            stringOutputResult = new string[3];
            bool blnFlag = true;
            bool blnOrderDetails = false;
            OracleTransaction objOracleTransaction;
            DataRow rowData;
            int intLoopForTable, intLoopForRow;
            // Stays null when the header row is an insert, and it is passed to the update routine
            // in that state.
            DataSet objLastRecords = null;
            
            try
            {
                #region GetPreviousRecodDetails

                // Reads only the first row of t1, so t1 must exist and hold at least one row.
                // Otherwise the exception is caught below, and the method returns null with the
                // status set by the exception handler.
                if (objDataset.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
                {
                    // The lookup writes stringStatus and stringOutputResult. A non-SUCCESS status
                    // is returned as-is before any connection is opened.
                    objLastRecords = PLO0501A6_AllocationLastRecordR1V1(objDataset.Tables["t1"].Rows[0]["ALOC_ID"].ToString(),
                                        stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus == "SUCCESS")
                    {
                        // Renames the first three returned tables so the update routine can find
                        // them by the names t1, t2 and t3. The result must contain at least three
                        // tables.
                        objLastRecords.Tables[0].TableName = "t1";
                        objLastRecords.Tables[1].TableName = "t2";
                        objLastRecords.Tables[2].TableName = "t3";

                        // With MissingSchemaAction.Add, any table or column in the default DataSet
                        // that is absent from the stored records is added to them.
                        objLastRecords.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
                        // Clears the output array that the lookup filled, so those values are not
                        // returned.
                        stringOutputResult = new string[3];
                    }
                    else
                        return stringStatus;
                }
                

                #endregion GetPreviousRecodDetails

                // Merges the incoming rows into the default DataSet, and the loop below reads only
                // the default. Its table order decides which case handles each table: index 0 is
                // the header, 1 the items and 2 the details. Tables at any other index match no
                // case, so their rows are not saved.
                objDatasetDefault.Merge(objDataset, false);

                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // Begins the transaction on the manager's open connection. The returns below skip
                // the commit.
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                for (intLoopForTable = 0; intLoopForTable < objDatasetDefault.Tables.Count; intLoopForTable++)
                {
                    // Tables with no rows are skipped entirely.
                    if (objDatasetDefault.Tables[intLoopForTable].Rows.Count > 0 && blnFlag)
                    {
                        for (intLoopForRow = 0; intLoopForRow < objDatasetDefault.Tables[intLoopForTable].Rows.Count; intLoopForRow++)
                        {
                            rowData = objDatasetDefault.Tables[intLoopForTable].Rows[intLoopForRow];
                            // Rows whose indicator is empty are left alone. A DBNull value also
                            // converts to an empty string, so those rows are skipped too.
                            if (rowData["dml_indicator"].ToString() != "")
                            {
                                if (blnFlag)
                                {
                                    #region Insert/Update/Delete OPERATION

                                    switch (intLoopForTable)
                                    {
                                        #region Allocation

                                        case 0:
                                            if (rowData["dml_indicator"].ToString() == "U")
                                            {
                                                // For updates, rowData is passed by ref with the
                                                // incoming data, the stored records, the table name
                                                // and the key column. The row saved below may
                                                // therefore be a different object.
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecords, ref rowData, "t1", "ALOC_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                            }

                                            // The builder returns both the parameters and the SQL
                                            // text. The parameters must be set on the manager
                                            // before SaveData runs, because SaveData executes the
                                            // query with them.
                                            objODBManager.OraclParameters = POP0501B0_AllocationR1V1(rowData, stringInfo, out stringSQLQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;

                                            // SaveData reports the generated key through the
                                            // stringPrimaryID field, which the next SaveData call
                                            // overwrites.
                                            stringTemp = objODBManager.SaveData(stringSQLQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            #region ERROR CHECKINGS
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            if (stringStatus == "SUCCESS")
                                            {
                                                if (rowData["dml_indicator"].ToString() == "I")
                                                {
                                                    // For example, if a header inserted with aloc_id -1
                                                    // is given key 1050, child rows inserted with
                                                    // aloc_id -1 are saved with 1050. This works only
                                                    // because table 0 is processed before tables 1 and
                                                    // 2.
                                                    objNVCAllocationID.Add(rowData["aloc_id"].ToString(), stringPrimaryID);
                                                    stringAllocationID = stringPrimaryID;
                                                    blnFlag = true;
                                                    blnOrderDetails = true;
                                                }
                                            }
                                            #endregion ERROR CHECKINGS
                                            break;

                                        #endregion Allocation

                                        #region Allocation Items

                                        case 1:
                                            if (rowData["dml_indicator"].ToString() == "U")
                                            {
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecords, ref rowData, "t2", "ALOCI_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                            }

                                            // The key is swapped only on inserted items, and only
                                            // after a header was inserted in this call. Updated
                                            // items keep their aloc_id, and an aloc_id with no
                                            // entry in the map is saved unchanged.
                                            if ((rowData["dml_indicator"].ToString() == "I") && (blnOrderDetails))
                                            {
                                                stringRefNoAllocationItemsDetails = rowData["aloc_id"].ToString();
                                                if (!(objNVCAllocationID[stringRefNoAllocationItemsDetails] == null))
                                                    rowData["aloc_id"] = objNVCAllocationID[stringRefNoAllocationItemsDetails];
                                            }

                                            objODBManager.OraclParameters = POP0501B2_AllocationItemsR1V1(rowData, stringInfo, out stringSQLQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            stringTemp = objODBManager.SaveData(stringSQLQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            #region ERROR CHECKINGS
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            #endregion ERROR CHECKINGS
                                            break;

                                        #endregion Allocation Items

                                        #region Allocation Items Details

                                        // Details are linked to the header only through aloc_id.
                                        // No key generated for an item in case 1 is written into a
                                        // detail row.
                                        case 2:
                                            if (rowData["dml_indicator"].ToString() == "U")
                                            {
                                                objCommonFunction.UpdatedRow(objDataset, objLastRecords, ref rowData, "t3", "ALOCID_ID", stringInfo, out stringStatus, out stringOutputResult);
                                                if (stringStatus != "SUCCESS")
                                                    return stringStatus;
                                            }

                                            // Uses the same rule as the items: inserted details
                                            // take the new header key when their aloc_id is in the
                                            // map.
                                            if ((rowData["dml_indicator"].ToString() == "I") && (blnOrderDetails))
                                            {
                                                stringRefNoAllocationItemsDetails = rowData["aloc_id"].ToString();
                                                if (!(objNVCAllocationID[stringRefNoAllocationItemsDetails] == null))
                                                    rowData["aloc_id"] = objNVCAllocationID[stringRefNoAllocationItemsDetails];
                                            }

                                            objODBManager.OraclParameters = POP0501B4_AllocationItemDetailsR1V1(rowData, stringInfo, out stringSQLQuery, out stringStatus, out stringOutputResult);
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            stringTemp = objODBManager.SaveData(stringSQLQuery, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                            #region ERROR CHECKINGS
                                            if (stringStatus != "SUCCESS")
                                                return stringStatus;
                                            #endregion ERROR CHECKINGS
                                            break;

                                        #endregion Allocation Items Details
                                    }
                                    #endregion Insert/Update/Delete OPERATION
                                }
                            }
                        }
                    }
                }
                // This is reached only when every row succeeded, so all three levels are committed
                // together.
                objOracleTransaction.Commit();

                // When a header was inserted its generated key is returned; otherwise the key from
                // the last SaveData call is returned. The array has one element, although it was
                // first sized three.
                String[] stringArrPrimaryId = new String[1];
                stringArrPrimaryId[0] = stringAllocationID ?? stringPrimaryID;
                stringOutputResult = stringArrPrimaryId;
                // This is the status from the last call that set it. If no row had an indicator,
                // that call was OpenConnection.
                return stringStatus;
            }
            catch (InvalidOperationException exc)
            {
                // The handler sets stringStatus and stringOutputResult. The return value is null
                // on failure, so callers have to read stringStatus.
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            catch (Exception exc)
            {
                objCommonFunction.Exception(stringInfo, exc, out stringStatus, out stringOutputResult);
                exc = null;
                return null;
            }
            finally
            {
                // Nulling the parameter does not affect the caller's DataSet. It only drops this
                // method's own reference to it.
                objDataset = null;
                objLastRecords = null;
                // Runs on every exit, including the early status returns and the caught
                // exceptions.
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        #endregion Public Method POP0501_AllocationManipulationR1V1
    }
}
