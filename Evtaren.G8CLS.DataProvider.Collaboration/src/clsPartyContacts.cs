/*
 * Sends party contact rows to Oracle stored procedures and reads them back as DataSets. The save
 * path opens a connection through the shared clsOracleDataBaseManager and begins a transaction.
 * For each row that carries a dml_indicator, it builds a positional OracleParameter array in
 * PCL1196A0_PartyContacts, hands the array to the manager and runs SaveData, and it commits only
 * if the loop finishes without an early return. The two read methods set the manager's command
 * name and type, build their own parameter arrays and call GetDataAdapter. Every method reports
 * through stringStatus and stringOutputResult, where the literal "SUCCESS" means go on, and caught
 * exceptions are passed to clsCommonFunction.Exception.
 */
#region

using System;
using System.Data;
using Oracle.DataAccess.Client;
using Evtaren.G8.DbManager;

#endregion

namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public class clsPartyContacts
    {
        /// <summary>
        /// One manager per instance holds the connection, the pending parameters and the command
        /// settings, so every call on the same instance works through this one object's state.
        /// </summary>
        private readonly clsOracleDataBaseManager objODBManager;
        private readonly clsCommonFunction objCommonFunction;
        /// <summary>
        /// Nothing in this class assigns these, so they stay null and are sent as the starting
        /// values of the InputOutput error parameters.
        /// </summary>
        private string stringErrorCode, stringErrorMsg, stringErrorDetails;

        #region Class Constructor Function

        public clsPartyContacts()
        {
            objODBManager = new clsOracleDataBaseManager();
            objCommonFunction = new clsCommonFunction();
        }

        ~clsPartyContacts()
        {
        }

        #endregion

        #region Data Functions

        // party_contacts R1 : Version 1
        public string PCL1196_PartyContactsManipulationR1V1
 (
DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            try
            {
                // On failure the status is returned at once, before any transaction exists; the
                // finally block still calls DisposeConnection.
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS") return stringStatus;


                // The transaction is begun on the manager's open connection, and the only Commit
                // in this class is the one after the loop.
                OracleTransaction objOraclTransaction = objODBManager.objOraclConnection.BeginTransaction();

                #region Party Contacts

                DataRow dataRowPartyContacts;
                string stringPartyContactsCommandText;

                // Rows are handled in table order; an empty table goes straight to Commit and
                // returns the "SUCCESS" left by OpenConnection.
                for (int intI = 0; intI < objDataSet.Tables[0].Rows.Count; intI++)
                    {
                        dataRowPartyContacts = objDataSet.Tables[0].Rows[intI];

                        // Rows with an empty indicator are skipped, and DBNull.ToString gives ""
                        // so a null indicator is skipped too. With indicators "I", "" and "U", two
                        // rows are saved.
                        if (dataRowPartyContacts["dml_indicator"].ToString() != "")
                        {
                            // The parameters must be assigned to the manager before SaveData,
                            // because SaveData receives only the command text and stringInfo.
                            objODBManager.OraclParameters = PCL1196A0_PartyContacts(dataRowPartyContacts, stringInfo,
                                                                                    out
                                                                                        stringPartyContactsCommandText,
                                                                                    out stringStatus,
                                                                                    out stringOutputResult);
                            // A failing row returns immediately: SaveData has already run for
                            // earlier rows, Commit is skipped, and finally disposes the
                            // connection.
                            if (stringStatus != "SUCCESS") return stringStatus;

                            objODBManager.SaveData(stringPartyContactsCommandText, stringInfo, out stringStatus,
                                                   out stringOutputResult);
                            if (stringStatus != "SUCCESS") return stringStatus;
                        }
                    }


                #endregion

                objOraclTransaction.Commit();

                return stringStatus;
            }
            catch (Exception objException)
            {
                // On an exception the status and result come from the Exception helper, and the
                // method returns null rather than the status, so callers must read stringStatus.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);
            }
        }
        // party_contacts R1 : Version 1

        // PCL1196A0_PartyContacts : Version 1
        public OracleParameter[] PCL1196A0_PartyContacts
        (
            DataRow objDataRow,
            string[] stringInfo, out
            string stringCommandText,
            out string stringStatus,
            out string[] stringOutputResult)
        {
            // The command text is set before the try so the out parameter is assigned on every
            // path, including the exception path.
            stringCommandText = "PCL1196A0.party_contacts";

            try
            {
                // Slots 0 to 48 are all filled below, some by helper calls, and their place in the
                // array is the order in which they are handed on.
                var objOracleParameter = new OracleParameter[49];

                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                // stringInfo needs at least two elements; a shorter array throws here and ends in
                // the catch.
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2);
                objOracleParameter[2].Value = objDataRow["id"].ToString();

                objOracleParameter[3] = new OracleParameter("p_party_id", OracleDbType.Varchar2);
                objOracleParameter[3].Value = objDataRow["party_id"].ToString();

                objOracleParameter[4] = new OracleParameter("p_party_code", OracleDbType.Varchar2);
                objOracleParameter[4].Value = objDataRow["party_code"].ToString();

                objOracleParameter[5] = new OracleParameter("p_type", OracleDbType.Varchar2);
                objOracleParameter[5].Value = objDataRow["type"].ToString();

                objOracleParameter[6] = new OracleParameter("p_contact_number", OracleDbType.Varchar2);
                objOracleParameter[6].Value = objDataRow["contact_number"].ToString();

                objOracleParameter[7] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOracleParameter[7].Value = objDataRow["remarks"].ToString();

                // The helper receives start index 8 and the next explicit slot is 23, so slots 8
                // through 22 are left to it; if it fails, null is returned with its status.
                objCommonFunction.ReferenceFieldInfo(8, objDataRow, stringInfo, objOracleParameter, out stringStatus,
                                                     out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[23] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOracleParameter[23].Value = objDataRow["delmark"].ToString();

                objOracleParameter[24] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                // These two values are fixed and not taken from the row.
                objOracleParameter[24].Value = "UNSEND";

                objOracleParameter[25] = new OracleParameter("p_data_source", OracleDbType.Varchar2);
                objOracleParameter[25].Value = "APPLICATION";

                // The helper starts at slot 26 and the next explicit slot is 32, so slots 26
                // through 31 are left to it.
                objCommonFunction.AuditTrialInfoP(26, objDataRow, stringInfo, objOracleParameter, out stringStatus,
                                                  out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                objOracleParameter[32] = new OracleParameter("p_address", OracleDbType.Varchar2);
                objOracleParameter[32].Value = objDataRow["address"].ToString();

                objOracleParameter[33] = new OracleParameter("p_email_id", OracleDbType.Varchar2);
                objOracleParameter[33].Value = objDataRow["email_id"].ToString();

                objOracleParameter[34] = new OracleParameter("p_website_address", OracleDbType.Varchar2);
                objOracleParameter[34].Value = objDataRow["website_address"].ToString();

                objOracleParameter[35] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);
                objOracleParameter[35].Value = objDataRow["telephone_mobile"].ToString();

                objOracleParameter[36] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);
                objOracleParameter[36].Value = objDataRow["facsimile"].ToString();

                objOracleParameter[37] = new OracleParameter("p_blacklisted_flag", OracleDbType.Varchar2);
                objOracleParameter[37].Value = objDataRow["blacklisted_flag"].ToString();

                objOracleParameter[38] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOracleParameter[38].Value = objDataRow["becty_id"].ToString();

                objOracleParameter[39] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOracleParameter[39].Value = objDataRow["bectyl_id"].ToString();

                objOracleParameter[40] = new OracleParameter("p_district", OracleDbType.Varchar2);
                objOracleParameter[40].Value = objDataRow["district"].ToString();

                objOracleParameter[41] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOracleParameter[41].Value = "COLLABORATION";

                // Both p_update_id and p_commit are constants for every row, whatever the row
                // holds.
                objOracleParameter[42] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOracleParameter[42].Value = "Y";

                objOracleParameter[43] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOracleParameter[43].Value = objDataRow["rowid"].ToString();

                objOracleParameter[44] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOracleParameter[44].Value = "N";

                // The error parameters carry sizes (100 and 4000) because, as InputOutput, they
                // need room for the values written back.
                objOracleParameter[45] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[45].Direction = ParameterDirection.InputOutput;
                objOracleParameter[45].Value = stringErrorCode;

                objOracleParameter[46] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[46].Direction = ParameterDirection.InputOutput;
                objOracleParameter[46].Value = stringErrorMsg;

                objOracleParameter[47] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[47].Direction = ParameterDirection.InputOutput;
                objOracleParameter[47].Value = stringErrorDetails;

                // The same dml_indicator that selected the row in the caller is sent here, limited
                // to size 1.
                objOracleParameter[48] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2,1);
                objOracleParameter[48].Value = objDataRow["dml_indicator"].ToString();


                // The return value is created last but stored at index 0, so it still comes first
                // in the array.
                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // Success is only reached after both helper calls reported "SUCCESS".
                stringStatus = "SUCCESS";
                stringOutputResult = null;

                return objOracleParameter;
            }
            catch (Exception objException)
            {
                // On an exception the caller gets null parameters and returns the status set here.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
            }
        }
        // PCL1196A0_PartyContacts : Version 1
        #endregion

        #region Get Functions

        //get_party_contacts_list R1 : Version 1
        public DataSet PCL1196A1_GetPartyContactsListsR1V1
            (
                string stringExpression,
                string stringOrderBy,
                string[] stringInfo,
                int intRecordFrom,
                int intRecordTo,
                out int intTotal,
                out string stringStatus,
                out string[] stringOutputResult)
        {
            var objDataSet = new DataSet();

            // intTotal is assigned before the try so it is set on every path; it stays 0 when the
            // call fails.
            intTotal = 0;

            try
            {
                // The command name and type go into fields on the shared manager and must be set
                // before GetDataAdapter reads them.
                objODBManager._stringCommand = "PCL1196A1.get_party_contacts_list";
                objODBManager._objCommandType = CommandType.StoredProcedure;

                var objOracleParameter = new OracleParameter[8];

                objOracleParameter[0] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOracleParameter[0].Value = stringInfo[1];
                objOracleParameter[1] = new OracleParameter("p_from_rec_no", OracleDbType.Int32);
                // The record range is passed through unchecked, for example 1 and 20 for a first
                // page of twenty.
                objOracleParameter[1].Value = intRecordFrom;

                objOracleParameter[2] = new OracleParameter("p_to_rec_no", OracleDbType.Int32);
                objOracleParameter[2].Value = intRecordTo;

                objOracleParameter[3] = new OracleParameter("p_condition", OracleDbType.Varchar2);
                // The condition and the sort order are handed to the procedure as raw strings.
                objOracleParameter[3].Value = stringExpression;

                objOracleParameter[4] = new OracleParameter("p_order_by", OracleDbType.Varchar2);
                objOracleParameter[4].Value = stringOrderBy;

                objOracleParameter[5] = new OracleParameter("p_count", OracleDbType.Int32);
                objOracleParameter[5].Direction = ParameterDirection.Output;
                // p_count is an Output parameter, so the 0 assigned here is not what the procedure
                // returns; the count is read back after the call.
                objOracleParameter[5].Value = intTotal;

                // The rows of the DataSet come from this ref cursor.
                objOracleParameter[6] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 500);
                objOracleParameter[6].Direction = ParameterDirection.Output;

                objOracleParameter[7] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorMsg;

                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus,
                                                          out stringOutputResult);

                // A failed fetch returns null before the count is read, so intTotal stays 0.
                if (stringStatus != "SUCCESS") return null;

                // The count is parsed from its string form, so "57" gives 57, while a value that
                // does not parse sets intTotal to 0.
                int.TryParse(objOracleParameter[5].Value.ToString(), out intTotal);

                return objDataSet;
            }
            catch (Exception objException)
            {
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                stringOrderBy = null;
                objDataSet = null;
            }
        }

        //get_party_contacts_list R1 : Version 1

        // PCL1196A1_GetPartyContactsLastRecordR1V1 : Version 1
        public DataSet PCL1196A1_GetPartyContactsLastRecordR1V1
 (string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            var objDataSet = new DataSet();

            try
            {
                // The procedure is called with the id from stringID, so the rows returned depend
                // on that id and not on any ordering applied here.
                objODBManager._stringCommand = "PCL1196A1.get_party_contacts_all";
                objODBManager._objCommandType = CommandType.StoredProcedure;


                var objOracleParameter = new OracleParameter[8];

                // Each parameter here is given size 950 and an explicit Input or InputOutput
                // direction; slot 0 again holds the return value, filled last.
                objOracleParameter[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2, 950);
                objOracleParameter[1].Direction = ParameterDirection.Input;
                objOracleParameter[1].Value = stringInfo[1];

                objOracleParameter[2] = new OracleParameter("p_id", OracleDbType.Varchar2, 950);
                objOracleParameter[2].Direction = ParameterDirection.Input;
                objOracleParameter[2].Value = stringID;

                // Unlike the list method, where p_cursor is Output, this cursor is declared
                // InputOutput.
                objOracleParameter[3] = new OracleParameter("p_cursor", OracleDbType.RefCursor, 950);
                objOracleParameter[3].Direction = ParameterDirection.InputOutput;

                objOracleParameter[4] = new OracleParameter("g_module_name", OracleDbType.Varchar2, 950);
                objOracleParameter[4].Direction = ParameterDirection.Input;
                // The module name is the literal written here.
                objOracleParameter[4].Value = "COLLOBORATION";

                objOracleParameter[5] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOracleParameter[5].Direction = ParameterDirection.InputOutput;
                objOracleParameter[5].Value = stringErrorCode;

                objOracleParameter[6] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOracleParameter[6].Direction = ParameterDirection.InputOutput;
                objOracleParameter[6].Value = stringErrorMsg;

                objOracleParameter[7] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOracleParameter[7].Direction = ParameterDirection.InputOutput;
                objOracleParameter[7].Value = stringErrorDetails;

                objOracleParameter[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOracleParameter[0].Direction = ParameterDirection.ReturnValue;

                // The status from GetDataAdapter is not checked; the DataSet is returned as is, so
                // callers must test stringStatus themselves.
                objDataSet = objODBManager.GetDataAdapter(objOracleParameter, stringInfo, out stringStatus,
                                                          out stringOutputResult);
                return objDataSet;
            }
            catch (Exception objException)
            {
                // On an exception, null is returned and the status is filled in by the Exception
                // helper.
                objCommonFunction.Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
            finally
            {
                objDataSet = null;
            }
        }


        // PCL1196A1_GetPartyContactsLastRecordR1V1 : Version 1
        #endregion
    }
}
