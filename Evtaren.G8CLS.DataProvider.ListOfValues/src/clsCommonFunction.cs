/*
 * Converts date text into an Oracle timestamp by way of a thread-level Oracle date format, and
 * fills a DataSet from a stored procedure over a given connection string. Failures do not escape
 * either public method: the conversion passes its exception to Exception, which has
 * clsResourceSettings.Exceptions fill the status and output values, and then returns a null
 * timestamp, while the DataSet loader returns null.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;

#region CONVERT TO ORACLE DATE
using Oracle.DataAccess.Client;
using Oracle.DataAccess.Types;
#endregion

namespace Evtaren.G8CLS.DataProvider.ListOfValues
{
    public class clsCommonFunction
    {
        clsOracleDataBaseManager objODBManager = null;
        clsResourceSettings objResourceSettings = null;

        public clsCommonFunction()
        {
            objODBManager = new clsOracleDataBaseManager();
            objResourceSettings = new clsResourceSettings();
        }

        public OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                OracleGlobalization os = OracleGlobalization.GetClientInfo();

                // OracleDate parses its string argument with this thread's date format, so this
                // pattern must match the text built below before the constructor runs.
                os.DateFormat = "DD-MM-YYYY HH:MI:SS AM";

                OracleGlobalization.SetThreadInfo(os);

                OracleDate objDate;

                DateTime objDateTime = Convert.ToDateTime(stringDate);

                // Formatting with the invariant culture and a 12-hour clock gives text that fits
                // the format set above; for example, a time of 14:07:09 becomes 02:07:09 PM.
                string downDate = objDateTime.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

                objDate = new OracleDate(downDate);

                // The format is changed only after parsing, so later Oracle work on this thread
                // uses a timestamp-style format with fractional seconds.
                os.DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";

                OracleGlobalization.SetThreadInfo(os);

                downDate = null;

                os = null;

                stringStatus = "SUCCESS";

                stringOutputResult = null;

                return objDate.ToOracleTimeStamp();

            }
            catch (Exception objException)
            {
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);

                return OracleTimeStamp.Null;
            }
        }

        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            // A new instance replaces the field on every call.
            objResourceSettings = new clsResourceSettings();

            objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);
        }

        public DataSet GetDataAdapter(string stringCommand, string stringConnectionString)
        {
            DataSet objDataSet = null;
            string stringStatus = string.Empty;
            OracleConnection objOracleConnection = new OracleConnection(stringConnectionString);
            OracleCommand objOracleCommand = new OracleCommand();
            OracleDataAdapter objOracleDataAdapter = new OracleDataAdapter(objOracleCommand);
            try
            {
                objDataSet = new DataSet();

                objOracleCommand.CommandText = stringCommand;

                // stringCommand is run as a stored procedure name, not as SQL text.
                objOracleCommand.CommandType = CommandType.StoredProcedure;

                objOracleCommand.Connection = objOracleConnection;

                // Fill opens the closed connection itself and closes it again afterwards.
                objOracleDataAdapter.Fill(objDataSet);

                return objDataSet;
            }
            catch (OracleException)
            {
                // Every failure gives null instead of an exception, so callers must check the
                // result for null.
                return null;
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                objOracleCommand = null;
                objOracleDataAdapter = null;
            }
        }
    }
}
