/*
 * Stores sequence definitions as BUSeq elements in one BUSequences.xml file and offers create,
 * edit, delete, reactivate, gateway-status and query operations over them. The constructor fixes
 * the file path through AppPath. CreateNew and both Edit overloads each load the whole document,
 * change it in memory and write it back, so nothing is cached between calls. Save takes a table
 * shaped like the one Search returns and routes its rows by DML_Indicator to CreateNew or the
 * Id-based Edit. Every public method reports through an out status string and a three-slot output
 * array, and hands exceptions to clsCommonFunction.Exceptions.
 */
using Evtaren.PlatformServices.DataProvider.Server;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Data;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// The XElement, enumeration and DataSet fields are scratch state that each method fills and
    /// then clears in its finally block, so overlapping calls on one instance would share them.
    /// </summary>
    public class BUSequences
    {
        #region ----------------------------------- Define Variables -------------------------------------

        //Define an object for decrypting the path
        private AppPath objAppPath;
        //DEfine an object for storing an XElement object
        private XElement objXElementRoot;
        //Define an IEnumerable object for storing the XElement objects
        private IEnumerable<XElement> objIEnumerableElements;

        /// <summary>
        /// Filled only by Search and set back to null in its finally block.
        /// </summary>
        private DataSet objDataSetBuSequences;

        /// <summary>
        /// Directory returned by AppPath in the constructor; stringFileName appends
        /// \BUSequences.xml to it.
        /// </summary>
        private string stringPath = string.Empty;
        //Defint ean object for storing the file path
        private string stringFileName = string.Empty;
        
        //Define a variable for checking any update
        private bool boolResult;

        //Define an object for executing common functionality
        private clsCommonFunction objCommonFunction;
        #endregion

        #region ----------------------------------- Constructor -------------------------------------

        //Public structure to intialize the objects
        public BUSequences(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Both out values get defaults first so they are assigned on every path;
            // GetApplicationPath then replaces them with its own status and output.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // Created before anything that can throw, because the catch block calls it to
                // report the exception.
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The constructor keeps whatever status GetApplicationPath reports and does not
                // check it before building the file name.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Every file operation in the class reads and writes this one path; a directory D
                // gives D\BUSequences.xml.
                stringFileName = stringPath + "\\BUSequences.xml";
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; }
        }

        #endregion
        #region ----------------------------------- Save -------------------------------------

        public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            bool Flag = true;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            DataRow[] drNewData = null;
            try
            {
                // DataTable.Select evaluates the filter text; if the DML_Indicator column is
                // missing it throws here.
                drNewData = objDataTableToSave.Select("DML_Indicator = 'I'");
                if (drNewData.Length > 0)
                {

                    foreach (DataRow row in drNewData)
                    {
                        // CreateNew is not given the row's Id and assigns its own. Its status and
                        // output array are passed straight through, so on failure they become
                        // Save's result.
                        Flag = CreateNew(row["boId"].ToString(),
                                            row["seqId"].ToString(),
                                            row["period"].ToString(),
                                            row["transType"].ToString(),
                                            row["seqType"].ToString(),
                                            row["component"].ToString(),
                                            row["prefix"].ToString(),
                                            row["suffix"].ToString(),
                                            row["resetPrd"].ToString(),
                                            row["resetMode"].ToString(),
                                            row["frmtMask"].ToString(),
                                            row["lpadFlag"].ToString(),
                                            row["len"].ToString(),
                                            row["startNo"].ToString(),
                                            row["lastNo"].ToString(),
                                            row["remarks"].ToString(),
                                            row["createdBy"].ToString(),
                                            row["createdAt"].ToString(),
                                            row["modifiedBy"].ToString(),
                                            row["modifiedAt"].ToString(),
                                            stringInfo, out stringStatus, out stringOutputResult);

                        // Stops at the first failed insert; earlier inserts are already saved in
                        // the file.
                        if (!Flag)
                            return false;
                        // The inserted row itself has its DML_Flag cleared, so rows that share
                        // its seqId are left as they are.
                        row["DML_Flag"] = false;
                    }
                }
                // Flag can only be true here, since every failed insert has already returned.
                if (Flag)
                {
                    // Update rows are matched by the Id assigned at creation; createdBy and
                    // createdAt are not passed on, so an edit never changes them.
                    DataRow[] drEditData = objDataTableToSave.Select("DML_Indicator = 'U'");
                    if (drEditData.Length > 0)
                    {

                        foreach (DataRow rowUpdate in drEditData)
                        {
                            // This overload returns false when no element has the Id, which ends
                            // Save here even though Edit set the status to SUCCESS.
                            Flag = Edit(rowUpdate["Id"].ToString(), rowUpdate["boId"].ToString(),
                                                rowUpdate["seqId"].ToString(),
                                                rowUpdate["period"].ToString(),
                                                rowUpdate["transType"].ToString(),
                                                rowUpdate["seqType"].ToString(),
                                                rowUpdate["component"].ToString(),
                                                rowUpdate["prefix"].ToString(),
                                                rowUpdate["suffix"].ToString(),
                                                rowUpdate["resetPrd"].ToString(),
                                                rowUpdate["resetMode"].ToString(),
                                                rowUpdate["frmtMask"].ToString(),
                                                rowUpdate["lpadFlag"].ToString(),
                                                rowUpdate["len"].ToString(),
                                                rowUpdate["startNo"].ToString(),
                                                rowUpdate["lastNo"].ToString(),
                                                rowUpdate["remarks"].ToString(),
                                                rowUpdate["modifiedBy"].ToString(),
                                                rowUpdate["modifiedAt"].ToString(),
                                                stringInfo, out stringStatus, out stringOutputResult);

                            if (!Flag)
                                return false;
                        }
                    }
                }
                // A successful Save leaves the output array as the last CreateNew or Edit call set
                // it, or empty when no row was marked.
                if (Flag)
                    stringStatus = "SUCCESS";
                return Flag;
            }
            catch (Exception e)//Exception Handling
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
            finally
            {
                // Clears the shared root field, which CreateNew and Edit also reset in their own
                // finally blocks.
                objXElementRoot = null;
                drNewData = null;
            }
        }
        #endregion
        #region ---------------------------------- Create New -------------------------------------
        /// <summary>
        /// Appends one BUSeq element with a generated Id, gw_status Pending, update_id U and
        /// delmark N. The whole document is loaded, extended and written back, so each call costs
        /// one full read and one full write of the file.
        /// </summary>
        public bool CreateNew(string stringBusinessOrgId,
                              string stringSequenceId,
                              string stringPeriod, string stringTransType, string stringSequenceType,
                              string stringComponent, string stringPrefix, string stringSuffix,
                              string stringResetPeriod, string stringResetMode, string stringFormatMask,
                              string stringLpadFlag, string stringLength, string stringStartNo, string stringLastNo,
                              string stringRemarks,
                              string stringCreatedBy, string stringCreatedAt,
                              string stringModifiedBy, string stringModifiedAt,
                              string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // A missing or malformed file throws here, and the call returns false with the
                // status set by Exceptions.
                objXElementRoot = XElement.Load(stringFileName);
                // The Id suffix is the count of BUSeq elements before this one is added, counting
                // those marked deleted as well; with three existing elements the new Id is GSBU-3.
                // Timestamps use the local clock in the sortable yyyy-MM-ddTHH:mm:ss format. The
                // user names are upper-cased, so a null createdBy or modifiedBy throws and nothing
                // is saved.
                objXElementRoot.Add(
                    new XElement("BUSeq",
                                    new XElement("Id", "GSBU-" + objXElementRoot.Elements("BUSeq").Count()),
                                    new XElement("boId", stringBusinessOrgId),
                                    new XElement("seqId", stringSequenceId),
                                    new XElement("period", stringPeriod),
                                    new XElement("transType", stringTransType),
                                    new XElement("seqType", stringSequenceType),
                                    new XElement("component", stringComponent),
                                    new XElement("prefix", stringPrefix),
                                    new XElement("suffix", stringSuffix),
                                    new XElement("resetPrd", stringResetPeriod),
                                    new XElement("resetMode", stringResetMode),
                                    new XElement("frmtMask", stringFormatMask),
                                    new XElement("lpadFlag", stringLpadFlag),
                                    new XElement("len", stringLength),
                                    new XElement("startNo", stringStartNo),
                                    new XElement("lastNo", stringLastNo),
                                    new XElement("remarks", stringRemarks),
                                    new XElement("gw_status", "Pending"),
                                    new XElement("update_id", "U"),
                                    new XElement("createdOn", DateTime.Now.ToString("s")),
                                    new XElement("createdAt", stringCreatedAt),
                                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                    new XElement("modifiedAt", stringModifiedAt),
                                    new XElement("delmark", "N")));
                // Overwrites the whole file with the extended document.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return true;
            }
            //Exception Handling
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
            finally
            {
                objXElementRoot = null;
            }
        }
        #endregion

        #region ------------------------------------ Edit ---------------------------------------

        /// <summary>
        /// Overwrites every editable field of the BUSeq element whose Id matches, sets it back to
        /// Pending and stamps the modifier; delmark and the created fields are left alone. Returns
        /// true only when an element matched. With no match the unchanged document is still written
        /// back, the status is SUCCESS and the result is false.
        /// </summary>
        public bool Edit(string stringId,
                        string stringBusinessOrgId, 
                        string stringSequenceId,
                        string stringPeriod, string stringTransType, string stringSequenceType, 
                        string stringComponent, string stringPrefix, string stringSuffix,
                        string stringResetPeriod, string stringResetMode, string stringFormatMask,
                        string stringLpadFlag, string stringLength, string stringStartNo, string stringLastNo,
                        string stringRemarks,string stringModifiedBy, string stringModifiedAt,
                        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // The shared boolResult field is the match flag, so it is reset at the start of each
            // call.
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                //Code for pulling the contents of an element from the root based on the key and value provided
                objIEnumerableElements = objXElementRoot.Elements("BUSeq").Where(element => (string)element.Element("Id") == stringId);
                // Setting child values does not add or remove BUSeq elements, so editing inside
                // the loop leaves the enumeration intact. A matched element that lacks any child
                // used below throws a NullReferenceException, which is caught as a failure before
                // the save.
                foreach (var element in objIEnumerableElements)
                {
                    //Assign the values of all the columns to the edit parameters
                    element.Element("boId").Value = stringBusinessOrgId;
                    element.Element("seqId").Value = stringSequenceId;
                    element.Element("period").Value = stringPeriod;
                    element.Element("transType").Value = stringTransType;
                    element.Element("seqType").Value = stringSequenceType;
                    element.Element("component").Value = stringComponent;
                    element.Element("prefix").Value = stringPrefix;
                    element.Element("suffix").Value = stringSuffix;
                    element.Element("resetPrd").Value = stringResetPeriod;
                    element.Element("resetMode").Value = stringResetMode;
                    element.Element("frmtMask").Value = stringFormatMask;
                    element.Element("lpadFlag").Value = stringLpadFlag;
                    element.Element("len").Value = stringLength;
                    element.Element("startNo").Value = stringStartNo;
                    element.Element("lastNo").Value = stringLastNo;
                    element.Element("remarks").Value = stringRemarks;

                    // update_id goes back to U only when the element was Completed; a Pending
                    // element keeps its current update_id. This check has to read gw_status before
                    // the next line overwrites it.
                    if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // Written back even when nothing matched.
                objXElementRoot.Save(stringFileName);
                stringStatus = "SUCCESS";
                return boolResult;
            }
            //Exception Handling
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Changes only component on every BUSeq element with the given seqId, across all boId and
        /// delmark values, and sets each one back to Pending with new modifier fields. Unlike the
        /// Id overload, the status becomes SUCCESS only when at least one element matched; with
        /// none it stays FAILED and false is returned.
        /// </summary>
        public bool Edit(string stringSequenceId, string stringComponent, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                //Code for pulling the contents of an element from the root based on the key and value provided
                objIEnumerableElements = objXElementRoot.Elements("BUSeq").Where(element => (string)element.Element("seqId") == stringSequenceId);
                foreach (var element in objIEnumerableElements)
                {
                    //Assign the values of all the columns to the edit parameters
                    element.Element("component").Value = stringComponent;
                    
                    // As in the Id overload, gw_status is read here before the next line resets
                    // it.
                    if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }
                // The file is rewritten even when no element matched.
                objXElementRoot.Save(stringFileName);
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            //Exception Handling
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        #endregion
        #region --------------------------------------- Delete ------------------------------------------

        /// <summary>
        /// Passes the file, element name BUSeq and key Id to CommonFunction.Delete along with the
        /// modifier details, and returns its result. SUCCESS replaces the status only on a true
        /// result; on false, the status and output array are whatever CommonFunction.Delete set.
        /// </summary>
        public bool Delete(string stringId, string stringModifiedBy,
                            string stringModifiedAt,
                            string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            // This local hides the boolResult field, so Delete leaves the flag used by the Edit
            // overloads alone.
            bool boolResult = false;
            try
            {
                boolResult = CommonFunction.Delete(stringFileName, "BUSeq", "Id", stringId, stringModifiedBy, stringModifiedAt,
                    stringInfo, out stringStatus, out stringOutputResult);
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
        }
        #endregion
        #region ---------------------------------- Activate Deleted -------------------------------------

        /// <summary>
        /// Follows the same pattern as Delete but calls CommonFunction.ActivateDeleted with BUSeq
        /// and Id; a true result sets SUCCESS, and false keeps the status set by that call.
        /// </summary>
        public bool ActivateDeleted(string stringId, string stringModifiedBy,
                                        string stringModifiedAt,
                                        string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            bool boolResult = false;
            try
            {
                boolResult = CommonFunction.ActivateDeleted(stringFileName, "BUSeq", "Id", stringId, stringModifiedBy, stringModifiedAt,
                    stringInfo, out stringStatus, out stringOutputResult);
                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
        }
        #endregion

        #region ------------------------------ Update GateWay Status -------------------------------------
        /// <summary>
        /// Hands the element with this Id to CommonFunction.UpdateGateWayStatus and returns
        /// nothing. Any status that call sets is replaced by SUCCESS unless it throws, so the
        /// status here only shows whether an exception occurred.
        /// </summary>
        public void UpdateGateWayStatus(string stringId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                CommonFunction.UpdateGateWayStatus(stringFileName, "BUSeq", "Id", stringId, stringInfo, out stringStatus, out stringOutputResult);
                stringStatus = "SUCCESS";
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; }
        }
        #endregion

        #region ------------------------------------ Search --------------------------------------
        
        /// <summary>
        /// Reads the whole file into a DataSet, adds the DML_Indicator, DML_Flag and Seq_Type_Flag
        /// columns, and returns the rows whose delmark and seqId equal the arguments in a table
        /// named BUSeq. boId is not filtered, so rows for every boId with that seqId come back.
        /// With no match, an empty table with the same columns is returned and the status is still
        /// SUCCESS; an exception returns null.
        /// </summary>
        public DataTable Search(string stringSequenceID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // A new DataSet is built on each call, and the field is cleared in finally, so no
            // table carries over between calls.
            objDataSetBuSequences = new DataSet();
            XElement xe = new XElement("BUSequences");

            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // The document is loaded first and then fed to the DataSet through an XmlReader,
                // so BUSeq elements become rows of an inferred BUSeq table.
                objXElementRoot = XElement.Load(stringFileName);
                
                // If the file holds no BUSeq element, no such table is created, so an empty one
                // with the stored columns is built.
                objDataSetBuSequences.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetBuSequences, "BUSeq", "Id", "boId", "seqId", "period", "transType", "seqType", "component",
                    "prefix", "suffix", "resetPrd", "resetMode", "frmtMask", "lpadFlag", "len", "startNo", "lastNo", "remarks", "gw_status",
                    "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                objDataSetBuSequences.Tables["BUSeq"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetBuSequences.Tables["BUSeq"].Columns["DML_Indicator"].DefaultValue = "I";

                // DML_Flag is the column that Save clears on each inserted row.
                objDataSetBuSequences.Tables["BUSeq"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetBuSequences.Tables["BUSeq"].Columns["DML_Flag"].DefaultValue = false;

                objDataSetBuSequences.Tables["BUSeq"].Columns.Add("Seq_Type_Flag", System.Type.GetType("System.Boolean"));
                objDataSetBuSequences.Tables["BUSeq"].Columns["Seq_Type_Flag"].DefaultValue = false;
                // Computed column: false when seqType is NUMERIC, true for any other value, and
                // ISNULL turns a null result into false. Because it is an expression column, rows
                // cannot set it directly.
                objDataSetBuSequences.Tables["BUSeq"].Columns["Seq_Type_Flag"].Expression = "ISNULL(IIF(seqType = 'NUMERIC', false, true),false)";

                // Marks the loaded rows as Unchanged, so the data starts with no pending row
                // states.
                objDataSetBuSequences.Tables["BUSeq"].AcceptChanges();

                // Clone copies the columns, defaults and expression but no rows, giving an empty
                // target with the same schema.
                DataTable dtGlobalParams = objDataSetBuSequences.Tables["BUSeq"].Clone();

                // Single quotes in the arguments are doubled so they stay inside the filter's
                // string literals, and null becomes an empty string; a seqId of a'b becomes
                // 'a''b'. Both tests are exact matches on the stored text.
                DataRow[] drGlobalParams = objDataSetBuSequences.Tables["BUSeq"].Select("delmark ='" + (stringDelmark ?? string.Empty).Replace("'", "''") + "' AND seqId = '" + (stringSequenceID ?? string.Empty).Replace("'", "''") + "'");
                if (drGlobalParams.Length > 0)
                {
                    // CopyToDataTable builds a table from the matched rows, and Merge puts them
                    // into the clone, so the result keeps the added columns and defaults.
                    dtGlobalParams.Merge(drGlobalParams.CopyToDataTable());
                    stringStatus = "SUCCESS";
                    // Named BUSeq so the caller sees the same table name as the stored element.
                    dtGlobalParams.TableName = "BUSeq";
                    return dtGlobalParams;
                }
                else
                {
                    stringStatus = "SUCCESS";
                    return  objDataSetBuSequences.Tables["BUSeq"].Clone();
                }
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return null; }
            finally
            {
                objXElementRoot = null;
                xe = null;
                objIEnumerableElements = null;
                // The returned table is a separate clone, so clearing the DataSet leaves it
                // intact.
                objDataSetBuSequences = null;
            }
        }
        #endregion

        #region ------------------------------ Get ID -------------------------------------

        //Public variant to Get the ID for the selected item
        public string GetID(string stringSequenceID, string stringBusinessID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Unlike the other methods, the status starts as SUCCESS, so a null result with
            // SUCCESS means no element matched, while null after an exception carries the status
            // set by Exceptions.
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";
            try
            {
                //Load the XML file
                objXElementRoot = XElement.Load(stringFileName);
                //Code for pulling the contents of an element from the root based on the key and value provided
                objIEnumerableElements = objXElementRoot.Elements("BUSeq").Where(element => (string)element.Element("boId") == stringBusinessID
                                                                                        && (string)element.Element("delmark") == stringDelmark
                                                                                        && (string)element.Element("seqId") == stringSequenceID);

                // Returns the Id of the first element that matches boId, delmark and seqId; any
                // later matches are ignored.
                foreach (var element in objIEnumerableElements)
                {
                    return element.Element("Id").Value;
                }
                return null;
            }
            catch (Exception e)
            {
                // Replaced by the out parameter of Exceptions on the next line.
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns false when any BUSeq element with this boId, delmark and seqId has gw_status
        /// Completed, leaving the status FAILED. Otherwise, including when nothing matches, it
        /// returns true with SUCCESS. An exception also returns false, with the status set by
        /// Exceptions.
        /// </summary>
        public bool CheckGatewayStatus(string stringSequenceID, string stringBusinessID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                //Load the XML file
                objXElementRoot = XElement.Load(stringFileName);
                //Code for pulling the contents of an element from the root based on the key and value provided
                objIEnumerableElements = objXElementRoot.Elements("BUSeq").Where(element => (string)element.Element("boId") == stringBusinessID
                                                                                        && (string)element.Element("delmark") == stringDelmark
                                                                                        && (string)element.Element("seqId") == stringSequenceID);

                // Stops at the first Completed element; a matched element without a gw_status
                // child throws and is reported as an exception.
                foreach (var element in objIEnumerableElements)
                {
                    if (element.Element("gw_status").Value == "Completed")
                        return false;
                }
                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            { objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult); e = null; return false; }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        #endregion
        

        
    }
}
