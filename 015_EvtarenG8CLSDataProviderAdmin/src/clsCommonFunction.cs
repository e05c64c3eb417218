using System;
using System.Data;
using System.IO;
using Evtaren.G8.ServerEngine;

namespace Evtaren.G8CLS.DataProvider.Admin
{
    /// <summary>
    /// The Admin providers' helpers (UpdatedRow, ReferenceFieldInfo*, AuditTrialInfo*,
    /// ConvertToOracleDate, Exception): the Collaboration provider's copy, compiled in from 016.
    /// </summary>
    internal class clsCommonFunction : Evtaren.G8CLS.DataProvider.Collaboration.clsCommonFunction
    {
        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey1, string stringPrimaryKey2, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            UpdatedRow(objDataset, objDataSetUpdate, ref objDataRow, stringTableName, new string[] { stringPrimaryKey1, stringPrimaryKey2 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        public void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string stringPrimaryKey1, string stringPrimaryKey2, string stringPrimaryKey3, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            UpdatedRow(objDataset, objDataSetUpdate, ref objDataRow, stringTableName, new string[] { stringPrimaryKey1, stringPrimaryKey2, stringPrimaryKey3 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        /// <summary>The one-key UpdatedRow for a key of several columns.</summary>
        void UpdatedRow(DataSet objDataset, DataSet objDataSetUpdate, ref DataRow objDataRow, string stringTableName, string[] stringPrimaryKeys, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                string stringFilter = null;
                foreach (string stringKey in stringPrimaryKeys)
                    stringFilter = (stringFilter == null ? "" : stringFilter + " AND ") + stringKey + " = '" + objDataRow[stringKey].ToString().Replace("'", "''") + "'";
                DataRow[] objDataRowsCollection = objDataSetUpdate.Tables[stringTableName].Select(stringFilter);
                if (objDataRowsCollection.Length == 0)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "ERROR", "No Data Found in clsCommonFunction.UpdatedRow and " + stringFilter, null };
                    objDataRow = null;
                    return;
                }
                foreach (DataColumn objDataColumn in objDataset.Tables[stringTableName].Columns)
                    if (objDataSetUpdate.Tables[stringTableName].Columns.Contains(objDataColumn.ColumnName) && !objDataSetUpdate.Tables[stringTableName].Columns[objDataColumn.ColumnName].ReadOnly)
                        objDataRowsCollection[0][objDataColumn.ColumnName] = objDataRow[objDataColumn.ColumnName].ToString().Length > 0 ? (object)objDataRow[objDataColumn.ColumnName].ToString() : DBNull.Value;
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                objDataRow = objDataRowsCollection[0];
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
            }
        }
    }

