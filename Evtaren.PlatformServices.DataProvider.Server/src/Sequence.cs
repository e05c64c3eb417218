using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Data;
using System.Linq;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Working objects live in instance fields that several methods assign and then clear in their
    /// finally blocks, so one instance should serve only one call at a time.
    /// </summary>
    public class Sequence
    {
        /// <summary>
        /// Backing fields for the underscore-prefixed properties; CreateNew, Edit and Save take
        /// their values as parameters instead of reading these.
        /// </summary>
        private string stringId;
        private string stringSeqId;
        private string stringTransType;
        private string stringSeqType;
        private string stringShortName;
        private string stringLongName;
        private string stringPrefix;
        private string stringSuffix;
        private string stringResetPrd;
        private string stringResetMode;
        private string stringFrmtMask;
        private string stringLpadflag;
        private string stringLen;
        private string stringStartNo;
        private string stringComputer;
        private string stringRemarks;
        private string stringBoId;
        private DateTime objDateTimeCreatedOn;

        /// <summary>
        /// Search fills these while it builds its result and clears them again in its finally
        /// block.
        /// </summary>
        private DataSet objDataSetSequence;
        private Boolean boolResult;
        private DataRow[] objDatarow;
        private DataSet objDataSetTemp;
        private DataTable objDataTableSequence;
        /// <summary>
        /// Created in the constructor and used by every catch block to fill the status and result
        /// arrays; Search also uses it for GetRange.
        /// </summary>
        private clsCommonFunction objCommonFunction;

        private XmlDocument objXmlDocument;
        private XmlTextWriter objXmlTextWriter;
        private FileStream objFileStream;
        private AppPath objAppPath;

        private XmlNode objXmlNode;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;

        private string stringPath = string.Empty;
        /// <summary>
        /// Full path of the XML store, built as stringPath plus \MasterSequences.xml; it stays
        /// empty until the constructor gets that far, and every method loads from it.
        /// </summary>
        private string stringFileName = string.Empty;

        private string stringTempPath = string.Empty;
        private string stringTempFileName = string.Empty;
        private String stringChkVal = "NotFound";

        public string _stringSeqId
        {
            get { return stringSeqId; }
            set { stringSeqId = value; }
        }

        public string _stringTransType
        {
            get { return stringTransType; }
            set { stringTransType = value; }
        }

        public string _stringSeqType
        {
            get { return stringSeqType; }
            set { stringSeqType = value; }
        }

        public string _stringShortName
        {
            get { return stringShortName; }
            set { stringShortName = value; }
        }

        public string _stringLongName
        {
            get { return stringLongName; }
            set { stringLongName = value; }
        }

        public string _stringPrefix
        {
            get { return stringPrefix; }
            set { stringPrefix = value; }
        }

        public string _stringSuffix
        {
            get { return stringSuffix; }
            set { stringSuffix = value; }
        }

        public string _stringResetPrd
        {
            get { return stringResetPrd; }
            set { stringResetPrd = value; }
        }

        public string _stringResetMode
        {
            get { return stringResetMode; }
            set { stringResetMode = value; }
        }

        public string _stringFrmtMask
        {
            get { return stringFrmtMask; }
            set { stringFrmtMask = value; }
        }

        public string _stringLpadflag
        {
            get { return stringLpadflag; }
            set { stringLpadflag = value; }
        }

        public string _stringLen
        {
            get { return stringLen; }
            set { stringLen = value; }
        }

        public string _stringStartNo
        {
            get { return stringStartNo; }
            set { stringStartNo = value; }
        }

        public string _stringRemarks
        {
            get { return stringRemarks; }
            set { stringRemarks = value; }
        }

        public string _stringBoId
        {
            get { return stringBoId; }
            set { stringBoId = value; }
        }


        public string _stringComputer
        {
            get { return stringComputer; }
            set { stringComputer = value; }
        }

        public string _stringId
        {
            get { return stringId; }
            set { stringId = value; }
        }
        public DateTime _objDateTimeCreatedOn
        {
            get { return objDateTimeCreatedOn; }
            set { objDateTimeCreatedOn = value; }
        }

        /// <summary>
        /// Resolves the application folder through AppPath and fixes the file path; the FAILED
        /// status and three-slot array set first are replaced by whatever GetApplicationPath
        /// returns, so callers see its status.
        /// </summary>
        public Sequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = MessageFlag.FAILED.ToString();

            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + @"\MasterSequences.xml";
            }
            catch (Exception ex)
            {
                // If GetApplicationPath throws, the object is still created but stringFileName
                // keeps its empty initial value.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
        }

        /// <summary>
        /// Inserts go first and updates second, and rows with any other indicator are ignored;
        /// because each CreateNew or Edit call saves the file on its own, a failure partway through
        /// leaves the earlier rows stored while Save returns false with the failing call's status.
        /// </summary>
        public Boolean Save(DataTable objDataTableToSave, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            Boolean boolResult = true;
            stringOutputResult = new string[3];
            stringStatus = MessageFlag.FAILED.ToString();
            DataRow[] objRows;

            try
            {
                // The table must have a DML_Indicator column; without it Select throws and the
                // catch below reports FAILED.
                objRows = objDataTableToSave.Select("DML_Indicator = '" + DMLIndicator.I.ToString() + "'");
                if (objRows.Length > 0)
                {
                    foreach (DataRow objRow in objRows)
                    {

                        // Each named column must exist in the row, or the row indexer throws and
                        // Save returns false through the catch.
                        boolResult = CreateNew(objRow["seqId"].ToString(),
                            objRow["transType"].ToString(),
                            objRow["seqType"].ToString(),
                            objRow["component"].ToString(),
                            objRow["prefix"].ToString(),
                            objRow["suffix"].ToString(),
                            objRow["resetPrd"].ToString(),
                            objRow["resetMode"].ToString(),
                            objRow["frmtMask"].ToString(),
                            objRow["lpadFlag"].ToString(),
                            objRow["len"].ToString(),
                            objRow["startNo"].ToString(),
                            objRow["remarks"].ToString(),
                            objRow["createdBy"].ToString(),
                            objRow["createdAt"].ToString(),
                            objRow["modifiedBy"].ToString(),
                            objRow["modifiedAt"].ToString(),
                            stringInfo, out stringStatus, out stringOutputResult);

                        if (!boolResult) return false;

                        // Single quotes are doubled so the filter literal stays valid, e.g. seqId
                        // AB'1 becomes 'AB''1'; the first row with that seqId then gets DML_Flag
                        // false.
                        objDataTableToSave.Select("seqId ='" + objRow["seqId"].ToString().Replace("'", "''") + "'")[0]["DML_Flag"] = false;
                    }
                }

                if (boolResult)
                {
                    objRows = objDataTableToSave.Select("DML_Indicator = '" + DMLIndicator.U.ToString() + "'");
                    if (objRows.Length > 0)
                    {
                        foreach (DataRow objRow in objRows)
                        {
                            // Edit receives delmark and the modified fields, while the created
                            // fields already stored in the file stay as they are.
                            boolResult = Edit(objRow["seqId"].ToString(),
                                objRow["transType"].ToString(),
                                objRow["seqType"].ToString(),
                                objRow["component"].ToString(),
                                objRow["prefix"].ToString(),
                                objRow["suffix"].ToString(),
                                objRow["resetPrd"].ToString(),
                                objRow["resetMode"].ToString(),
                                objRow["frmtMask"].ToString(),
                                objRow["lpadFlag"].ToString(),
                                objRow["len"].ToString(),
                                objRow["startNo"].ToString(),
                                objRow["remarks"].ToString(),
                                objRow["delmark"].ToString(),
                                objRow["modifiedBy"].ToString(),
                                objRow["modifiedAt"].ToString(),
                                stringInfo, out stringStatus, out stringOutputResult);

                            if (!boolResult) return false;
                        }
                    }
                }

                if (boolResult)
                    stringStatus = MessageFlag.SUCCESS.ToString();

                return boolResult;

            }
            catch (Exception ex)
            {
                // Exceptions inside CreateNew or Edit are handled there; this catch covers Select
                // and the column reads.
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objRows = null;
                objDataTableToSave = null;
            }
        }

        /// <summary>
        /// Appends one MasterSequence element built from the arguments and saves the whole file. It
        /// does not check for an existing seqId, so repeating a call adds a second element with the
        /// same id; Edit then changes both and GetID returns the first.
        /// </summary>
        public Boolean CreateNew(string stringSequenceID, string stringTransType, string stringSequenceType,
            string stringComponent, string stringPrefix, string stringSuffix, string stringResetPeriod,
            string stringResetMode, string stringFormatMask, string stringLpadFlag, string stringLength,
            string stringStartNo, string stringRemarks, string stringCreatedBy, string stringCreatedAt,
            string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = MessageFlag.FAILED.ToString();

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(new XElement("MasterSequence",
                                                    new XElement("seqId", stringSequenceID),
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
                                                    new XElement("remarks", stringRemarks),
                                                    new XElement("gw_status", GWStatus.Pending.ToString()),
                                                    new XElement("update_id", DMLIndicator.I.ToString()),
                                                    new XElement("createdOn", DateTime.Now.ToString("s")),
                                                    new XElement("createdAt", stringCreatedAt),
                                                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                                                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                    new XElement("modifiedAt", stringModifiedAt),
                                                    new XElement("delmark", "N")));
                // Until this line the file on disk is unchanged.
                objXElementRoot.Save(stringFileName);
                stringStatus = MessageFlag.SUCCESS.ToString();
                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every MasterSequence element whose seqId equals the argument and then saves. It
        /// returns true only if at least one element matched; with no match the file is still
        /// written back unchanged and the status stays FAILED.
        /// </summary>
        public Boolean Edit(string stringSequenceID, string stringTransType, string stringSequenceType,
            string stringComponent, string stringPrefix, string stringSuffix, string stringResetPeriod,
            string stringResetMode, string stringFormatMask, string stringLpadFlag, string stringLength,
            string stringStartNo, string stringRemarks, string stringDelMark, string stringModifiedBy,
            string stringModifiedAt, string[] stringInfo, out String stringStatus, out String[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = MessageFlag.FAILED.ToString();

            try
            {
                objXElementRoot = XElement.Load(stringFileName);
                // The query is lazy and runs once in the foreach; the String cast gives null for
                // an element with no seqId, so such an element never matches a non-null id.
                objIEnumerableElements = objXElementRoot.Elements("MasterSequence").Where(element => (String)element.Element("seqId") == stringSequenceID);
                foreach (XElement element in objIEnumerableElements)
                {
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
                    element.Element("remarks").Value = stringRemarks;

                    if (stringDelMark == "N")
                    {
                        if (element.Element("gw_status").Value == GWStatus.Completed.ToString())
                            element.Element("update_id").Value = DMLIndicator.U.ToString();
                        else if (element.Element("update_id").Value == DMLIndicator.ID.ToString())
                            element.Element("update_id").Value = DMLIndicator.I.ToString();
                        else if (element.Element("update_id").Value == DMLIndicator.D.ToString())
                            element.Element("update_id").Value = DMLIndicator.U.ToString();
                    }
                    else
                    {
                        if (element.Element("gw_status").Value == GWStatus.Pending.ToString() &&
                            element.Element("update_id").Value == DMLIndicator.I.ToString())
                            element.Element("update_id").Value = DMLIndicator.ID.ToString();
                        else
                            element.Element("update_id").Value = DMLIndicator.D.ToString();
                    }

                    element.Element("delmark").Value = stringDelMark;
                    // This must come after the checks above because they read the old gw_status;
                    // moving it earlier would make every record look Pending.
                    element.Element("gw_status").Value = GWStatus.Pending.ToString();
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }
                // Saves even when nothing matched, which leaves the file's content unchanged.
                objXElementRoot.Save(stringFileName);

                if (boolResult) stringStatus = MessageFlag.SUCCESS.ToString();

                return boolResult;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Reads the whole file into a DataTable, filters and sorts it with DataTable.Select, and
        /// returns the page chosen by GetRange, with the number of matches in intTotal. Three
        /// columns are added: DML_Indicator and DML_Flag, which Save uses, and the computed
        /// Seq_Type_Flag. On an exception it returns null; otherwise it returns a table, which may
        /// be empty.
        /// </summary>
        public DataTable Search(string stringExpression, string stringSort, int intFrom, int intTo, string[] stringInfo,
            out int intTotal, out String stringStatus, out String[] stringOutputResult)
        {
            objDataSetSequence = new DataSet();
            stringOutputResult = new string[3];
            stringStatus = MessageFlag.FAILED.ToString();
            intTotal = 0;
            DataTable objDataTableTemp;

            try
            {
                // Nothing is cached between calls, so every search rereads the file and sees the
                // latest saved changes.
                objXElementRoot = XElement.Load(stringFileName);

                // ReadXml infers the schema from the elements present, so the MasterSequence table
                // exists only when the file holds at least one such element; otherwise an empty
                // one with the stored columns is built.
                objDataSetSequence.ReadXml(objXElementRoot.CreateReader());
                CommonFunction.GetStoredTable(objDataSetSequence, "MasterSequence", "seqId", "transType", "seqType", "component", "prefix", "suffix",
                    "resetPrd", "resetMode", "frmtMask", "lpadFlag", "len", "startNo", "remarks", "gw_status", "update_id", "createdOn", "createdAt",
                    "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");

                // Rows added later to the returned table default to I, so Save treats them as
                // inserts unless the caller sets U.
                objDataSetSequence.Tables["MasterSequence"].Columns.Add("DML_Indicator", System.Type.GetType("System.String"));
                objDataSetSequence.Tables["MasterSequence"].Columns["DML_Indicator"].DefaultValue = DMLIndicator.I.ToString();

                objDataSetSequence.Tables["MasterSequence"].Columns.Add("DML_Flag", System.Type.GetType("System.Boolean"));
                objDataSetSequence.Tables["MasterSequence"].Columns["DML_Flag"].DefaultValue = false;

                objDataSetSequence.Tables["MasterSequence"].Columns.Add("Seq_Type_Flag", System.Type.GetType("System.Boolean"));
                objDataSetSequence.Tables["MasterSequence"].Columns["Seq_Type_Flag"].DefaultValue = false;
                // Computed from seqType: false when it is NUMERIC and true for any other value,
                // recalculated whenever seqType changes.
                objDataSetSequence.Tables["MasterSequence"].Columns["Seq_Type_Flag"].Expression = "ISNULL(IIF(seqType = 'NUMERIC', false, true),false)";
                
                // Marks the loaded rows as Unchanged, so they do not count as added rows.
                objDataSetSequence.Tables["MasterSequence"].AcceptChanges();

                // The clone copies columns, defaults and the expression but no rows; it receives
                // the selected page.
                objDataTableSequence = objDataSetSequence.Tables["MasterSequence"].Clone();

                
                // Uses DataTable filter and sort syntax, where an empty expression selects every
                // row; an invalid expression throws and Search returns null.
                objDatarow = objDataSetSequence.Tables["MasterSequence"].Select(stringExpression, stringSort);
                
                if (objDatarow.Length > 0)
                {
                    // intTotal counts all matches before paging, so callers can compute the number
                    // of pages while the table holds only the range GetRange picks from intFrom
                    // and intTo.
                    intTotal = objDatarow.Length;

                    objDataTableTemp = objCommonFunction.GetRange(objDatarow, intFrom, intTo, intTotal, stringInfo, out stringStatus, out stringOutputResult);

                    if (stringStatus == MessageFlag.SUCCESS.ToString() && objDataTableTemp != null)
                    {
                        objDataTableSequence.Merge(objDataTableTemp);
                        objDataTableSequence.TableName = "MasterSequence";
                        stringStatus = MessageFlag.SUCCESS.ToString();
                        return objDataTableSequence;
                    }
                }

                // Reached when nothing matches, or when GetRange does not return SUCCESS with a
                // table; the caller then gets an empty table with the full schema and status
                // SUCCESS, with intTotal 0 in the first case and the match count in the second.
                stringStatus = MessageFlag.SUCCESS.ToString();
                return objDataSetSequence.Tables["MasterSequence"].Clone();
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
            finally
            {
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetSequence = null;
                objDataTableTemp = null;
                objDataTableSequence = null;
            }
        }

        /// <summary>
        /// Returns the stored seqId of the first matching element, or null when none matches. A
        /// non-empty stringDelmark also requires that delmark, e.g. N finds only records Edit has
        /// not marked for deletion, while an empty string ignores delmark.
        /// </summary>
        public String GetID(string stringSequenceID, string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            // Status starts as SUCCESS, so null with SUCCESS means no match, while null with
            // FAILED means an exception.
            stringStatus = MessageFlag.SUCCESS.ToString();

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                if (stringDelmark.Length > 0)
                    objIEnumerableElements = objXElementRoot.Elements("MasterSequence").Where(element => (String)element.Element("delmark") == stringDelmark && (String)element.Element("seqId") == stringSequenceID);
                else
                    objIEnumerableElements = objXElementRoot.Elements("MasterSequence").Where(element => (String)element.Element("seqId") == stringSequenceID);


                foreach (XElement element in objIEnumerableElements)
                {
                    // Returning inside the loop stops at the first match, and the lazy query reads
                    // no further elements.
                    return element.Element("seqId").Value;
                }

                return null;
            }
            catch (Exception ex)
            {
                // Exceptions then assigns both out values as well, replacing this FAILED with its
                // own status.
                stringStatus = MessageFlag.FAILED.ToString();
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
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
