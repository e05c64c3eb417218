/*
 * Keeps service records in a Services.xml file under the application path and offers insert, edit,
 * search and lookup operations on it. The constructor works out the file path once. Every other
 * method loads the whole file with XElement.Load, works on the loaded tree, and for writes saves
 * the whole tree back, so each call sees the file's current contents. Save and SaveR2V1 take a
 * DataTable, typically one shaped by Search, and send rows marked 'I' to CreateNew and then rows
 * marked 'U' to Edit. Writes keep gw_status and update_id as sync markers, and failures are
 * reported through out status and result parameters filled by objCommonFunction.Exceptions.
 */
using System;
using System.Linq;
using System.Data;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using Oracle.DataAccess.Client;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Evtaren.PlatformServices.DataProvider.Server
{
   /// <summary>
   /// Server side dataprovider class for module System > Services
   /// </summary>
   public class SystemServices
   {
      /// <summary>
      /// Application folder returned by AppPath in the constructor; the XML file name is built from
      /// it.
      /// </summary>
      private string stringPath = string.Empty;
      /// <summary>
      /// Full path of Services.xml that every load and save uses; it stays empty if the constructor
      /// fails before building it.
      /// </summary>
      private string stringFileName = string.Empty;

      private AppPath objAppPath;
      /// <summary>
      /// Working copy of the loaded file; each method assigns it before use and sets it back to
      /// null in its finally block.
      /// </summary>
      private XElement objXElementRoot;
      /// <summary>
      /// Scratch container that Search and FirstRecord create fresh on each call; FirstRecord
      /// collects its matching Service elements here.
      /// </summary>
      private XElement objXElementTemp;
      /// <summary>
      /// Query result shared by the Edit, lookup and FirstRecord methods; it is reassigned on each
      /// call and cleared in finally.
      /// </summary>
      private IEnumerable<XElement> objIEnumerableElements;
      /// <summary>
      /// DataSet filled from XML by Search and FirstRecord; it is replaced at the start of each
      /// call and nulled afterwards.
      /// </summary>
      private DataSet objDataSetSystemServices;
      /// <summary>
      /// Set to false at the start of each Edit and to true once any element with the requested
      /// serviceId has been updated.
      /// </summary>
      private bool boolResult;

      /// <summary>
      /// Helper that turns exceptions into status and output values and cuts a page of rows in
      /// Search.
      /// </summary>
      private clsCommonFunction objCommonFunction;

      /// <summary>
      /// Resolves the path of the Services XML file
      /// </summary>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      public SystemServices(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         // Out parameters are assigned first so they have a value on every exit path; status
         // starts as "FAILED" and is changed only on success.
         stringOutputResult = new string[3];
         stringStatus = "FAILED";

         try
         {

            objCommonFunction = new clsCommonFunction();
            objAppPath = new AppPath();

            // GetApplicationPath overwrites both out parameters, so the status reported by the
            // constructor is the one from path resolution.
            stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
            stringFileName = stringPath + "\\Services.xml";

         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
         }
      }



      /// <summary>
      /// Applies a batch of edited rows to the file without appId or visibility. It stops at the
      /// first row that fails, and rows already written stay in the file because each CreateNew and
      /// Edit saves on its own.
      /// </summary>
      public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";

         bool boolLocalResult = true;
         DataRow[] dataRowCollectionResult;

         try
         {
            // Inserts are handled before updates, so the filter picks only rows whose
            // DML_Indicator is 'I'; rows with any other value, including null, are left out.
            dataRowCollectionResult = objDataTableToSave.Select("DML_Indicator = 'I'");
            if (dataRowCollectionResult.Length > 0)
            {
               foreach (DataRow row in dataRowCollectionResult)
               {
                  // Each column is read with ToString, so a DBNull value arrives as an empty
                  // string rather than failing.
                  boolLocalResult = CreateNew(row["serviceId"].ToString(), row["description"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                  if (!boolLocalResult)
                     return false;

                  // Single quotes are doubled so an id that contains an apostrophe does not break
                  // the filter expression; only the first row with that id gets DML_Flag cleared.
                  objDataTableToSave.Select("serviceId ='" + row["serviceId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;

               }
            }

            // Reached only when every insert succeeded, since a failed insert returns at once.
            if (boolLocalResult)
            {

               // Edit Service when DML_Indicator = 'U'
               dataRowCollectionResult = objDataTableToSave.Select("DML_Indicator = 'U'");
               if (dataRowCollectionResult.Length > 0)
               {
                  foreach (DataRow row in dataRowCollectionResult)
                  {
                     boolLocalResult = Edit(row["serviceId"].ToString(), row["description"].ToString(), row["delmark"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                     if (!boolLocalResult)
                        return false;
                  }
               }
            }

            // With no 'I' or 'U' rows at all, the method still returns true with status "SUCCESS".
            if (boolLocalResult)
               stringStatus = "SUCCESS";

            return boolLocalResult;

         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
            dataRowCollectionResult = null;
         }
      }

      /// <summary>
      /// This method is to insert New Service in XML.
      /// </summary>
      /// <param name="stringServiceId"></param>
      /// <param name="stringServiceDescription"></param>
      /// <param name="stringCreatedAt"></param>
      /// <param name="stringCreatedBy"></param>
      /// <param name="stringModifiedBy"></param>
      /// <param name="stringModifiedAt"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public bool CreateNew(string stringServiceId, string stringServiceDescription, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";
         try
         {
            // The whole file is loaded and rewritten on each insert, so saving N new rows reads
            // and writes the file N times.
            objXElementRoot = XElement.Load(stringFileName);

            // A new record always starts as Pending with update_id "I" and delmark "N". createdOn
            // and modifiedOn come from two separate DateTime.Now calls in sortable "s" format, for
            // example 2000-01-31T14:05:09, and the user names are stored in upper case. No check
            // is made for an existing serviceId, so inserting the same id twice adds a second
            // element.
            objXElementRoot.Add(new XElement("Service",
                 new XElement("serviceId", stringServiceId),
                 new XElement("description", stringServiceDescription),
                 new XElement("gw_status", "Pending"),
                 new XElement("update_id", "I"),
                 new XElement("createdOn", DateTime.Now.ToString("s")),
                 new XElement("createdAt", stringCreatedAt),
                 new XElement("createdBy", stringCreatedBy.ToUpper()),
                 new XElement("modifiedOn", DateTime.Now.ToString("s")),
                 new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                 new XElement("modifiedAt", stringModifiedAt),
                 new XElement("delmark", "N")
               ));

            objXElementRoot.Save(stringFileName);

            stringStatus = "SUCCESS";
            return true;
         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
         }
      }

      /// <summary>
      /// This method is to update existing Service in XML.
      /// </summary>
      /// <param name="stringServiceId"></param>
      /// <param name="stringServiceDescription"></param>
      /// <param name="stringDelMark"></param>
      /// <param name="stringModifiedBy"></param>
      /// <param name="stringModifiedAt"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public bool Edit(string stringServiceId, string stringServiceDescription, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";
         boolResult = false;

         try
         {
            // The file is reloaded here instead of reusing a tree from an earlier call, so changes
            // made by a CreateNew in the same batch are visible.
            objXElementRoot = XElement.Load(stringFileName);

            // The string cast yields null for a Service without a serviceId child, so such
            // elements are skipped instead of throwing. Every element with the id is updated, not
            // just the first.
            objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => (string)element.Element("serviceId") == stringServiceId);

            foreach (var element in objIEnumerableElements)
            {
               element.Element("description").Value = stringServiceDescription;

               // Sync state rules: a live edit of a record already synchronised ("Completed") is
               // marked "U"; a pending delete is restored to "I" (from "ID") or "U" (from "D");
               // any other live edit of a still-pending record keeps its existing update_id,
               // so a pending insert stays "I".
               if (stringDelMark == "N")
               {
                  if (element.Element("gw_status").Value == "Completed")
                     element.Element("update_id").Value = "U";
                  else if (element.Element("update_id").Value == "ID")
                     element.Element("update_id").Value = "I";
                  else if (element.Element("update_id").Value == "D")
                     element.Element("update_id").Value = "U";
               }
               else
               {

                  // On delete, a record that was inserted and never synchronised (Pending with
                  // "I") becomes "ID". Every other record becomes "D", whatever its earlier state.
                  // For example, Completed with "U" becomes "D", while Pending with "I" becomes
                  // "ID", and a later restore turns that "ID" back into "I".
                  if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                     element.Element("update_id").Value = "ID";
                  else
                     element.Element("update_id").Value = "D";
               }

               element.Element("delmark").Value = stringDelMark;
               // gw_status is read by the branches above before this line overwrites it; moving
               // this assignment earlier would make the "Completed" check never match.
               element.Element("gw_status").Value = "Pending";
               element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
               element.Element("modifiedAt").Value = stringModifiedAt;
               element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

               boolResult = true;
            }


            // The file is written even when no element matched, in which case the method returns
            // false with status "FAILED".
            objXElementRoot.Save(stringFileName);

            if (boolResult)
               stringStatus = "SUCCESS";

            return boolResult;
         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
            objIEnumerableElements = null;
         }
      }

      /// <summary>
      /// To Search Services from XML
      /// </summary>
      /// <param name="stringExpression">Search Criteria</param>
      /// <param name="stringSort">Order By</param>
      /// <param name="intFrom">Pagination start</param>
      /// <param name="intTo">Pagination End</param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <param name="intTotal">To Return Total Resulted Rows</param>
      /// <returns>Return Resulted Services Data Table</returns>
      public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";

         // A fresh DataSet is created on each call, so columns from an earlier search never carry
         // over.
         objDataSetSystemServices = new DataSet();
         objXElementTemp = new XElement("Services");
         intTotal = 0;

         try
         {
            objXElementRoot = XElement.Load(stringFileName);

            // Loads the XML into a DataSet so the caller's filter and sort can use
            // DataTable.Select syntax; the table is named after the Service elements, so a file
            // with none has no "Service" table and an empty one with the stored columns is built.
            objDataSetSystemServices.ReadXml(objXElementRoot.CreateReader());
            // The column list here includes appId and visibility, so an empty result still has the
            // columns SaveR2V1 reads.
            CommonFunction.GetStoredTable(objDataSetSystemServices, "Service", "serviceId", "description", "appId", "visibility", "gw_status",
                "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

            // DML_Indicator and DML_Flag exist only in memory for callers and are not read from
            // the file. The default "I" applies to rows added to the table from now on, so a row
            // the caller adds is treated as an insert by Save.
            objDataSetSystemServices.Tables["Service"].Columns.Add("DML_Indicator", Type.GetType("System.String"));
            objDataSetSystemServices.Tables["Service"].Columns["DML_Indicator"].DefaultValue = "I";

            objDataSetSystemServices.Tables["Service"].Columns.Add("DML_Flag", Type.GetType("System.Boolean"));
            objDataSetSystemServices.Tables["Service"].Columns["DML_Flag"].DefaultValue = false;

            // Marks the loaded rows as unchanged so that later changes made by the caller show up
            // as modifications.
            objDataSetSystemServices.Tables["Service"].AcceptChanges();

            DataTable tempDataTable = objDataSetSystemServices.Tables["Service"].Clone();
            // An empty filter returns all rows. A malformed filter or sort expression throws, and
            // the catch then returns null.
            DataRow[] dataRowCollectionResult = objDataSetSystemServices.Tables["Service"].Select(stringExpression, stringSort);

            if (dataRowCollectionResult.Length > 0)
            {
               // intTotal counts every matching row, not only the requested page, so the caller
               // can work out the number of pages.
               intTotal = dataRowCollectionResult.Length;

               // GetRange cuts the page between intFrom and intTo from the sorted matches and
               // reports its own status, which is checked before its table is used.
               DataTable distinctTable = objCommonFunction.GetRange(dataRowCollectionResult, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

               if (stringStatus == "SUCCESS" && distinctTable != null)
               {
                  // The page is merged into an empty clone so the returned table keeps the full
                  // schema and is named "Service".
                  tempDataTable.Merge(distinctTable);
                  tempDataTable.TableName = "Service";
                  stringStatus = "SUCCESS";

                  return tempDataTable;
               }
            }

            // Reached when nothing matches or GetRange did not return a page; in both cases an
            // empty table with all columns is returned with status "SUCCESS".
            stringStatus = "SUCCESS";
            return objDataSetSystemServices.Tables["Service"].Clone();
         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return null;
         }
         finally
         {
            objXElementRoot = null;
            objXElementTemp = null;
            objIEnumerableElements = null;
            objDataSetSystemServices = null;
         }
      }

      /// <summary>
      /// To Search First Record of Services from XML
      /// </summary>
      /// <param name="stringDelmark">Search Delete Mark Criteria</param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns>Return Resulted Service Data Table</returns>
      public DataTable FirstRecord(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";

         objDataSetSystemServices = new DataSet();
         objXElementTemp = new XElement("Services");

         try
         {
            objXElementRoot = XElement.Load(stringFileName);

            // Elements without a delmark child cast to null and never match a non-null
            // stringDelmark.
            objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => (string)element.Element("delmark") == stringDelmark);

            foreach (var element in objIEnumerableElements)
            { objXElementTemp.AddFirst(element); }


            // IsEmpty is true only while no Service element has been added, so this separates "no
            // match" from "some match".
            if (!objXElementTemp.IsEmpty)
            {
               objDataSetSystemServices.ReadXml(objXElementTemp.CreateReader());
               stringStatus = "SUCCESS";
               // The caller keeps a reference to this table, so nulling the DataSet field in
               // finally does not affect what is returned.
               return objDataSetSystemServices.Tables["Service"];

            }
            else
            {
               // When nothing matches, null is returned and the status stays "FAILED".
               objDataSetSystemServices.ReadXml(objXElementRoot.CreateReader());
               return null;
            }
         }

         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException,out stringStatus , out stringOutputResult);
            objException = null;
            return null;
         }
         finally
         {
            objXElementRoot = null;
            objXElementTemp = null;
            objIEnumerableElements = null;
            objDataSetSystemServices = null;
         }
      }

      /// <summary>
      /// This method is to get first value of Service ID of a particular Service name.
      /// </summary>
      /// <param name="serviceDescription"></param>
      /// <param name="stringDelmark"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public string GetID(string serviceDescription, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         // Status starts as "SUCCESS" here, so a missing match returns null with "SUCCESS" and
         // only an exception sets "FAILED".
         stringStatus = "SUCCESS";

         try
         {
            objXElementRoot = XElement.Load(stringFileName);

            // Descriptions are compared after ToLower on both sides, so "Mail" matches "mail". The
            // description child is read through Value, so it must be present on every Service
            // element.
            objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => element.Element("description").Value.ToLower() == serviceDescription.ToLower() && (string)element.Element("delmark") == stringDelmark);

            foreach (var element in objIEnumerableElements)
            {
               // Returns the first match in file order; later elements with the same description
               // are ignored.
               return element.Element("serviceId").Value;
            }

            return null;
         }
         catch (Exception objException)
         {
            stringStatus = "FAILED";
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return null;
         }
         finally
         {
            objXElementRoot = null;
            objIEnumerableElements = null;
         }
      }

      /// <summary>
      /// To get Description of Service
      /// </summary>
      /// <param name="serviceId"></param>
      /// <param name="stringDelmark"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public string GetDescription(string serviceId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "SUCCESS";

         try
         {
            objXElementRoot = XElement.Load(stringFileName);
            // An empty delmark means no delmark filter, so deleted and live records both match the
            // id.
            if (stringDelmark.Length > 0)
               objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => (string)element.Element("serviceId") == serviceId && (string)element.Element("delmark") == stringDelmark);
            else
               objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => (string)element.Element("serviceId") == serviceId);

            foreach (var element in objIEnumerableElements)
            {
               // Only the first element with the id is used, in file order.
               return element.Element("description").Value;
            }

            return null;
         }
         catch (Exception objException)
         {
            stringStatus = "FAILED";
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return null;
         }
         finally
         {
            objXElementRoot = null;
            objIEnumerableElements = null;
         }
      }

      /// <summary>
      /// This method is to save inserted and updated Services, including application id and visibility, in XML.
      /// </summary>
      /// <param name="objDataTableToSave">Services to save</param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public bool SaveR2V1(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         // Same flow as Save, but the row's appId and visibility are also passed, which selects
         // the CreateNew and Edit overloads that store them. It stops at the first row that fails,
         // and rows already written stay in the file.
         stringOutputResult = new string[3];
         stringStatus = "FAILED";

         bool boolLocalResult = true;
         DataRow[] dataRowCollectionResult;

         try
         {
            dataRowCollectionResult = objDataTableToSave.Select("DML_Indicator = 'I'");
            if (dataRowCollectionResult.Length > 0)
            {
               foreach (DataRow row in dataRowCollectionResult)
               {
                  // Eight string values plus the user info select the CreateNew overload that also
                  // writes appId and visibility.
                  boolLocalResult = CreateNew(row["serviceId"].ToString(), row["description"].ToString(), row["appId"].ToString(), row["visibility"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                  if (!boolLocalResult)
                     return false;

                  // Single quotes in the id are doubled for the filter expression, and only the
                  // first row with that id gets DML_Flag cleared.
                  objDataTableToSave.Select("serviceId ='" + row["serviceId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;

               }
            }

            // Reached only when every insert succeeded, since a failed insert returns at once.
            if (boolLocalResult)
            {

               // Edit Service when DML_Indicator = 'U'
               dataRowCollectionResult = objDataTableToSave.Select("DML_Indicator = 'U'");
               if (dataRowCollectionResult.Length > 0)
               {
                  foreach (DataRow row in dataRowCollectionResult)
                  {
                     // Seven string values select the Edit overload that also updates appId and
                     // visibility.
                     boolLocalResult = Edit(row["serviceId"].ToString(), row["description"].ToString(), row["appId"].ToString(), row["visibility"].ToString(), row["delmark"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);

                     if (!boolLocalResult)
                        return false;
                  }
               }
            }

            if (boolLocalResult)
               stringStatus = "SUCCESS";

            return boolLocalResult;

         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
            dataRowCollectionResult = null;
         }
      }

      /// <summary>
      /// This method is to insert New Service in XML.
      /// </summary>
      /// <param name="stringServiceId"></param>
      /// <param name="stringServiceDescription"></param>
      /// <param name="stringAppId"></param>
      /// <param name="stringVisibility"></param>
      /// <param name="stringCreatedAt"></param>
      /// <param name="stringCreatedBy"></param>
      /// <param name="stringModifiedBy"></param>
      /// <param name="stringModifiedAt"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public bool CreateNew(string stringServiceId, string stringServiceDescription, string stringAppId, string stringVisibility, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";
         try
         {
            objXElementRoot = XElement.Load(stringFileName);

            // Same record as the shorter CreateNew, with appId and visibility placed after
            // description; the new record starts as Pending with update_id "I" and delmark "N".
            objXElementRoot.Add(new XElement("Service",
                 new XElement("serviceId", stringServiceId),
                 new XElement("description", stringServiceDescription),
                 new XElement("appId", stringAppId),
                 new XElement("visibility", stringVisibility),
                 new XElement("gw_status", "Pending"),
                 new XElement("update_id", "I"),
                 new XElement("createdOn", DateTime.Now.ToString("s")),
                 new XElement("createdAt", stringCreatedAt),
                 new XElement("createdBy", stringCreatedBy.ToUpper()),
                 new XElement("modifiedOn", DateTime.Now.ToString("s")),
                 new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                 new XElement("modifiedAt", stringModifiedAt),
                 new XElement("delmark", "N")
               ));

            objXElementRoot.Save(stringFileName);

            stringStatus = "SUCCESS";
            return true;
         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
         }
      }

      /// <summary>
      /// This method is to update existing Service in XML.
      /// </summary>
      /// <param name="stringServiceId"></param>
      /// <param name="stringServiceDescription"></param>
      /// <param name="stringAppId"></param>
      /// <param name="stringVisibility"></param>
      /// <param name="stringDelMark"></param>
      /// <param name="stringModifiedBy"></param>
      /// <param name="stringModifiedAt"></param>
      /// <param name="stringInfo">Logged-In User Information</param>
      /// <param name="stringStatus">To Return Status</param>
      /// <param name="stringOutputResult">To Return Exceptions</param>
      /// <returns></returns>
      public bool Edit(string stringServiceId, string stringServiceDescription, string stringAppId, string stringVisibility, string stringDelMark, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
      {
         stringOutputResult = new string[3];
         stringStatus = "FAILED";
         boolResult = false;

         try
         {
            objXElementRoot = XElement.Load(stringFileName);

            // Elements without a serviceId child cast to null and are skipped; every element with
            // the id is updated.
            objIEnumerableElements = objXElementRoot.Elements("Service").Where(element => (string)element.Element("serviceId") == stringServiceId);

            foreach (var element in objIEnumerableElements)
            {
               element.Element("description").Value = stringServiceDescription;
               // This needs appId and visibility children, which only the CreateNew overload that
               // takes them writes. On an element without them this line throws, and the catch
               // returns false before the file is saved, so none of this call's changes are
               // written.
               element.Element("appId").Value = stringAppId;
               element.Element("visibility").Value = stringVisibility;
 
               // Sync state rules: a live edit of a synchronised ("Completed") record is marked
               // "U"; a pending "ID" goes back to "I" and a pending "D" to "U"; any other live
               // edit of a pending record keeps its update_id.
               if (stringDelMark == "N")
               {
                  if (element.Element("gw_status").Value == "Completed")
                     element.Element("update_id").Value = "U";
                  else if (element.Element("update_id").Value == "ID")
                     element.Element("update_id").Value = "I";
                  else if (element.Element("update_id").Value == "D")
                     element.Element("update_id").Value = "U";
               }
               else
               {

                  // On delete, a Pending record still marked "I" becomes "ID", and any other
                  // record becomes "D". For example, Completed with "U" becomes "D".
                  if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
                     element.Element("update_id").Value = "ID";
                  else
                     element.Element("update_id").Value = "D";
               }

               element.Element("delmark").Value = stringDelMark;
               // gw_status is read by the branches above before this line resets it to Pending;
               // the order of these steps matters.
               element.Element("gw_status").Value = "Pending";
               element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
               element.Element("modifiedAt").Value = stringModifiedAt;
               element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

               boolResult = true;
            }


            // The file is saved even when no element matched, and the method then returns false
            // with status "FAILED".
            objXElementRoot.Save(stringFileName);

            if (boolResult)
               stringStatus = "SUCCESS";

            return boolResult;
         }
         catch (Exception objException)
         {
            objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
            objException = null;
            return false;
         }
         finally
         {
            objXElementRoot = null;
            objIEnumerableElements = null;
         }
      }
   }
}