    internal static class CommonNumber
    {
        public const int
            NumberConstantCommon0=0,NumberConstantCommon1=1,NumberConstantCommon2=2,NumberConstantCommon3=3,NumberConstantCommon4=4,NumberConstantCommon5=5,
            NumberConstantCommon6=6,NumberConstantCommon7=7,NumberConstantCommon8=8,NumberConstantCommon9=9,NumberConstantCommon10=10,NumberConstantCommon11=11,
            NumberConstantCommon12=12,NumberConstantCommon13=13,NumberConstantCommon14=14,NumberConstantCommon15=15,NumberConstantCommon16=16,NumberConstantCommon17=17,
            NumberConstantCommon18=18,NumberConstantCommon19=19,NumberConstantCommon20=20,NumberConstantCommon21=21,NumberConstantCommon22=22,NumberConstantCommon23=23,
            NumberConstantCommon24=24,NumberConstantCommon25=25,NumberConstantCommon26=26,NumberConstantCommon27=27,NumberConstantCommon28=28,NumberConstantCommon29=29,
            NumberConstantCommon30=30,NumberConstantCommon31=31,NumberConstantCommon32=32,NumberConstantCommon33=33,NumberConstantCommon34=34,NumberConstantCommon35=35,
            NumberConstantCommon36=36,NumberConstantCommon37=37,NumberConstantCommon38=38,NumberConstantCommon39=39,NumberConstantCommon40=40,NumberConstantCommon41=41,
            NumberConstantCommon42=42,NumberConstantCommon43=43,NumberConstantCommon44=44,NumberConstantCommon45=45,NumberConstantCommon46=46,NumberConstantCommon47=47,
            NumberConstantCommon48=48,NumberConstantCommon49=49,NumberConstantCommon50=50,NumberConstantCommon51=51,NumberConstantCommon52=52,NumberConstantCommon53=53,
            NumberConstantCommon54=54,NumberConstantCommon55=55,NumberConstantCommon56=56,NumberConstantCommon57=57,NumberConstantCommon58=58,NumberConstantCommon59=59,
            NumberConstantCommon60=60,NumberConstantCommon61=61,NumberConstantCommon62=62,NumberConstantCommon63=63,NumberConstantCommon64=64,NumberConstantCommon65=65,
            NumberConstantCommon66=66,NumberConstantCommon67=67,NumberConstantCommon68=68,NumberConstantCommon69=69,NumberConstantCommon70=70,NumberConstantCommon71=71,
            NumberConstantCommon72=72,NumberConstantCommon73=73,NumberConstantCommon74=74,NumberConstantCommon75=75,NumberConstantCommon76=76,NumberConstantCommon77=77,
            NumberConstantCommon78=78,NumberConstantCommon79=79,NumberConstantCommon80=80,NumberConstantCommon81=81,NumberConstantCommon82=82,NumberConstantCommon83=83,
            NumberConstantCommon84=84,NumberConstantCommon85=85,NumberConstantCommon86=86,NumberConstantCommon87=87,NumberConstantCommon88=88,NumberConstantCommon89=89,
            NumberConstantCommon90=90,NumberConstantCommon91=91,NumberConstantCommon92=92,NumberConstantCommon93=93,NumberConstantCommon94=94,NumberConstantCommon95=95,
            NumberConstantCommon96=96,NumberConstantCommon97=97,NumberConstantCommon98=98,NumberConstantCommon99=99,NumberConstantCommon100=100,NumberConstantCommon101=101,
            NumberConstantCommon102=102,NumberConstantCommon103=103,NumberConstantCommon104=104,NumberConstantCommon105=105,NumberConstantCommon106=106,
            NumberConstantCommon107=107,NumberConstantCommon108=108,NumberConstantCommon109=109,NumberConstantCommon110=110,NumberConstantCommon111=111,
            NumberConstantCommon112=112,NumberConstantCommon113=113,NumberConstantCommon114=114,NumberConstantCommon115=115,NumberConstantCommon116=116,
            NumberConstantCommon117=117,NumberConstantCommon118=118,NumberConstantCommon119=119,NumberConstantCommon120=120,NumberConstantCommon121=121,
            NumberConstantCommon122=122,NumberConstantCommon123=123,NumberConstantCommon124=124,NumberConstantCommon125=125,NumberConstantCommon126=126,
            NumberConstantCommon127=127,NumberConstantCommon128=128,NumberConstantCommon129=129,NumberConstantCommon130=130,NumberConstantCommon131=131,
            NumberConstantCommon132=132,NumberConstantCommon148=148,NumberConstantCommon149=149,NumberConstantCommon150=150,NumberConstantCommon157=157,
            NumberConstantCommon158=158,NumberConstantCommon159=159,NumberConstantCommon160=160,NumberConstantCommon161=161,NumberConstantCommon162=162,
            NumberConstantCommon163=163,NumberConstantCommon164=164,NumberConstantCommon165=165,NumberConstantCommon166=166,NumberConstantCommon167=167,
            NumberConstantCommon168=168,NumberConstantCommon169=169,NumberConstantCommon170=170,NumberConstantCommon171=171,NumberConstantCommon172=172,
            NumberConstantCommon173=173,NumberConstantCommon174=174,NumberConstantCommon175=175,NumberConstantCommon176=176,NumberConstantCommon177=177,
            NumberConstantCommon178=178,NumberConstantCommon179=179,NumberConstantCommon180=180,NumberConstantCommon181=181,NumberConstantCommon182=182,
            NumberConstantCommon183=183,NumberConstantCommon184=184,NumberConstantCommon185=185,NumberConstantCommon186=186,NumberConstantCommon187=187,
            NumberConstantCommon188=188,NumberConstantCommon189=189,NumberConstantCommon190=190,NumberConstantCommon191=191,NumberConstantCommon192=192,
            NumberConstantCommon193=193,NumberConstantCommon194=194,NumberConstantCommon195=195,NumberConstantCommon196=196,NumberConstantCommon197=197,
            NumberConstantCommon198=198,NumberConstantCommon199=199,NumberConstantCommon200=200,NumberConstantCommon201=201,NumberConstantCommon202=202;
    }

    internal static class CommonString
    {
        public const string KeyCommonSuccess = "SUCCESS", KeyCommonNOFlag = "N", KeyCommonBEId = "p_be_id", KeyCommonCursor = "p_cursor",
            KeyReturnValue = "returnValue", KeyErrorCode = "p_error_code", KeyErrorMsg = "p_error_msg", KeyErrorDetails = "p_error_details",
            KeyRowId = "p_rowid", KeyUpdateId = "p_update_id", KeyUnSent = "UNSEND", KeyApplication = "APPLICATION", KeyWMS = "WMS";
    }
}

namespace Evtaren.G8CLS.DataProvider.Common
{
    /// <summary>
    /// Base of the business-layer services: settings look-ups and error handling from
    /// clsResourceSettings, and the export helpers.
    /// </summary>
    public class clsCommonFunction : clsResourceSettings
    {
        /// <summary>
        /// clsResourceSettings.GetKeyValue; for a key that is not there it also leaves the
        /// three-element stringOutputResult that the callers write their message into.
        /// </summary>
        public new string GetKeyValue(string[] stringInfo, string stringParentNode, string stringKey, out string stringStatus, out string[] stringOutputResult)
        {
            string stringValue = base.GetKeyValue(stringInfo, stringParentNode, stringKey, out stringStatus, out stringOutputResult);
            if (stringValue == null && stringOutputResult == null)
                stringOutputResult = new string[3];
            return stringValue;
        }

        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }

        /// <summary>Maps a display name that is a reserved word to its column name (as the client's FilterColumnConditions).</summary>
        public string FilterColumnConditions(string stringInput, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringStatus = "SUCCESS"; stringOutputResult = null;
            try
            {
                switch (stringInput.Trim().Length > 0 ? stringInput.ToUpper() : "")
                {
                    case "CURRENCY": return "CurrencyID";
                    case "SIZE": return "StockSize";
                    case "DATE": return "TransDate";
                    case "ZONE": return "ZoneID";
                    case "SESSION": return "SessionDetail";
                    default: return stringInput;
                }
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        public string RemoveInvalidFilePathCharacters(string stringFileName, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringStatus = "SUCCESS"; stringOutputResult = null;
            try
            {
                return string.Concat(stringFileName.Split(Path.GetInvalidFileNameChars()));
            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>OLE DB connection string of the Excel workbook stringFileName.</summary>
        public string GetConnectionString(string stringFileName)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + stringFileName + ";Extended Properties=\"Excel 8.0;HDR=Yes;\"";
        }
    }
}
