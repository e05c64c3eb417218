/*
 * Writes a multi-table DataSet of item changes to Oracle inside one transaction. Each of the three
 * manipulation methods (R5V21, R6V21, R7V21) opens the connection, begins a transaction and walks
 * every table and row. A table's position in the DataSet picks the builder that turns a row into
 * an OracleParameter array and a command name; these are handed to objODBManager through its
 * OraclParameters property and then run with SaveData. PCL0509A0_PackagingItemsR1V1 is the builder
 * used for packaging rows at table position 4. Every step reports through stringStatus, any value
 * other than "SUCCESS" stops processing at once, and the connection is disposed on every exit.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
   public partial class clsItems
   {
        /// <summary>
        /// Saves items, supplier products, alternate items and supplier price books, found at table
        /// positions 0 to 3, and commits them together. Every table in objDataset must have a
        /// dml_indicator column, even at positions this method never saves. On success it returns
        /// "SUCCESS" with stringPrimaryID in stringOutputResult[0]. On an exception it returns
        /// null, and the outcome is only in stringStatus.
        /// </summary>
        public string PCL0504_ItemManipulationR5V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try block so that the success path can call Commit on it after
            // the loops.
            OracleTransaction transaction = null;
            DataRow objDataRow;
            string stringCommandText = "";
            int intRowCount;
            clsSupplierProducts objSupplierProducts = null;
            clsAlternateItems objAlternate = null;
            clssupplierPricebook objcls_Supp_PBooks = null;
            try
            {
                // The connection must be open before BeginTransaction can use objOraclConnection.
                // If opening fails, its status is returned before any transaction exists, and the
                // finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                transaction = objODBManager.objOraclConnection.BeginTransaction();
                // Each helper is created once per call and reused for every row of its table.
                objSupplierProducts = new clsSupplierProducts();
                objAlternate = new clsAlternateItems();
                objcls_Supp_PBooks = new clssupplierPricebook();
                // Tables are taken in DataSet order and rows in row order, so all rows of table 0
                // are saved before any row of table 1. A child table can therefore rely on rows
                // saved from earlier tables in the same transaction.
                for (int intTableCount = 0; intTableCount < objDataset.Tables.Count; intTableCount++)
                {
                    for (intRowCount = 0; intRowCount < objDataset.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataset.Tables[intTableCount].Rows[intRowCount];
                        // Only rows with a non-empty dml_indicator are saved. A DBNull value also
                        // gives an empty string here, so those rows are skipped as well. For
                        // example, a table 0 with three rows, one of them blank, leads to two
                        // builder and SaveData calls. A missing column throws, and the catch block
                        // below handles it.
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            // The case is chosen by the table's index, not its name, so the
                            // DataSet must be built in this exact order. Here, tables at index 4
                            // or above match no case: their rows are read but nothing is saved.
                            switch (intTableCount)
                            {
                                case 0:
                                    // The builder sets stringCommandText and returns the
                                    // parameters. SaveData receives only the command text, so the
                                    // parameters reach it through the shared OraclParameters
                                    // property, and this assignment must come before the SaveData
                                    // call.
                                    objODBManager.OraclParameters = PCL0504A0_ItemsR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    // If a builder or save fails, its status is returned at once.
                                    // The method leaves without reaching Commit, and the finally
                                    // block disposes the connection.
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = objSupplierProducts.PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;

                                case 2:
                                    objODBManager.OraclParameters = objAlternate.PCL0508A0_AlternateItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 3:
                                    objODBManager.OraclParameters = objcls_Supp_PBooks.PCL0404A0_SupplierPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // Reached only when every processed row built and saved with "SUCCESS".
                transaction.Commit();
                // Here stringStatus holds the status of the last SaveData call, or the status from
                // OpenConnection when no row had a dml_indicator.
                if (stringStatus == "SUCCESS")
                {
                    // This replaces whatever the last SaveData wrote. The new array has three
                    // slots, but only slot 0 is filled, with the class field stringPrimaryID;
                    // slots 1 and 2 stay null.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception Ex)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult. The
                // method itself returns null, not the status, so callers must read the out
                // parameter.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions. The assignments
                // after it only clear locals.
                objODBManager.DisposeConnection(stringInfo);
                transaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
                objSupplierProducts = null;
                objAlternate = null;
                objcls_Supp_PBooks = null;

            }
        }

          /// <summary>
          /// Works like the R5V21 method, but also saves packaging items from table position 4,
          /// built by PCL0509A0_PackagingItemsR1V1 in this class. Tables at index 5 or above are
          /// still read for dml_indicator but not saved.
          /// </summary>
          public string PCL0504_ItemManipulationR6V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction transaction = null;
            DataRow objDataRow;
            string stringCommandText = "";
            int intRowCount;
            clsSupplierProducts objSupplierProducts = null;
            clsAlternateItems objAlternate = null;
            clssupplierPricebook objcls_Supp_PBooks = null;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                transaction = objODBManager.objOraclConnection.BeginTransaction();
                objSupplierProducts = new clsSupplierProducts();
                objAlternate = new clsAlternateItems();
                objcls_Supp_PBooks = new clssupplierPricebook();
                
                // The same ordering rule holds: packaging rows at position 4 are saved after all
                // item, supplier product, alternate and price book rows.
                for (int intTableCount = 0; intTableCount < objDataset.Tables.Count; intTableCount++)
                {
                    for (intRowCount = 0; intRowCount < objDataset.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                       
                        objDataRow = objDataset.Tables[intTableCount].Rows[intRowCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            switch (intTableCount)
                            {
                                case 0:
                                    objODBManager.OraclParameters = PCL0504A0_ItemsR4V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = objSupplierProducts.PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;

                                case 2:
                                    objODBManager.OraclParameters = objAlternate.PCL0508A0_AlternateItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 3:
                                    objODBManager.OraclParameters = objcls_Supp_PBooks.PCL0404A0_SupplierPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                // Packaging rows use the builder defined in this class, not a
                                // helper instance.
                                case 4:
                                    objODBManager.OraclParameters = PCL0509A0_PackagingItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // Commit is reached only when no case returned early.
                transaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    // As in R5V21, only slot 0 is set, to stringPrimaryID.
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception Ex)
            {
                // Returns null. The error status is only in stringStatus.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // The connection is disposed whether the transaction was committed or not.
                objODBManager.DisposeConnection(stringInfo);
                transaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
                objSupplierProducts = null;
                objAlternate = null;
               objcls_Supp_PBooks = null;
            }
        }
          /// <summary>
          /// Builds the 39-slot parameter array for the packaging item command, reading from one
          /// DataRow plus stringInfo. On success it sets stringStatus to "SUCCESS" and
          /// stringOutputResult to null. If a shared helper fails it returns null with that
          /// helper's status, and on an exception it returns null after
          /// objCommonFunction.Exception.
          /// </summary>
          public OracleParameter[] PCL0509A0_PackagingItemsR1V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
          {
              // Assigned before the try block, so the command name is set even when the method
              // later returns null.
              stringCommandText = "PCL0509A0.packaging_item";
              try
              {
                  // Slot positions must stay fixed: slot 0 is the return value and is filled last,
                  // and shared helpers fill ranges given by a start index.
                  OracleParameter[] objParam = new OracleParameter[39];
                  objParam[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                  // The p_be_id value comes from stringInfo[1], not from the row, so every row in
                  // one call gets the same value.
                  objParam[1].Value = stringInfo[1];
                  objParam[2] = new OracleParameter("p_bei_id", OracleDbType.Varchar2);
                  objParam[2].Value = objDataRow["bei_id"].ToString();
                  objParam[3] = new OracleParameter("p_id", OracleDbType.Varchar2);
                  objParam[3].Value = objDataRow["id"].ToString();
                  objParam[4] = new OracleParameter("p_name", OracleDbType.Varchar2);
                  objParam[4].Value = objDataRow["name"].ToString();
                  objParam[5] = new OracleParameter("p_color_id", OracleDbType.Varchar2);
                  objParam[5].Value = objDataRow["color_id"].ToString();
                  // Passes start index 6. This method sets nothing in slots 6 to 20, so
                  // ReferenceFieldInfo is left to fill that range. A failure there returns null,
                  // with its status already set.
                  objCommonFunction.ReferenceFieldInfo(6, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                      return null;
                 
                  objParam[21] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                  objParam[21].Value = objDataRow["delmark"].ToString();
                  objParam[22] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                  // These are fixed values, not row data: "UNSEND" for p_gw_status and
                  // "APPLICATION" for g_data_source.
                  objParam[22].Value = "UNSEND";
                  objParam[23] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                  objParam[23].Value = "APPLICATION";
                  // Passes start index 24. Slots 24 to 29 are not set here, so AuditTrialInfo is
                  // left to fill them before qty takes slot 30.
                  objCommonFunction.AuditTrialInfo(24, objDataRow, stringInfo, objParam, out stringStatus, out stringOutputResult);
                  if (stringStatus != "SUCCESS")
                      return null;

                  objParam[30] = new OracleParameter("p_qty", OracleDbType.Double);
                  if (objDataRow["qty"].ToString().Length > 0)
                      objParam[30].Value = Convert.ToDouble(objDataRow["qty"].ToString());
                  else
                      objParam[30].Value = 0;
                  objParam[31] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                  // The value is sent exactly as written.
                  objParam[31].Value = "COLLOBORATION";
                  objParam[32] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                  objParam[32].Value = "Y";
                  objParam[33] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                  // The row's rowid column is passed through as text. An empty value is passed as
                  // an empty string.
                  objParam[33].Value = objDataRow["rowid"].ToString();
                  objParam[34] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                  // The procedure receives "N" here. The calling methods commit through their own
                  // OracleTransaction after all rows are saved.
                  objParam[34].Value = "N";
                  // The three error parameters are InputOutput, with sizes 100, 4000 and 4000.
                  // They start from the class fields stringErrorCode, stringErrorMsg and
                  // stringErrorDetails, and the command can write back into them.
                  objParam[35] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                  objParam[35].Direction = ParameterDirection.InputOutput;
                  objParam[35].Value = stringErrorCode;
                  objParam[36] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                  objParam[36].Direction = ParameterDirection.InputOutput;
                  objParam[36].Value = stringErrorMsg;
                  objParam[37] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                  objParam[37].Direction = ParameterDirection.InputOutput;
                  objParam[37].Value = stringErrorDetails;
                  // Size 1 matches the one-character indicator that decided whether this row was
                  // processed.
                  objParam[38] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                  objParam[38].Value = objDataRow["dml_indicator"].ToString();
                  // Filled last into the reserved slot 0. As a ReturnValue parameter, it receives
                  // the command's result of up to 255 characters.
                  objParam[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                  objParam[0].Direction = ParameterDirection.ReturnValue;
                  stringStatus = "SUCCESS";
                  stringOutputResult = null;
                  return objParam;
              }
              catch (Exception Ex)
              {
                  // Any exception, such as a missing column or a bad qty, ends here and returns
                  // null, with the status set by objCommonFunction.Exception.
                  objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                  Ex = null;
                  return null;
              }
              finally
              { }

          }

        /// <summary>
        /// Same as R6V21, with the same five table positions, except that table 0 rows are built by
        /// PCL0504A0_ItemsR5V21 instead of PCL0504A0_ItemsR4V21. The other builders, the commit and
        /// the result shape are unchanged.
        /// </summary>
        public string PCL0504_ItemManipulationR7V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction transaction = null;
            DataRow objDataRow;
            string stringCommandText = "";
            int intRowCount;
            clsSupplierProducts objSupplierProducts = null;
            clsAlternateItems objAlternate = null;
            clssupplierPricebook objcls_Supp_PBooks = null;
            try
            {
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                transaction = objODBManager.objOraclConnection.BeginTransaction();
                objSupplierProducts = new clsSupplierProducts();
                objAlternate = new clsAlternateItems();
                objcls_Supp_PBooks = new clssupplierPricebook();
                for (int intTableCount = 0; intTableCount < objDataset.Tables.Count; intTableCount++)
                {
                    for (intRowCount = 0; intRowCount < objDataset.Tables[intTableCount].Rows.Count; intRowCount++)
                    {
                        objDataRow = objDataset.Tables[intTableCount].Rows[intRowCount];
                        if (objDataRow["dml_indicator"].ToString() != "")
                        {
                            switch (intTableCount)
                            {
                                case 0:
                                    // The only difference from R6V21: item rows use the R5V21 item
                                    // builder.
                                    objODBManager.OraclParameters = PCL0504A0_ItemsR5V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters = objSupplierProducts.PCL0403A0_supplier_productsR2V21(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;

                                case 2:
                                    objODBManager.OraclParameters = objAlternate.PCL0508A0_AlternateItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 3:
                                    objODBManager.OraclParameters = objcls_Supp_PBooks.PCL0404A0_SupplierPriceBooksR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 4:
                                    // Packaging rows share the builder used by R6V21.
                                    objODBManager.OraclParameters = PCL0509A0_PackagingItemsR1V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    objODBManager.SaveData(stringCommandText, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                // Item, supplier product, alternate, price book and packaging rows are committed
                // together in one step.
                transaction.Commit();
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception Ex)
            {
                // As in the other methods, a null return means the caller must check stringStatus.
                objCommonFunction.Exception(stringInfo, Ex, out stringStatus, out stringOutputResult);
                Ex = null;
                return null;
            }
            finally
            {
                // Disposes the connection on every path, including after a return from inside the
                // loops.
                objODBManager.DisposeConnection(stringInfo);
                transaction = null;
                objDataRow = null;
                stringCommandText = null;
                intRowCount = 0;
                objSupplierProducts = null;
                objAlternate = null;
                objcls_Supp_PBooks = null;
            }
        }
 


       
    }
}
