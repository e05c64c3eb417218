/*
 * Fetches one page of unbilled job rows for the business entity in stringInfo[1] from the
 * PLO0401A1.get_gh_export_unbilled_jobs procedure, along with the total count of matching rows.
 * The method sets the command text and type on the shared objODBManager and builds twelve
 * parameters. It passes them to GetDataAdapter, which returns the DataSet and a status. A
 * non-SUCCESS status or any exception yields null, with the status and output set by the manager
 * or by objCommonFunction.Exception. The connection is released in the finally block on every
 * path.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public partial class clsListOfValues
    {
        /// <summary>
        /// PLO0401A1_GetGHExportUnbilledJobListR1V1
        /// </summary>
        /// <param name="stringInfo"></param>
        /// <returns></returns>
        public DataSet PLO0401A1_GetGHExportUnbilledJobListR1V1(string stringExpression,string stringOrderBy, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dsDataSet = new DataSet();
            // Default output structure for error
            intRecordCount = 0;
            try
            {
                // The command text and type are stored on the shared manager, so they must be set
                // before GetDataAdapter reads them.
                objODBManager._stringCommand = "PLO0401A1.get_gh_export_unbilled_jobs";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                // This layout has no return value slot and starts at p_be_id in slot 0, so p_count
                // sits at index 5, which the read below depends on.
                OracleParameter[] _plistOracleParameter = new OracleParameter[12];

                _plistOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // A stringInfo array with fewer than two elements throws here, and the catch turns
                // that into a null result.
                _plistOracleParameter[0].Value = stringInfo[1];

                _plistOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                _plistOracleParameter[1].Value = intRecordFrom;

                _plistOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                _plistOracleParameter[2].Value = intRecordTo;

                _plistOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                _plistOracleParameter[3].Value = stringExpression;

                _plistOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                _plistOracleParameter[4].Value = stringOrderBy;

                _plistOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                _plistOracleParameter[5].Direction = ParameterDirection.Output;
                _plistOracleParameter[5].Value = intRecordCount;

                // Three ref cursor outputs are declared, so the procedure's signature must have
                // matching names and positions.
                _plistOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                _plistOracleParameter[6].Direction = ParameterDirection.Output;

                _plistOracleParameter[7] = new OracleParameter("p_cursor_1", OracleDbType.RefCursor, 950);
                _plistOracleParameter[7].Direction = ParameterDirection.Output;

                _plistOracleParameter[8] = new OracleParameter("p_cursor_2", OracleDbType.RefCursor, 950);
                _plistOracleParameter[8].Direction = ParameterDirection.Output;

                _plistOracleParameter[9] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                _plistOracleParameter[9].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[9].Value = stringErrorCode;

                _plistOracleParameter[10] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[10].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[10].Value = stringErrorMsg;

                _plistOracleParameter[11] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                _plistOracleParameter[11].Direction = ParameterDirection.InputOutput;
                _plistOracleParameter[11].Value = stringErrorDetails;

                dsDataSet = objODBManager.GetDataAdapter(_plistOracleParameter, stringInfo, out stringStatus, out stringOutputResult);

                if (stringStatus != "SUCCESS")
                { return null; }

                // If the string form of the output is non-numeric, the count stays 0 instead of
                // throwing.
                Int32.TryParse(_plistOracleParameter[5].Value.ToString(), out intRecordCount);

                return dsDataSet;
            }
            catch (NullReferenceException _NulExc)
            {
                objCommonFunction.Exception(stringInfo, _NulExc, out stringStatus, out stringOutputResult); _NulExc = null;
                return null;
            }
            catch (Exception _Exc)
            {
                objCommonFunction.Exception(stringInfo, _Exc, out stringStatus, out stringOutputResult); _Exc = null;
                return null;
            }
            finally
            {
                // The connection is released on success, failure and exception alike, so callers
                // must not expect it to stay open.
                objODBManager.DisposeConnection(stringInfo);
            }
        }//End of PLO0401A1_GetGHExportUnbilledJobListR1V1

    }//End of Evtaren.CYVIZA.DataProvider.ListOfValues 
}//End of Evtaren.CYVIZA.DataProvider
