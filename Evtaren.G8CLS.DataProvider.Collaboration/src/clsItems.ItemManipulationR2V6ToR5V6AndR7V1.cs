/*
 * Saves batches of item rows to Oracle through the shared objODBManager. Every method follows the
 * same path: open a connection, begin a transaction, walk the rows of the DataSet's first table,
 * let a PCL0504A0_Items* builder produce the parameters and stored-procedure name for a row,
 * assign those parameters to objODBManager.OraclParameters, call SaveData, and commit. R2V6, R5V6
 * and R7V1 stop at the first failing row and return a status string. R3V6 and R4V6 keep going,
 * record failures in an ERRORS table, and commit only when no failure was recorded. The connection
 * is disposed in every finally block, and each save writes the class-level stringPrimaryID field.
 */
#region Namespace
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
using DbManager = Evtaren.G8.DbManager.clsOracleDataBaseManager;
#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    #region clsSampleParam
    /// <summary>
    /// This class entity.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Business Entities Identification
    ///		Business Entities Code	: PCM0108 <br></br>
    ///		Created Date			: 09 03,2010<br></br>
    ///	</para>		
    /// </remarks>
    /// <history>
    /// <para> Maintenance History: 1</para>
    /// <para> Business Entities Code  : PCM0108V1</para>
    /// <para> Maintained Date	   : 09 03,2010</para>
    /// <para> Description		   : Item hsitory</para>		
    /// </history>
    public partial class clsItems
    {
        #region Methods

        #region PCL0504_ItemManipulationR2V6

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objDataset"></param>
		/// <param name="stringInfo">
        /// <para>stringInfo[0] - E/IQA,AC/AE</para>
        /// <para>stringInfo[1] - Exception BE Name</para>
        /// <para>stringInfo[2] - DB instance name</para>      
        /// <para>stringInfo[3] - Database code</para>
        /// <para>stringInfo[4] - IS_SQL/IS_NOT_SQL</para>
        /// <para>stringInfo[5] - IS_APROWS/IS_NOT_APROWS</para>
        /// <para>stringInfo[6] - Item Code</para>
        /// </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0504_ItemManipulationR2V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves each row that has a DML indicator using the R3V1 builder, inside one
            // transaction, and returns the status string. The first failure returns at once, so
            // the code never reaches Commit.
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringSpName;
            int intItemIndex;
            try
            {
                // OpenConnection reports through stringStatus. Any value other than "SUCCESS" is
                // returned as is, with stringOutputResult left as OpenConnection set it.
                objODBManager.OpenConnection(stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                // Commit is reached only after every row with an indicator has been built and
                // saved. Every early return below skips it.
                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intItemIndex = 0; intItemIndex < objDataset.Tables[0].Rows.Count; intItemIndex++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intItemIndex];
                    // An empty DML_INDICATOR skips the row. A DBNull value also skips it, because
                    // DBNull.ToString() returns an empty string.
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The builder returns the parameter set and, through an out parameter, the
                        // procedure name that SaveData then receives. The assignment replaces
                        // whatever parameters the previous row left on the manager.
                        objODBManager.OraclParameters  = PCL0504A0_ItemsR3V1(objDataRow, stringInfo, out stringSpName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        // stringPrimaryID is a class field, not a local, so the ID from the last
                        // save stays on the instance after the method returns.
                        objODBManager.SaveData(stringSpName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // The returned status comes from the last SaveData call. If no row had an
                // indicator, it is still the "SUCCESS" from OpenConnection.
                objTrans.Commit();
                return stringStatus;
            }

            catch (System.Exception objEx)
            {
                // objCommonFunction.Exception fills stringStatus and stringOutputResult. The
                // method then returns null rather than the status, so callers must read
                // stringStatus to learn what happened.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                return null;
            }


            finally
            {
                
                // The finally block runs on every path, including the early returns, so the
                // connection is disposed even when Commit was never called.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringSpName = null;
                intItemIndex = 0;
            }
        }
        #endregion

        #region PCL0504_ItemManipulationR3V6

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objDataset"></param>
		/// <param name="stringInfo">
        /// <para>stringInfo[0] - E/IQA,AC/AE</para>
        /// <para>stringInfo[1] - Exception BE Name</para>
        /// <para>stringInfo[2] - DB instance name</para>      
        /// <para>stringInfo[3] - Database code</para>
        /// <para>stringInfo[4] - IS_SQL/IS_NOT_SQL</para>
        /// <para>stringInfo[5] - IS_APROWS/IS_NOT_APROWS</para>
        /// <para>stringInfo[6] - Item Code</para>
        /// </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0504_ItemManipulationR3V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves rows field by field, driven by the comma-separated column names in
            // REFERENCE_4. Failures do not stop the loop. Each one adds a row to an ERRORS table.
            // The return value is null when nothing failed, and otherwise a DataSet that holds
            // that table.
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringSpName;
            string stringBeID = string.Empty;
            string stringfiledName = string.Empty;
            string fieldValue = string.Empty;
            string dml = string.Empty;
            string delmark = string.Empty;
            int intItemIndex;
            int intIndex;

            short intCount = 5;
            bool currentverMark = true;

            DataSet objReturnResult = null;
            DataTable objDTappIDs = null;
            DataColumn objBEIDColumn = null;
            DataColumn objIDColumn = null;
            DataColumn objMessageColumn = null;
            DataRow objDRappIDs = null;
            string tablename = string.Empty;
            string dbmanipulate = string.Empty;
            string[] fieldNames = null;
            
            try
            {
                // The ERRORS table has three columns: BE_ID (the field name or BE name in use at
                // the time), ID (the source row's ID) and ERROR_MSG.
                objBEIDColumn = new DataColumn();
                objBEIDColumn.ColumnName = "BE_ID";
                objIDColumn = new DataColumn();
                objIDColumn.ColumnName = "ID";
                objMessageColumn = new DataColumn();
                objMessageColumn.ColumnName = "ERROR_MSG";
                
                objDTappIDs = new DataTable();
                objDTappIDs.TableName = "ERRORS";
                objDTappIDs.Namespace = "ERRORS";
                objDTappIDs.Columns.Add(objBEIDColumn);
                objDTappIDs.Columns.Add(objIDColumn);
                objDTappIDs.Columns.Add(objMessageColumn);
                
                // The loop overwrites stringInfo[1] with field names. The finally block copies
                // both saved entries back, so the caller's array ends as it started.
                stringBeID = stringInfo[1];
                tablename = stringInfo[0];
                
                // A failed connection returns null with the reason in stringStatus. An empty-error
                // success also returns null, so only stringStatus tells the two apart.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intItemIndex = 0; intItemIndex < objDataset.Tables[0].Rows.Count; intItemIndex++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intItemIndex];

                    // Rows whose REFERENCE_4 is empty or DBNull are not saved at all by this
                    // method.
                    if (objDataRow["REFERENCE_4"].ToString() != "")
                    {
                        string fileNames = objDataRow["REFERENCE_4"].ToString();
                        string[] reference4 = new string[1];
                        reference4[0] = ",";
                        // For example, "PRICE,STATUS" splits into two names.
                        // StringSplitOptions.None keeps empty pieces between adjacent commas.
                        fieldNames = fileNames.Split(reference4, StringSplitOptions.None);
                        if (fieldNames != null && fieldNames.Length > 0)
                        {
                            // The bound is <=, so there is one extra pass. For "PRICE,STATUS", the
                            // passes use PRICE, then STATUS, then the final pass with "NORMAL".
                            for (intIndex = 0; intIndex <= fieldNames.Length; intIndex++)
                            {
                                // The row's flags are read again at the start of each pass.
                                // Because they are restored after each save, every pass starts
                                // from the row's own values.
                                dbmanipulate = objDataRow["DML_INDICATOR"].ToString();
                                delmark = objDataRow["DELMARK"].ToString();
                                if (intIndex != fieldNames.Length)
                                {
                                    stringfiledName = fieldNames[intIndex];                                    
                                    // Each listed name must be a column of the row. The column's
                                    // value decides which rewrite, if any, applies on this pass.
                                    fieldValue = objDataRow[stringfiledName].ToString();
                                    // The builder receives the field name in stringInfo[1], and
                                    // any error row records it as its BE_ID.
                                    stringInfo[1] = stringfiledName;
                                }
                                else
                                {
                                    // The final pass puts the original BE name back and uses
                                    // "NORMAL", which matches none of the rewrites. This saves the
                                    // row with its own flags.
                                    stringInfo[1] = stringBeID;
                                    fieldValue = "NORMAL";
                                }
                                
                                // A field whose value is empty or DBNull skips the pass entirely.
                                // currentverMark never changes from true.
                                if (currentverMark && fieldValue.Length > 0)
                                {                                    
                                    // A value of "DELMARK" sets the row's DELMARK to "Y", and
                                    // "UNDELMARK" sets it to "N". A value of "I" turns an update
                                    // row ("U") into an insert ("I").
                                    if (fieldValue == "DELMARK")
                                        objDataRow["DELMARK"] = "Y";
                                    else if (fieldValue == "UNDELMARK")
                                        objDataRow["DELMARK"] = "N";
                                    else if (fieldValue == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                                        objDataRow["DML_INDICATOR"] = "I";

                                    // The restore below sits inside this check. A DELMARK change
                                    // on a row whose DML_INDICATOR is empty is therefore left on
                                    // the row, and the next pass reads it.
                                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                                    {
                                        // The R6V1 builder sees the temporarily rewritten row and
                                        // the current field name.
                                        objODBManager.OraclParameters = PCL0504A0_ItemsR6V1(objDataRow, stringInfo, out stringSpName, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            // ERROR_MSG takes stringOutputResult[1] only when the
                                            // array has more than two entries. Otherwise it is
                                            // empty.
                                            objDRappIDs = objDTappIDs.NewRow();
                                            objDRappIDs["BE_ID"] = stringInfo[1];
                                            objDRappIDs["ID"] = objDataRow["ID"].ToString();
                                            objDRappIDs["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                            objDTappIDs.Rows.Add(objDRappIDs);
                                        }
                                        // SaveData is still called after a failed build. Its
                                        // status replaces the builder's, and a second error row
                                        // can be added for the same pass.
                                        objODBManager.SaveData(stringSpName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                                        if (stringStatus != "SUCCESS")
                                        {
                                            objDRappIDs = objDTappIDs.NewRow();
                                            objDRappIDs["BE_ID"] = stringInfo[1];
                                            objDRappIDs["ID"] = objDataRow["ID"].ToString();
                                            objDRappIDs["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                            objDTappIDs.Rows.Add(objDRappIDs);
                                        }
                                        // The flags are put back so that the rewrite for one field
                                        // does not carry into the next pass or the caller's
                                        // DataSet.
                                        objDataRow["DML_INDICATOR"] = dbmanipulate;
                                        objDataRow["DELMARK"] = delmark;

                                        delmark = "";
                                        dbmanipulate = "";
                                    }
                                }
                            }

                        }
                    }
                }
                // The ERRORS table is returned only when it holds at least one row.
                if(objDTappIDs != null && objDTappIDs.Rows.Count > 0)
                {
                    objReturnResult = new DataSet();
                    objReturnResult.Tables.Add(objDTappIDs);
                }
                // Any recorded failure means Commit is never called for this transaction.
                if (objReturnResult == null || objReturnResult.Tables.Count <= 0 || objReturnResult.Tables[0].Rows.Count == 0)
                    objTrans.Commit();


                // stringStatus here belongs to the last build or save only. On success the output
                // is replaced by a three-slot array whose first slot is the last primary ID.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                // The return value is taken before the finally block runs, so setting
                // objReturnResult to null there does not change what the caller receives.
                return objReturnResult;
            }

            catch (System.Exception objEx)
            {
                // Exceptions are reported through objCommonFunction.Exception, and the method
                // returns null.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                return null;
            }


            finally
            {
                // Disposing the connection and restoring stringInfo happen on every path,
                // including exceptions and the failed-connection return.
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringBeID;
                stringInfo[0] = tablename;
                objTrans = null;
                objDataRow = null;
                stringSpName = null;
                intItemIndex = 0;
                objReturnResult = null;
                objBEIDColumn = null;
                objMessageColumn = null;
                objIDColumn = null;
                objDTappIDs = null;
                objDRappIDs = null;
            }
        }
        #endregion

        #region PCL0504_ItemManipulationR4V6

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objDataset"></param>
		/// <param name="stringInfo">
        /// <para>stringInfo[0] - E/IQA,AC/AE</para>
        /// <para>stringInfo[1] - Exception BE Name</para>
        /// <para>stringInfo[2] - DB instance name</para>      
        /// <para>stringInfo[3] - Database code</para>
        /// <para>stringInfo[4] - IS_SQL/IS_NOT_SQL</para>
        /// <para>stringInfo[5] - IS_APROWS/IS_NOT_APROWS</para>
        /// <para>stringInfo[6] - Item Code</para>
        /// </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public DataSet PCL0504_ItemManipulationR4V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves every row once through the R6V1 builder, without the REFERENCE_4 expansion.
            // Failures are collected in an ERRORS table, which is always returned, even when it is
            // empty.
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringSpName;
            string stringBeID = string.Empty;
            string stringfiledName = string.Empty;
            string fieldValue = string.Empty;
            string dml = string.Empty;
            string delmark = string.Empty;
            int intItemIndex;

            short intCount = 5;
            bool currentverMark = true;

            DataSet objReturnResult = null;
            DataTable objDTappIDs = null;
            DataColumn objBEIDColumn = null;
            DataColumn objIDColumn = null;
            DataColumn objMessageColumn = null;
            DataRow objDRappIDs = null;
            string tablename = string.Empty;
            string dbmanipulate = string.Empty;
            string[] fieldNames = null;
            
            try
            {
                objBEIDColumn = new DataColumn();
                objBEIDColumn.ColumnName = "BE_ID";
                objIDColumn = new DataColumn();
                objIDColumn.ColumnName = "ID";
                objMessageColumn = new DataColumn();
                objMessageColumn.ColumnName = "ERROR_MSG";
                
                objDTappIDs = new DataTable();
                objDTappIDs.TableName = "ERRORS";
                objDTappIDs.Namespace = "ERRORS";
                objDTappIDs.Columns.Add(objBEIDColumn);
                objDTappIDs.Columns.Add(objIDColumn);
                objDTappIDs.Columns.Add(objMessageColumn);
                
                // stringInfo[1] and [0] are saved so that the finally block can copy them back
                // into the caller's array.
                stringBeID = stringInfo[1];
                tablename = stringInfo[0];
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intItemIndex = 0; intItemIndex < objDataset.Tables[0].Rows.Count; intItemIndex++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intItemIndex];
                    // The row's flags are captured before the save so they can be written back
                    // afterward.
                    dbmanipulate = objDataRow["DML_INDICATOR"].ToString();
                    delmark = objDataRow["DELMARK"].ToString();
                    stringInfo[1] = stringBeID;
                    // With fieldValue fixed to "NORMAL", none of the three rewrites below match.
                    // Each row reaches the builder with its own DML_INDICATOR and DELMARK.
                    fieldValue = "NORMAL";

                    if (currentverMark && fieldValue.Length > 0)
                    {
                        if (fieldValue == "DELMARK")
                            objDataRow["DELMARK"] = "Y";
                        else if (fieldValue == "UNDELMARK")
                            objDataRow["DELMARK"] = "N";
                        else if (fieldValue == "I" && objDataRow["DML_INDICATOR"].ToString() == "U")
                            objDataRow["DML_INDICATOR"] = "I";

                        // Rows with an empty or DBNull DML_INDICATOR are skipped without any error
                        // row.
                        if (objDataRow["DML_INDICATOR"].ToString() != "")
                        {
                            // The builder receives the original BE name in stringInfo[1], and any
                            // error row records it.
                            objODBManager.OraclParameters = PCL0504A0_ItemsR6V1(objDataRow, stringInfo, out stringSpName, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {

                                objDRappIDs = objDTappIDs.NewRow();
                                objDRappIDs["BE_ID"] = stringInfo[1];
                                objDRappIDs["ID"] = objDataRow["ID"].ToString();
                                // The message is taken from stringOutputResult[1] only when the
                                // array has more than two entries.
                                objDRappIDs["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                objDTappIDs.Rows.Add(objDRappIDs);
                            }
                            // SaveData runs even after a failed build. Its status overwrites the
                            // builder's, so a row can add two error entries.
                            objODBManager.SaveData(stringSpName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                            if (stringStatus != "SUCCESS")
                            {
                                objDRappIDs = objDTappIDs.NewRow();
                                objDRappIDs["BE_ID"] = stringInfo[1];
                                objDRappIDs["ID"] = objDataRow["ID"].ToString();
                                objDRappIDs["ERROR_MSG"] = stringOutputResult != null && stringOutputResult.Length > 2 ? stringOutputResult[1] : "";
                                objDTappIDs.Rows.Add(objDRappIDs);
                            }
                            // The captured flags are written back onto the caller's row after the
                            // save.
                            objDataRow["DML_INDICATOR"] = dbmanipulate;
                            objDataRow["DELMARK"] = delmark;

                            delmark = "";
                            dbmanipulate = "";
                        }
                    }
                }
                // Unlike R3V6, the DataSet is always created and returned. Callers must check
                // Tables[0].Rows.Count, not null, to detect failures.
                objReturnResult = new DataSet();
                objReturnResult.Tables.Add(objDTappIDs);
                // The transaction is committed only when the ERRORS table is empty.
                if (objReturnResult != null && objReturnResult.Tables.Count > 0 && objReturnResult.Tables[0].Rows.Count == 0)
                    objTrans.Commit();
                // On the last call's success, the output becomes a three-slot array holding the
                // last primary ID in its first slot.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                // The result is captured before the finally block nulls the local, so the caller
                // still receives the DataSet.
                return objReturnResult;
            }

            catch (System.Exception objEx)
            {
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                return null;
            }


            finally
            {
                // The connection is disposed and stringInfo entries are restored on every exit
                // path.
                objODBManager.DisposeConnection(stringInfo);
                stringInfo[1] = stringBeID;
                stringInfo[0] = tablename;
                objTrans = null;
                objDataRow = null;
                stringSpName = null;
                intItemIndex = 0;
                objReturnResult = null;
                objBEIDColumn = null;
                objMessageColumn = null;
                objIDColumn = null;
                objDTappIDs = null;
                objDRappIDs = null;
            }
        }

        #endregion

        #region PCL0504_ItemManipulationR5V6

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objDataset"></param>
		/// <param name="stringInfo">
        /// <para>stringInfo[0] - E/IQA,AC/AE</para>
        /// <para>stringInfo[1] - Exception BE Name</para>
        /// <para>stringInfo[2] - DB instance name</para>      
        /// <para>stringInfo[3] - Database code</para>
        /// <para>stringInfo[4] - IS_SQL/IS_NOT_SQL</para>
        /// <para>stringInfo[5] - IS_APROWS/IS_NOT_APROWS</para>
        /// <para>stringInfo[6] - Item Code</para>
        /// </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0504_ItemManipulationR5V6(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Follows the same path as R2V6 with the same R3V1 builder. It stops at the first
            // failing row and returns that status, and it commits only if every row with an
            // indicator was saved.
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringSpName;
            int intItemIndex;
            try
            {
                objODBManager.OpenConnection(stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intItemIndex = 0; intItemIndex < objDataset.Tables[0].Rows.Count; intItemIndex++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intItemIndex];
                    if (objDataRow["DML_INDICATOR"].ToString() != "")
                    {
                        // The R3V1 builder supplies both the parameter set and the procedure name
                        // for this row.
                        objODBManager.OraclParameters  = PCL0504A0_ItemsR3V1(objDataRow, stringInfo, out stringSpName, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                        objODBManager.SaveData(stringSpName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // The returned status is the last SaveData status, or OpenConnection's when no row
                // carried an indicator.
                objTrans.Commit();
                return stringStatus;
            }

            catch (System.Exception objEx)
            {
                // On an exception, the error details go to stringStatus and stringOutputResult,
                // and the method returns null.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                return null;
            }


            finally
            {
                
                // The connection is disposed whether the method committed, returned early or
                // threw.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringSpName = null;
                intItemIndex = 0;
            }
        }


        #endregion
        #region PCL0504_ItemManipulationR7V1

        /// <summary>
        /// 
        /// </summary>
        /// <param name="objDataset"></param>
		/// <param name="stringInfo">
        /// <para>stringInfo[0] - E/IQA,AC/AE</para>
        /// <para>stringInfo[1] - Exception BE Name</para>
        /// <para>stringInfo[2] - DB instance name</para>      
        /// <para>stringInfo[3] - Database code</para>
        /// <para>stringInfo[4] - IS_SQL/IS_NOT_SQL</para>
        /// <para>stringInfo[5] - IS_APROWS/IS_NOT_APROWS</para>
        /// <para>stringInfo[6] - Item Code</para>
        /// </param>
        /// <param name="stringStatus"></param>
        /// <param name="stringOutputResult"></param>
        /// <returns></returns>
        public string PCL0504_ItemManipulationR7V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Saves each row that has a DML indicator through the R7V1 builder in one transaction,
            // stopping at the first failure. On success it also returns the last primary ID
            // through stringOutputResult.
            OracleTransaction objTrans;
            DataRow objDataRow;
            string stringSpName;
            int intItemIndex;
            try
            {
                objODBManager.OpenConnection(stringInfo,out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                objTrans = objODBManager.objOraclConnection.BeginTransaction();
                for (intItemIndex = 0; intItemIndex < objDataset.Tables[0].Rows.Count; intItemIndex++)
                {
                    objDataRow = objDataset.Tables[0].Rows[intItemIndex];
                    // The name is lower case, but DataTable column lookup ignores case when no two
                    // columns differ only by case, so this matches a DML_INDICATOR column.
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        // The builder's parameters replace those left by the previous row before
                        // SaveData is called.
                        objODBManager.OraclParameters  = PCL0504A0_ItemsR7V1(objDataRow, stringInfo, out stringSpName, out stringStatus, out stringOutputResult);

                        
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    
                        objODBManager.SaveData(stringSpName, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                  
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                // Commit runs only after every row with an indicator has been built and saved
                // without a failure.
                objTrans.Commit();


                // The output from the last SaveData is replaced by a three-slot array. Only slot 0
                // is filled, with stringPrimaryID, and the other two stay null.
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }

                return stringStatus;
            }

            catch (System.Exception objEx)
            {
                // Exceptions fill stringStatus and stringOutputResult through
                // objCommonFunction.Exception, and the method returns null.
                objCommonFunction.Exception(stringInfo, objEx, out stringStatus, out stringOutputResult);
                return null;
            }


            finally
            {
                
                // The connection is disposed on every exit path, including the early status
                // returns.
                objODBManager.DisposeConnection(stringInfo);
                objTrans = null;
                objDataRow = null;
                stringSpName = null;
                intItemIndex = 0;
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
