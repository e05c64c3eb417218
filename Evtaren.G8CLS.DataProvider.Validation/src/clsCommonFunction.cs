/*
 * Converts a date string into an OracleTimeStamp and routes any failure through shared exception
 * handling. ConvertToOracleDate parses the string and reformats it to match a temporary thread
 * date format. It then builds an OracleDate from that text and returns it as a timestamp,
 * reporting success through out parameters. On any exception it delegates to Exception, which
 * passes the process info and error to clsResourceSettings to fill the same status and result
 * outputs.
 */
using System;
using Oracle.DataAccess.Client;
using Evtaren.G8.ServerEngine;
using Evtaren.G8.DbManager;
using Oracle.DataAccess.Types;

namespace Evtaren.G8CLS.DataProvider.Validation
{
    public class clsCommonFunction
    {
        clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Replaced with a new instance on every call to Exception.
        /// </summary>
        clsResourceSettings objResourceSettings;
        public clsCommonFunction()
        {
            objODBManager = new clsOracleDataBaseManager();
        }


        ///*********************************************************************
        /// <summary>
        ///to create function for converting to OracleTimeSTamp
        /// </summary>
        ///<param name="stringDate">time sent as string for conversion</param>
        ///*********************************************************************
        public OracleTimeStamp ConvertToOracleDate(string stringDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                OracleGlobalization objOracleClient = OracleGlobalization.GetClientInfo();
                // Must match the text built below, because the OracleDate string constructor
                // parses using the thread's date format.
                objOracleClient.DateFormat = "DD-MM-YYYY HH:MI:SS AM";
                OracleGlobalization.SetThreadInfo(objOracleClient);
                OracleDate sDateTime;

                // Parses with the thread's current culture, so which input layouts are accepted
                // depends on that culture.
                DateTime dtt = Convert.ToDateTime(stringDate);
                string sStringDt = dtt.ToString("dd-MM-yyyy hh:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
                sDateTime = new OracleDate(sStringDt);

                // Leaves the thread on a different format afterwards, which stays in effect for
                // later Oracle work on the same thread.
                objOracleClient.DateFormat = "DD-MON-YYYY HH:MI:SS.FF AM";
                OracleGlobalization.SetThreadInfo(objOracleClient);
                sStringDt = null;
                objOracleClient = null;

                stringStatus = "SUCCESS"; stringOutputResult = null;

                return sDateTime.ToOracleTimeStamp();
            }
            catch (Exception exception)
            {
                // The handler fills both out values, and the caller gets OracleTimeStamp.Null as
                // the return.
                Exception(stringInfo, exception, out stringStatus, out stringOutputResult);
                return OracleTimeStamp.Null;
            }
        }

        ///*********************************************************************
        /// <summary>
        ///to handle exceptions
        /// </summary>
        ///<param name="stringInfo">information string about a process</param>
        ///*********************************************************************
        public void Exception(string[] stringInfo, Exception objException, out string stringStatus, out string[] stringOutputResult)
        {
            objResourceSettings = new clsResourceSettings();
            objResourceSettings.Exceptions(stringInfo, objException, out stringStatus, out stringOutputResult);

        }

    }
}
