/*
 * Keeps scheduler argument records in an XML file named ScheduleArguments.xml under the
 * application path. Every operation loads the whole file, changes it in memory and saves it back.
 * The constructor resolves the file path. Save walks a DataTable by its DML_Indicator column and
 * sends each row to CreateNew, Edit or Delete. Search reads the file into a pageable DataTable,
 * and GetDescription tests whether a record exists. Each record carries gw_status and update_id
 * values that Edit moves through a small set of states, and most public methods report through an
 * out status that becomes SUCCESS only on their success path.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

namespace Evtaren.PlatformServices.DataProvider.Server
{
  /// <summary>
  /// Each instance is bound to the one file path set in the constructor; the XML and row fields
  /// hold working state for a single call and are cleared in finally blocks.
  /// </summary>
  public class GSSchedulerArg
  {
    private AppPath objAppPath;
    private string stringPath = String.Empty;
    /// <summary>
    /// Full path of the XML store; every load and save goes through it, so the constructor must set
    /// it before any other call.
    /// </summary>
    private string stringFileName = String.Empty;
    /// <summary>
    /// Reloaded at the start of each file operation rather than cached, so every call sees the file
    /// as last saved.
    /// </summary>
    private XElement objXElementRoot;
    private System.Collections.Generic.IEnumerable<XElement> objIEnumerableElements;
    private System.Data.DataSet objDataSetSystemAccessPolicy;
    private System.Data.DataRow[] objDatarow;
    /// <summary>
    /// Used by Edit and Delete; it becomes true once at least one record matched and decides
    /// whether the call reports SUCCESS.
    /// </summary>
    private bool boolResult;


    /// <summary>
    /// Handles exception reporting and, in Search, paging; it is created first in the constructor
    /// so the catch block can use it.
    /// </summary>
    private clsCommonFunction objCommonFunction;


    public GSSchedulerArg(string[] stringInfo, out string stringStatus,out string[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
      try
      {
        objCommonFunction = new clsCommonFunction();
        objAppPath = new AppPath();
        stringPath = objAppPath.GetApplicationPath(stringInfo,out stringStatus,out stringOutputResult);
        // With an application path of C:\App the store becomes C:\App\ScheduleArguments.xml.
        stringFileName = stringPath + "\\ScheduleArguments.xml";
      }
      catch (Exception objException)
      {
        objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        objException = null;
      }
    }

    /// <summary>
    /// Applies inserts, then updates, then deletes, and stops at the first failure. Each call
    /// rewrites the file itself, so records written before a failure stay in the file; the return
    /// is then false and stringStatus holds the failing call's status.
    /// </summary>
    public bool Save(DataTable objDataTableToSave, string[] stringInfo, out string stringStatus,out string[] stringOutputResult)
    {
      // Starts true so that an empty table, or one with no flagged rows, counts as success.
      var  boolReturnValue = true;
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
            DataRow[] dr;
      try
      {
        // Rows are picked by DML_Indicator, so rows holding any other value or a null are ignored.
        dr = objDataTableToSave.Select("DML_Indicator = 'I'");

        if (dr.Length > 0)
        {
          foreach (DataRow row in dr)
          {
            // The record id joins SchedulerId and seqNo with an underscore, so SchedulerId S1 with
            // seqNo 2 gives S1_2; the row's own id column is not used for inserts.
            boolReturnValue = CreateNew(row["SchedulerId"].ToString() + "_" + row["seqNo"].ToString(), row["SchedulerId"].ToString(), row["seqNo"].ToString(), row["dataType"].ToString(), row["value"].ToString(), row["rptPmName"].ToString(), row["ref_1"].ToString(), row["ref_2"].ToString(), row["ref_3"].ToString(), row["ref_no"].ToString(), row["ref_date"].ToString(), row["createdAt"].ToString(), row["createdBy"].ToString(), row["modifiedBy"].ToString(), row["modifiedAt"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
            if (boolReturnValue == false)
              return false;
            else
              row["DML_Flag"] = false;
          }
        }

        if (boolReturnValue)
        {
          dr = objDataTableToSave.Select("DML_Indicator = 'U'");

          if (dr.Length > 0)
          {
            foreach (DataRow row in dr)
            {
              // Updates find records by the row's id and SchedulerId; a row that matches no record
              // makes Edit return false and ends the save.
              boolReturnValue = Edit(row["id"].ToString(), row["SchedulerId"].ToString(), row["seqNo"].ToString(), row["dataType"].ToString(), row["value"].ToString(), row["rptPmName"].ToString(), row["ref_1"].ToString(), row["ref_2"].ToString(), row["ref_3"].ToString(), row["ref_no"].ToString(), row["ref_date"].ToString(), row["delmark"].ToString(),row["modifiedAt"].ToString(),row["modifiedBy"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
              if (boolReturnValue == false)
                return false;
            }
          }

          if (boolReturnValue)
          {
            dr = objDataTableToSave.Select("DML_Indicator = 'D'");
            if (dr.Length > 0)
            {
              foreach (DataRow row in dr)
              {
                // Delete removes the record from the file outright, unlike Edit with a delmark
                // other than N, which keeps the record and marks it.
                boolReturnValue = Delete(row["id"].ToString(), row["SchedulerId"].ToString(), row["modifiedAt"].ToString(), row["modifiedBy"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                if (boolReturnValue == false)
                  return false;
              }
            }
          }
        }
        // stringStatus here is whatever the last operation wrote, and with no rows to process it
        // would still be FAILED, so it is set explicitly.
        if (boolReturnValue)
          stringStatus = "SUCCESS";

        return boolReturnValue;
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
        dr = null;
      }
    }

    /// <summary>
    /// Appends one record without checking for an existing id, so two calls with the same id leave
    /// two records that Edit and Delete will both match.
    /// </summary>
    public bool CreateNew(string stringId, string stringSchedulerId, string stringSeqNo, string stringDataType, string stringValue, string stringRMName, string stringRef_1, string stringRef_2, string stringRef_3, string stringRef_no, string stringRef_date, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
      try
      {
        // A missing or malformed file throws here, and the method returns false.
        objXElementRoot = XElement.Load(stringFileName);
        objXElementRoot.Add(new XElement("SchedulerArg",
                                new XElement("id", stringId),
                                new XElement("SchedulerId", stringSchedulerId),
                        				new XElement("seqNo", stringSeqNo),
                        				new XElement("dataType", stringDataType),
                        				new XElement("value", stringValue),
                        				new XElement("rptPmName", stringRMName),
                        				new XElement("ref_1", stringRef_1),
                        				new XElement("ref_2", stringRef_2),
                        				new XElement("ref_3", stringRef_3),
                        				new XElement("ref_no", !string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0),
                        				new XElement("ref_date", !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s")),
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
        
        // The file is saved only after the whole element is built, so a conversion failure leaves
        // the file unchanged.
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
      { objXElementRoot = null; }
    }      

    /// <summary>
    /// Overwrites the data fields of every record whose id and SchedulerId match, records the kind
    /// of change in update_id, and puts the record back to Pending. The file is saved even when
    /// nothing matched; in that case the return is false with status FAILED and no exception text.
    /// </summary>
    public bool Edit(string stringId, string stringSchedulerId, string stringSeqNo, string stringDataType, string stringValue, string stringRMName, string stringRef_1, string stringRef_2, string stringRef_3, string stringRef_no, string stringRef_date, string stringDelMark, string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
      boolResult = false;
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
      try
      {
        objXElementRoot = XElement.Load(stringFileName);
        // The query is lazy and runs during the foreach; inside the loop only element values
        // change, never the tree's structure.
        objIEnumerableElements = from element in objXElementRoot.Elements("SchedulerArg")
                                 where (string)element.Element("id") == stringId && (string)element.Element("SchedulerId") == stringSchedulerId
                                 select element;

        foreach (var element in objIEnumerableElements)
        {
          element.Element("seqNo").Value = stringSeqNo;
          element.Element("dataType").Value = stringDataType;
          element.Element("value").Value = stringValue;
          element.Element("rptPmName").Value = stringRMName;
          element.Element("ref_1").Value = stringRef_1;
          element.Element("ref_2").Value = stringRef_2;
          element.Element("ref_3").Value = stringRef_3;
          // These use the same conversions as CreateNew, so an edited record keeps ref_no numeric
          // and ref_date in s format; for example, an empty ref_no becomes 0.
          element.Element("ref_no").Value = (!string.IsNullOrEmpty(stringRef_no) ? Convert.ToDecimal(stringRef_no) : 0).ToString();
          element.Element("ref_date").Value = !string.IsNullOrEmpty(stringRef_date) ? Convert.ToDateTime(stringRef_date).ToString("s") : DateTime.Now.ToString("s");
          if (stringDelMark == "N")
          {
            // A row already synced ("Completed") is marked "U". A pending delete goes back to "I"
            // (from "ID") or "U" (from "D"). Any other row still Pending keeps its update_id, so
            // an unsynced insert stays "I" rather than turning into an update.
            if (element.Element("gw_status").Value == "Completed")
                element.Element("update_id").Value = "U";
            else if (element.Element("update_id").Value == "ID")
                element.Element("update_id").Value = "I";
            else if (element.Element("update_id").Value == "D")
                element.Element("update_id").Value = "U";
          }
          else
          {
            if (element.Element("gw_status").Value == "Pending" && element.Element("update_id").Value == "I")
              element.Element("update_id").Value = "ID";
            else
              element.Element("update_id").Value = "D";
          }
                                
          element.Element("delmark").Value = stringDelMark;
          // gw_status is reset only after the update_id checks above, because they read its old
          // value.
          element.Element("gw_status").Value = "Pending";
          element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
          element.Element("modifiedAt").Value = stringModifiedAt;
          element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

          boolResult = true;
        }
        objXElementRoot.Save(stringFileName);
        if(boolResult)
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
    /// Removes every record that matches id and SchedulerId, whatever its gw_status or update_id.
    /// When none match it returns false with status FAILED, though the file is still rewritten.
    /// </summary>
    public bool Delete(string stringId, string stringSchedulerId, string stringModifiedAt, string stringModifiedBy, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
      boolResult = false;
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
      try
      {
        objXElementRoot = XElement.Load(stringFileName);
        objIEnumerableElements = from element in objXElementRoot.Elements("SchedulerArg")
                                 where (string)element.Element("id") == stringId && (string)element.Element("SchedulerId") == stringSchedulerId 
                                 select element;

        // ToList collects the matches before any removal, so removing elements does not disturb
        // the lazy query over the parent's children.
        foreach (var element in objIEnumerableElements.ToList())
        {
          element.Remove();
          boolResult = true;
        }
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
    /// Filters and sorts the stored records with DataTable.Select, then returns the rows from
    /// intFrom to intTo as chosen by the GetRange helper. intTotal is the number of matching rows
    /// before paging. The method returns null only when an exception occurs.
    /// </summary>
    public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
    {
      objDataSetSystemAccessPolicy = new DataSet();
      intTotal = 0;
      stringOutputResult = new string[3];
      stringStatus = "FAILED";
      try
      {
        objXElementRoot = XElement.Load(stringFileName);
        // ReadXml infers the schema, so each SchedulerArg element becomes a row whose child
        // elements become string columns.
        objDataSetSystemAccessPolicy.ReadXml(objXElementRoot.CreateReader());
        // A file with no entries yields no SchedulerArg table, so an empty one is built.
        CommonFunction.GetStoredTable(objDataSetSystemAccessPolicy, "SchedulerArg", "id", "SchedulerId", "seqNo", "dataType", "value", "rptPmName",
            "ref_1", "ref_2", "ref_3", "ref_no", "ref_date", "gw_status", "update_id", "createdOn", "createdAt", "createdBy", "modifiedOn",
            "modifiedBy", "modifiedAt", "delmark");
        objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
        // Rows the caller adds to the returned table default to I, so Save treats them as inserts;
        // DML_Flag likewise defaults to false.
        objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Columns["DML_Indicator"].DefaultValue = "I";
        objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
        objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Columns["DML_Flag"].DefaultValue = false;
        // Commits the current row state so the loaded rows become the unchanged baseline for the
        // caller's edits.
        objDataSetSystemAccessPolicy.Tables["SchedulerArg"].AcceptChanges();


        // Clone copies the schema, including the two added columns, but no rows.
        var objDataTableToReturn = objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Clone();

        // A null or empty expression selects all rows; stringSort uses DataView sort syntax such
        // as seqNo ASC.
        objDatarow = objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Select(stringExpression, stringSort);

        if (objDatarow.Length > 0)
        {
          intTotal = objDatarow.Length;
          // GetRange's status replaces this method's status, and its table is merged in only when
          // that status is SUCCESS and a table came back.
          var objDataTable = objCommonFunction.GetRange(objDatarow, intFrom, intTo,intTotal, stringInfo, out stringStatus, out stringOutputResult);
          if (stringStatus == "SUCCESS" && objDataTable !=null)
          {
            // Merging into the clone keeps the full schema, and the name is then fixed to
            // SchedulerArg whatever name the range table carried.
            objDataTableToReturn.Merge(objDataTable);
            objDataTableToReturn.TableName = "SchedulerArg";
            stringStatus = "SUCCESS";
            return objDataTableToReturn;
          }
        }
        // When nothing matches, or the range was not returned, the method still reports SUCCESS
        // and returns an empty table with the same schema.
        stringStatus = "SUCCESS";
        return objDataSetSystemAccessPolicy.Tables["SchedulerArg"].Clone();
      }
      catch (Exception objException)
      {
        objCommonFunction.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        objException = null;
        return null;
      }
      finally
      {
        objDatarow = null;
        objXElementRoot = null;
        objIEnumerableElements = null;
        objDataSetSystemAccessPolicy = null;
      }
    }

    /// <summary>
    /// Matches records whose SchedulerId equals stringId and whose seqNo equals stringDelmark. It
    /// returns the text SUCCESS if at least one matches, otherwise null, and stringStatus is
    /// SUCCESS in both cases, so callers tell existence apart by the return value; an exception
    /// also returns null, but with a failed status.
    /// </summary>
    public String GetDescription(string stringId, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
    {
      stringOutputResult = new string[3];
      
      stringStatus = "SUCCESS";
      try
      {
        objXElementRoot = XElement.Load(stringFileName);
       

        objIEnumerableElements = from element in objXElementRoot.Elements("SchedulerArg")
                                 where (string)element.Element("SchedulerId") == stringId && (string)element.Element("seqNo") == stringDelmark
                                 select element;


        // Only the first match matters, since the loop returns on it.
        foreach (var element in objIEnumerableElements)
        {
          return "SUCCESS";
        }
        
        return null;
      }
      catch (Exception objException)
      {
        // This status is set before the helper call, and the helper then supplies the final status
        // and output.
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
  }
}
