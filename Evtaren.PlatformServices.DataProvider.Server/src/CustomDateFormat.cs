using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Evtaren.PlatformServices;
using System.Collections.Generic;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Keeps custom date and time formats as DateTimeFormat elements in DateTimeFormats.xml, under
    /// the application path. Rows are never removed here. delmark marks soft deletion, and
    /// gw_status with update_id tracks what still has to be sent to the gateway. Methods reuse the
    /// instance fields below, so one instance should not be used by several callers at the same
    /// time.
    /// </summary>
    public class CustomDateFormat
    {
        #region Field Members

        /*<ID> : Unique field for identifing each row in the table.
         <delmark> : "Y" for soft delete and "N" for undelete of the row.
         <update_id> : Used to identify wheather the row is inserted or updated in the table.
         <gw_status> : "Completed" or "Pending" for transmitting the message to gateway.
        */

        private AppPath objAppPath;
        private DataSet objDataSetDTFormat = null;
        private DataRow[] objDatarow = null;
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private Boolean boolResult;
        private clsCommonFunction objCommonFunction;

        #endregion

        #region Method for Custom DateTimeFormat Process

        ///<summary>
        ///Required initializations
        ///</summary>
        ///<param name="stringInfo">contains XML database connection and User ID</param>
        ///<param name="stringStatus">Status of the execution</param>
        ///<param name="stringOutputResult">Contains exisiting value of PM_Target XML Database file when database selection is XML</param>
        public CustomDateFormat(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            // The status stays "FAILED" unless the path lookup overwrites it through its out
            // parameters.
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Every method reads and writes this one file, which sits directly under the
                // resolved application path.
                stringFileName = stringPath + "\\DateTimeFormats.xml";
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                // The exception is passed to the shared handler, which fills in the status and
                // result for the caller.
                e = null;
            }
        }

        ///<summary>
        ///The method is used for creating new customdateformat in the table.
        ///</summary>
        ///<param name="stringID">Unique identifier for the customdateformat to be created. It is the actual data to be inserted into the table.</param>
        ///<param name="stringShortDatePattern">shortDatePattern to be inserted into the table. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringTimePattern">ShortTimeFormat  to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringDateSeparator">DateSeparator to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringTimeSeparator">TimeSeparator to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringAMSymbol">AM indicator Alpha to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringPMSymbol">PM indicator Alpha to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringCreatedAt">Client System Name to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringCreatedBy">Created by User to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringModifiedBy">Modified by user to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringModifiedAt">Client System Name to be inserted into the table. It is the actual data to be inserted into the table.</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database. It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param> 
        public Boolean CreateNew(string stringID, string stringShortDatePattern, string stringTimePattern,
            string stringDateSeparator, string stringTimeSeparator, string stringAMSymbol,
            string stringPMSymbol, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy,
            string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            // Set to "SUCCESS" only after the file has been saved.
            stringStatus = "FAILED";

            try
            {
                // The whole file is loaded and then saved again. Two writers at the same time can
                // overwrite each other's changes.
                objXElementRoot = XElement.Load(stringFileName);

                //Creates dynamic <row node, XML Element<columnname> with its respective value
                objXElementRoot.Add
                  (
                  new XElement("DateTimeFormat",
                  new XElement("ID", stringID),
                  new XElement("shortDatePattern", stringShortDatePattern),
                  new XElement("timePattern", stringTimePattern),
                  new XElement("dateSeparator", stringDateSeparator),
                  new XElement("timeSeparator", stringTimeSeparator),
                  new XElement("amSymbol", stringAMSymbol),
                  new XElement("pmSymbol", stringPMSymbol),
                  new XElement("gw_status", "Pending"),
                  new XElement("update_id", "I"),
                  new XElement("createdOn", DateTime.Now.ToString("s")),
                  new XElement("createdAt", stringCreatedAt),
                  new XElement("createdBy", stringCreatedBy.ToUpper()),
                  new XElement("modifiedOn", DateTime.Now.ToString("s")),
                  new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                  new XElement("modifiedAt", stringModifiedAt),                  
                  new XElement("delmark", "N")));

                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                // The loaded document is released so the instance does not keep a copy between
                // calls.
                objXElementRoot = null; 
            }
        }

        ///<summary>
        ///The method is used for Editing the customdateformat. 
        ///</summary>
        ///<param name="stringID">Unique identifier for the customdateformat to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringShortDatePattern">shortDatePattern to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringTimePattern">ShortTimeFormat  to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringDateSeparator">DateSeparator to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringTimeSeparator">TimeSeparator to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringAMSymbol">AM indicator Alpha to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringPMSymbol">PM indicator Alpha to be edited. It is the actual data to be inserted into the table.</param>
        ///<param name="stringModifiedBy">modified user to be edited. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringModifiedAt"> Client System Name to be edited. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        public Boolean Edit(string stringID, string stringShortDatePattern, string stringTimePattern, string stringDateSeparator,
           string stringTimeSeparator, string stringAMSymbol, string stringPMSymbol, 
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // This reset is needed because boolResult is a field shared by all calls, not a local.
            boolResult = false;

            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Matches on ID only, so soft-deleted rows can be edited too. If several rows
                // share the ID, all of them get the same values.
                objIEnumerableElements = from element in objXElementRoot.Elements("DateTimeFormat")
                                         where (string)element.Element("ID") == stringID
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("shortDatePattern").Value = stringShortDatePattern;
                    element.Element("timePattern").Value = stringTimePattern;
                    element.Element("dateSeparator").Value = stringDateSeparator;
                    element.Element("timeSeparator").Value = stringTimeSeparator;
                    element.Element("amSymbol").Value = stringAMSymbol;
                    element.Element("pmSymbol").Value = stringPMSymbol;
                    // An edit of a row the gateway has already received is flagged "U". A row
                    // still waiting for its first send keeps "I", so the gateway sees a single
                    // insert carrying the latest values.
                    if (element.Element("gw_status").Value == "Completed")
                        element.Element("update_id").Value = "U";
                    // This runs after the update_id check above, because the check reads the old
                    // gw_status. Every edit queues the row for sending again.
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is written back even when no row matched the ID. In that case the
                // content is unchanged.
                objXElementRoot.Save(stringFileName);

                // When no row matches the ID, the method returns false and the status stays
                // "FAILED".
                if (boolResult)
                    stringStatus = "SUCCESS"; 
                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null; 
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }           
        }

        ///<summary>
        ///The method is used for deleting the customdateformat. Marks the customdateformat for deletion. Actual deletion happens during flushing process.
        ///</summary>
        ///<param name="stringID">Unique identifier for the customdateformat to be deleted. It is the actual data to be inserted into the table.</param>
        ///<param name="stringModifiedBy">modified user to be deleted. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringModifiedAt"> Client System Name to be deleted. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        ///<returns>Boolean stating success or failure of the deletion</returns>
        public Boolean Delete(string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            // This local hides the boolResult field, so this call does not change the shared
            // field.
            Boolean boolResult = false;

            try
            {
                // The shared helper applies the soft delete to the row whose ID element matches.
                // Its own status is kept when it returns false, and is replaced with "SUCCESS"
                // only on true.
                boolResult = CommonFunction.Delete(stringFileName, "DateTimeFormat", "ID", stringID, stringModifiedBy,
                    stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;                
                return false;
            }
        }

        ///<summary>
        ///The method is used for activating the customdateformat. 
        ///</summary>
        ///<param name="stringID">Unique identifier for the customdateformat to be activated. It is the actual data to be inserted into the table.</param>
        ///<param name="stringModifiedBy">modified user to be activated. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringModifiedAt"> Client System Name to be activated. It is the actual data to be inserted into the table.</param> 
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        ///<returns>Boolean stating success or failure of the activation</returns>
        public Boolean ActivateDeleted(string stringID, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            Boolean boolResult = false;

            try
            {
                // The reverse of Delete, through the same shared helper. The status handling is
                // the same.
                boolResult = CommonFunction.ActivateDeleted(stringFileName, "DateTimeFormat", "ID", stringID, stringModifiedBy,
                    stringModifiedAt, stringInfo, out stringStatus, out stringOutputResult);

                if (boolResult)
                    stringStatus = "SUCCESS";

                return boolResult;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;                
                return false;
            }       
        }

        ///<summary>
        ///The method updates the gateway status of the customdateformat with the given ID
        ///</summary>
        ///<param name="stringRegionID">Unique identifier of the customdateformat</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        public void UpdateGateWayStatus(string stringRegionID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                CommonFunction.UpdateGateWayStatus(stringFileName, "DateTimeFormat", "ID", stringRegionID, stringInfo, out stringStatus, out stringOutputResult);
                // "SUCCESS" is set whenever the helper returns without throwing, whatever status
                // it reported.
                stringStatus = "SUCCESS";
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }
        }

        ///<summary>
        ///Searches a row with the given ID
        ///</summary>
        ///<param name="stringID">Unique row ID to be searched</param>
        ///<param name="stringDelmark">'Y' or 'N'</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param> 
        ///<returns>'"ID"</returns>
        public string Search(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            // Finding nothing is not a failure: the status stays "SUCCESS" with a null return.
            // Only an exception sets "FAILED".
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements("DateTimeFormat")
                                         where (string)element.Element("ID") == stringID
                                         && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // The query already filters on ID, so the first match always returns the
                    // marker string "ID". The method returns null when nothing matches.
                    if (element.Element("ID").Value == stringID)
                    {
                        return "ID";
                    }
                    else return null;
                }

                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        ///<summary>
        ///The method is for getting all the custom date formats in the database.
        ///</summary>
        ///<param name="stringDelmark">Returns rows matching the given state. 'Y' or 'N'.</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        ///<returns>Datatable with the matching date formats. Datatable with structure if no value is found.</returns>
        public System.Data.DataTable Search(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetDTFormat = new DataSet();

            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // DataSet.ReadXml infers the table and columns from the element names, so the
                // table is called "DateTimeFormat". When the file holds no such elements, that
                // table does not exist, so an empty one with the stored columns is built.
                objDataSetDTFormat.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetDTFormat, "DateTimeFormat", "ID", "shortDatePattern", "timePattern", "dateSeparator",
                    "timeSeparator", "amSymbol", "pmSymbol", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn",
                    "modifiedBy", "modifiedAt", "delmark");

                // Single quotes are doubled so the value stays one string literal in the
                // DataTable.Select filter. A null delmark is treated as an empty string, which
                // matches only rows with an empty delmark.
                objDatarow = objDataSetDTFormat.Tables["DateTimeFormat"].Select("delmark ='" + (stringDelmark ?? string.Empty).Replace("'", "''") + "'");

                if (objDatarow.Length > 0)
                {
                    stringStatus = "SUCCESS";

                    // CopyToDataTable is used only when there is at least one row, since it throws
                    // on an empty source. The copy gets its table name set so it matches the
                    // source table.
                    System.Data.DataTable objDataTable = objDatarow.CopyToDataTable();

                    objDataTable.TableName = "DateTimeFormat";

                    return objDataTable;
                }

                stringStatus = "SUCCESS";                
                // No matching rows returns an empty table with the inferred columns, not null.
                // Callers can still bind to it and read its schema.
                return objDataSetDTFormat.Tables["DateTimeFormat"].Clone();
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // The DataSet is released after every call. The returned table is a separate copy
                // or clone.
                objDatarow = null;               
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetDTFormat = null;
            }
        }

        ///<summary>
        ///Searches a row with the given shortDatePattern
        ///</summary>
        ///<param name="stringShortDatePattern">shortDatePattern to be searched</param>
        ///<param name="stringTimePattern">TimeFormat to be searched</param>
        ///<param name="stringDelmark">'Y' or 'N'</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param> 
        ///<returns>'"ID"</returns>
        public string GetID(string stringShortDatePattern, string stringTimePattern, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Patterns are compared exactly and are case-sensitive. A row missing
                // shortDatePattern or timePattern throws, and the method then returns null with
                // "FAILED".
                objIEnumerableElements = from element in objXElementRoot.Elements("DateTimeFormat")
                                         where element.Element("shortDatePattern").Value == stringShortDatePattern
                                         && (string)element.Element("delmark") == stringDelmark
                                         && element.Element("timePattern").Value == stringTimePattern
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // When several rows share both patterns, the first one in document order wins.
                    return element.Element("ID").Value;
                }

                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        ///<summary>
        ///Searches a row with the given ID
        ///<param name="stringID">Unique row ID to be searched</param>
        ///<param name="stringDelmark">'Y' or 'N'</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param> 
        ///<returns>shortDatePattern</returns>
        public string GetDescription(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus ="SUCCESS";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements("DateTimeFormat")
                                         where (string)element.Element("ID") == stringID
                                         && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Returns the shortDatePattern of the first matching row, or null when none
                    // matches.
                    return element.Element("shortDatePattern").Value;
                }

                return null;
            }
            catch (Exception e)
            {
                stringStatus = "FAILED";
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
        
        ///<summary>
        ///Returns true if the gateway status of the customDateFormat is not Completed.
        ///<param name="stringID">Unique row ID to be searched</param>
        ///<param name="stringDelmark">'Y' or 'N'</param>
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param> 
        ///<returns>true/false</returns>
        public Boolean CheckGatewayStatus(string stringID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // Unlike the other lookups, this ID comparison ignores case.
                objIEnumerableElements = from element in objXElementRoot.Elements("DateTimeFormat")
                                         where (string)element.Element("ID").Value.ToLower() == stringID.ToLower()
                                         && (string)element.Element("delmark") == stringDelmark
                                         select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    // Any matching row already confirmed by the gateway gives false, and the
                    // status stays "FAILED" on that path. True means no match or all matches are
                    // still pending. Exceptions also return true.
                    if (element.Element("gw_status").Value == "Completed") return false;
                }

                stringStatus = "SUCCESS";
                return true;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return true;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        ///<summary>
        ///Gets the next id by validating the stored id in the XML file.
        ///<param name="stringInfo">String array holding Information required to connect with XML Database.It is a connecting parameter which is XMSANEng passes to connect with Database.</param>
        ///<param name="stringStatus">Status of the execution of the method. It is the output parameter getting from the method.</param>
        ///<param name="stringOutputResult">holding an array of type String that contains the requested data. It is the output parameter getting from the method.</param>
        ///<returns>Next Sequence Number</returns>
        public string GetSequenceID(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            //Initialize Output parameters for the method call Status/OutputResult
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                // All rows are counted, deleted or not, since rows are never removed from the
                // file. The suggestion is the count plus one, zero-padded to five digits. For
                // example, 4 rows give "DTF00005" and a file with no rows gives "DTF00001".
                objXElementRoot = XElement.Load(stringFileName);

                stringStatus = "SUCCESS";
                string stringSuggestedID = "DTF" + (objXElementRoot.Elements("DateTimeFormat").Count() + 1).ToString("00000");
                return stringSuggestedID;
            }
            catch (Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return "";
            }
            finally
            {
                objXElementRoot = null;
            }
        }
        #endregion
    }
}
