using System;
using System.Linq;
using System.ServiceModel;
using Evtaren.G8CLS.Proxy.POS.GSPOSService;

using System.Reflection;
using System.Data;

using System.Configuration;
using System.ServiceModel.Description;
using System.Net.Security;

using Evtaren.ServiceSecurity;



namespace Evtaren.G8CLS.Proxy.POS
{
    /// <summary>
    /// The catch blocks use WriteLog and GetOutputResult, which this class inherits from
    /// ExceptionUtility.ExceptionManager; GetOutputResult fills the three-slot output array that
    /// callers read for error details.
    /// </summary>
    public class POSDataModification : ExceptionUtility.ExceptionManager
    {
        /// <summary>
        /// Shared by every method and replaced on each online call. The finally blocks test its
        /// State, so a client from an earlier call is skipped there once it has been closed or
        /// aborted, because both leave it in the Closed state.
        /// </summary>
        private POSServiceClient objPOSServiceClient;
        /// <summary>
        /// Set by Type.GetMethod from a configured name. GetMethod returns null when no public
        /// method has that name, and then the Invoke call throws, which the surrounding catch turns
        /// into a failed status.
        /// </summary>
        private MethodInfo objMethodInfo;
        /// <summary>
        /// The type that reflection searches for configured operation names; it is assigned once in
        /// the constructor.
        /// </summary>
        private System.Type objType;
        /// <summary>
        /// The caller's connection-info array. Element 8 supplies the suffix for appSettings keys,
        /// the last element decides online versus offline, and the whole array is passed on to the
        /// service, the offline class and the logger.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Recreated at the start of most online calls; it only supplies new authenticated clients
        /// and keeps no per-call result in this class.
        /// </summary>
        private Authentication objAuthentication = null;

        /// <summary>
        /// Constructor - It stores the service information used to reach the POS Data Service.
        /// </summary>
        /// <param name="stringServiceInfo">
        /// Service connection information
        /// </param>
        public POSDataModification(string[] stringServiceInfo)
        {
            try
            {
                // Stores a reference to the caller's array, not a copy, so later changes by the
                // caller to its elements affect every following call.
                stringInfo = stringServiceInfo;
                objType = typeof(GSPOSService.POSServiceClient);
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
            }
        }

        /// <summary>
        /// Only drops the reference to the client. Channels are closed or aborted in each method's
        /// own finally block, not here.
        /// </summary>
        ~POSDataModification()
        {
            objPOSServiceClient = null;
        }

        /// <summary>
        /// Sends a DataSet to the service operation named under "Manipulate" + stringInfo[8], and
        /// returns the service's status string, or null on failure. The reflection array is ordered
        /// as out status, out output array, DataSet, info. For example, with stringInfo[8] equal to
        /// "V2", the key looked up is "ManipulateV2".
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objObject = new object[4];
            // Allocated up front so the missing-configuration branch can write its message into
            // slot 1.
            stringOutputResult = new string[3];


            string stringToken;

            try
            {


                // A last element of "Y" sends the call to the offline class and creates no client.
                // An empty stringInfo throws here, and the catch reports it as a failure.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                    objPOSDataModification_Offline.DataManipulate(objDataSet, out stringStatus, out stringOutputResult);

                    return stringStatus;
                }

                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // AppSettings returns null for an absent key, which leads to the else branch
                // rather than an exception.
                stringToken = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                if (stringToken != null)
                {
                    // Slots 0 and 1 stand for out parameters. After Invoke, reflection copies the
                    // service's out values back into these slots, which is why they are read from
                    // the array afterwards.
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = objDataSet;
                    objObject[3] = stringInfo;

                    // GetMethod matches by name only, so a configured name that has several
                    // overloads on the client throws AmbiguousMatchException, which the catch
                    // handles.
                    objMethodInfo = objType.GetMethod(stringToken);
                    objMethodInfo.Invoke(objPOSServiceClient, objObject);
                    // The status comes back through the copied-out slot 0, not through Invoke's
                    // return value, which this method ignores.
                    stringStatus = objObject[0].ToString();
                    stringOutputResult = (string[])objObject[1];

                    // Closing here leaves the client Closed, so the finally block skips it.
                    objPOSServiceClient.Close();
                    return stringStatus;
                }
                else
                {
                    // Status is "FAILED" without a trailing space, and the method returns null, so
                    // callers must look at the status and output array to tell this case apart.
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception e)
            {
                // Abort is used instead of Close because closing a faulted WCF channel throws
                // again, while Abort always tears it down.
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                // Exceptions report "FAILED " with a trailing space. The only status comparisons
                // in this class are against "SUCCESS", so both spellings count as failure there.
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Runs on every path and closes a client that is still open, for example when an
                // exception was thrown before any Close or Abort.
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
            }
        }

        /// <summary>
        /// Sends each DIY order whose GW_STATUS is 'UNSEND' and whose PROCESS_STATUS is not
        /// 'PENDING' to the service as a full insert. It then reads back the order's PROCESS_STATUS
        /// and records GW_STATUS 'SENT' locally through the offline class. After the loop it runs
        /// DataManipulate_Sync1, and the status that call sets becomes the return value.
        /// stringExpression and stringOrderBy are only passed along to DataManipulate_Sync1.
        /// </summary>
        public string DataManipulate_Sync(string stringExpression, string stringOrderBy,
                                        out string stringStatus, out string[] stringOutputResult)
        {

            object[] objObject = new object[4];
            stringOutputResult = new string[3];

            string stringToken;

            int intRecordCount = 0;

            DataSet objDataSet, objDataSet_Last;

            // Hold the header's amounts after parsing, before they are rounded into the R_
            // columns.
            double dblGross;
            double dblDisc;
            double dblNet;
            double dblTaxable;
            double dblTax;
            double dblTotal;

            try
            {

                // The filter and sort are fixed here. Records 1 through int.MaxValue ask for every
                // match in one page, and SearchList itself goes offline when the last info element
                // is "Y".
                objDataSet = SearchList("AND (PORD.SO_TYPE = 'DIY') AND PORD.GW_STATUS='UNSEND' AND PORD.PROCESS_STATUS <> 'PENDING'",
                                                 "PORD.PORD_ID ASC", 1, int.MaxValue, out intRecordCount, out stringStatus, out stringOutputResult);

                // With no matches or a failed search, the loop is skipped and execution goes
                // straight to DataManipulate_Sync1, carrying the search status.
                if (stringStatus == "SUCCESS" && objDataSet != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    // A single Authentication instance supplies every client created in the loop
                    // below.
                    objAuthentication = new ServiceSecurity.Authentication();


                    foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                    {
                        // Loads the full order (header plus child tables) by PORD_ID, with no
                        // second id. This overwrites stringStatus, so each order's own lookup
                        // decides whether it is sent.
                        objDataSet_Last = LastRecord1(objDataRow["PORD_ID"].ToString(), null, out stringStatus, out stringOutputResult);


                        // An order whose lookup fails or returns no header row is skipped without
                        // stopping the loop.
                        if (stringStatus == "SUCCESS" && objDataSet_Last != null && objDataSet_Last.Tables.Count > 0 &&
                                                                                    objDataSet_Last.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataTable objTables in objDataSet_Last.Tables)
                            {
                                // Every table is sent as an insert: each row is set to "I",
                                // and a newly added column also takes "I" as its default for
                                // rows added later.
                                if (!objTables.Columns.Contains("DML_INDICATOR"))
                                {
                                    objTables.Columns.Add("DML_INDICATOR");
                                    objTables.Columns["DML_INDICATOR"].DefaultValue = "I";
                                }
                                foreach (DataRow objDataRow_Temp in objTables.Rows)
                                    objDataRow_Temp["DML_INDICATOR"] = "I";
                            }



                            // The header is sent with REFERENCE_2 set to its own PORD_ID; this is
                            // reset to an empty string before the local write further down.
                            objDataSet_Last.Tables[0].Rows[0]["REFERENCE_2"] = objDataSet_Last.Tables[0].Rows[0]["PORD_ID"].ToString();

                            // The header is sent with CONFIRM_FLAG "Y", following the same rule as
                            // DML_INDICATOR.
                            if (!objDataSet_Last.Tables[0].Columns.Contains("CONFIRM_FLAG"))
                            {
                                objDataSet_Last.Tables[0].Columns.Add("CONFIRM_FLAG");
                                objDataSet_Last.Tables[0].Columns["CONFIRM_FLAG"].DefaultValue = "Y";

                            }
                            foreach (DataRow objDataRow_Temp in objDataSet_Last.Tables[0].Rows)
                                objDataRow_Temp["CONFIRM_FLAG"] = "Y";





                            // This key must exist for any order to be sent. If it is missing, the
                            // method returns null with status "FAILED" at the first order that
                            // reaches this point, skipping the remaining orders and
                            // DataManipulate_Sync1.
                            stringToken = ConfigurationManager.AppSettings["Manipulate" + stringInfo[8]];

                            if (stringToken != null)
                            {
                                // A new client is opened for each order and closed right after the
                                // save, so no channel is held between orders.
                                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                                // Columns added by name only have the string type, so the rounded
                                // doubles stored below are kept as their string form. A column
                                // that already exists keeps its own type.
                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_GROSS_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_GROSS_AMT");

                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_DISC_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_DISC_AMT");

                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_NET_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_NET_AMT");

                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_TAXABLE_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_TAXABLE_AMT");

                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_TAX_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_TAX_AMT");

                                if (!objDataSet_Last.Tables["t1"].Columns.Contains("R_TOTAL_AMT"))
                                    objDataSet_Last.Tables["t1"].Columns.Add("R_TOTAL_AMT");

                                // A value that is DBNull or not numeric gives an empty or
                                // unparsable string, so TryParse leaves the amount at 0. Parsing
                                // uses the current culture's number format.
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["GROSS_AMT"].ToString(), out dblGross);
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["DISC_AMT"].ToString(), out dblDisc);
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["NET_AMT"].ToString(), out dblNet);
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["TAXABLE_AMT"].ToString(), out dblTaxable);
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["TAX_AMT"].ToString(), out dblTax);
                                double.TryParse(objDataSet_Last.Tables["t1"].Rows[0]["TOTAL_AMT"].ToString(), out dblTotal);


                                // Math.Round(value, 2) rounds halves to even. For example, 10.125
                                // becomes 10.12 and 10.375 becomes 10.38, while the original
                                // GROSS_AMT and similar columns stay unrounded.
                                objDataSet_Last.Tables["t1"].Rows[0]["R_GROSS_AMT"] = Math.Round(dblGross, 2);
                                objDataSet_Last.Tables["t1"].Rows[0]["R_DISC_AMT"] = Math.Round(dblDisc, 2);
                                objDataSet_Last.Tables["t1"].Rows[0]["R_NET_AMT"] = Math.Round(dblNet, 2);
                                objDataSet_Last.Tables["t1"].Rows[0]["R_TAXABLE_AMT"] = Math.Round(dblTaxable, 2);
                                objDataSet_Last.Tables["t1"].Rows[0]["R_TAX_AMT"] = Math.Round(dblTax, 2);
                                objDataSet_Last.Tables["t1"].Rows[0]["R_TOTAL_AMT"] = Math.Round(dblTotal, 2);



                                // Sends the whole order, with every row marked "I" and the header
                                // confirmed. The service's status and output replace the ones from
                                // LastRecord1.
                                objPOSServiceClient.DataManipulationPOSOrdersR1V21_Test(out stringStatus, out stringOutputResult,
                                                                                          objDataSet_Last, stringInfo);

                                objPOSServiceClient.Close();

                                // Only a successful save leads to the readback and the local
                                // 'SENT' update; a failed save leaves the order 'UNSEND' for the
                                // next run.
                                if (stringStatus == "SUCCESS")
                                {
                                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                                    // Fetches the order again from the service by PORD_ID to learn
                                    // the PROCESS_STATUS the service now holds.
                                    DataSet objDataSet_X = objPOSServiceClient.GetPOSOrdersLastRecordR1V1(out stringStatus, out stringOutputResult,
                                                                                                            objDataRow["PORD_ID"].ToString(), null, stringInfo);
                                    objPOSServiceClient.Close();
                                    // A failed readback ends the whole method with that status.
                                    // The order was already saved remotely but is not marked
                                    // 'SENT' locally, and neither the remaining orders nor
                                    // DataManipulate_Sync1 run.
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    // 'SENT' takes the order out of this method's 'UNSEND' filter,
                                    // so later runs do not send it again.
                                    objDataSet_Last.Tables[0].Rows[0]["GW_STATUS"] = "SENT";
                                    if (objDataSet_X != null && objDataSet_X.Tables.Count > 0 && objDataSet_X.Tables[0].Rows.Count > 0)
                                    {
                                        // Copies the service's PROCESS_STATUS into the local
                                        // header only when the readback has a row; otherwise the
                                        // loaded value stays.
                                        objDataSet_Last.Tables[0].Rows[0]["PROCESS_STATUS"] = objDataSet_X.Tables[0].Rows[0]["PROCESS_STATUS"].ToString();

                                    }
                                    // The header was marked "I" for the remote insert; it is
                                    // switched to "U" so the local write updates the existing
                                    // order.
                                    objDataSet_Last.Tables[0].Rows[0]["DML_INDICATOR"] = "U";

                                    // Rows.Clear removes the t2 and t4 rows outright, rather than
                                    // marking them Deleted, so the local write does not touch
                                    // those lines. Other tables keep the rows marked "I" earlier.
                                    objDataSet_Last.Tables["t2"].Rows.Clear();
                                    objDataSet_Last.Tables["t4"].Rows.Clear();

                                    objDataSet_Last.Tables[0].Rows[0]["REFERENCE_2"] = "";
                                    // Marks all remaining rows as Unchanged. After this, the
                                    // DML_INDICATOR column, not the DataRow state, tells the
                                    // offline write what to do with each row.
                                    objDataSet_Last.AcceptChanges();

                                    POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                                    // The offline write's status replaces stringStatus, but the
                                    // loop goes on to the next order whatever it returns.
                                    objPOSDataModification_Offline.DataManipulate(objDataSet_Last, out stringStatus, out stringOutputResult);

                                }
                            }
                            else
                            {
                                stringStatus = "FAILED";
                                stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                                return null;
                            }
                        }
                    }
                }

                // Clients in the loop are closed after each call, and closing an already closed
                // WCF client does nothing, so this only acts on a client that was left open.
                if (objPOSServiceClient != null)
                    objPOSServiceClient.Close();


                // Runs on every path that reaches here, including when no order was sent; its
                // status replaces anything set in this method.
                DataManipulate_Sync1(stringExpression, stringOrderBy, out stringStatus, out stringOutputResult);

                return stringStatus;

            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
            }
        }

        /// <summary>
        /// Finishes DIY orders whose GW_STATUS is 'SENT' and whose PROCESS_STATUS is 'RETURNED' or
        /// 'CANCELLED'. A returned order has every line marked as fully returned and saved, and
        /// then its first line is sent to ProcessPosOrderToCusretR1V1. A cancelled order is
        /// cancelled by PORD_ID. When the last service call for an order succeeds, the header is
        /// written locally with GW_STATUS 'COMPLETED' through the offline class. The parameters are
        /// not used here.
        /// </summary>
        public string DataManipulate_Sync1(string stringExpression, string stringOrderBy,
                                              out string stringStatus, out string[] stringOutputResult)
        {

            object[] objObject = new object[4];
            stringOutputResult = new string[3];

            int intRecordCount = 0;

            DataSet objDataSet, objDataSet_Last, objDataSet_X;

            // Holds a copy of the first t2 line, which is sent on its own to the returned-order
            // operation.
            DataTable objDataTable_Temp = null;

            try
            {

                objDataSet = SearchList("AND (PORD.SO_TYPE = 'DIY') AND PORD.GW_STATUS='SENT' AND (PORD.PROCESS_STATUS = 'RETURNED' OR PORD.PROCESS_STATUS = 'CANCELLED')",
                                                 "PORD.PORD_ID ASC", 1, int.MaxValue, out intRecordCount, out stringStatus, out stringOutputResult);

                if (stringStatus == "SUCCESS" && objDataSet != null && objDataSet.Tables.Count > 0 && objDataSet.Tables[0].Rows.Count > 0)
                {
                    objAuthentication = new ServiceSecurity.Authentication();

                    foreach (DataRow objDataRow in objDataSet.Tables[0].Rows)
                    {

                        objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                        objPOSServiceClient.Close();

                        // stringStatus here comes from this lookup; the service calls in the
                        // branches below then overwrite it.
                        objDataSet_Last = LastRecord1(objDataRow["PORD_ID"].ToString(), null, out stringStatus, out stringOutputResult);



                        if (stringStatus == "SUCCESS" && objDataSet_Last != null && objDataSet_Last.Tables.Count > 0)
                        {
                            // The branch is chosen from the PROCESS_STATUS in the search result
                            // row, not from the freshly loaded record.
                            if (objDataRow["PROCESS_STATUS"].ToString() == "RETURNED")
                            {
                                // Unlike DataManipulate_Sync, the loaded rows keep their
                                // DML_INDICATOR values except where set here. The header t1 and
                                // each t2 line are marked "U" for an update.
                                objDataSet_Last.Tables["t1"].Rows[0]["DML_INDICATOR"] = "U";
                                // Every t2 line is marked as returned for its full quantity. For
                                // example, a line with QTY 3 gets RETURN_QTY 3. RETURN_FLAG,
                                // REFERENCE_6 and RETURN_QTY must already exist in t2, or the
                                // column indexer throws.
                                foreach (DataRow objDataRow_T1 in objDataSet_Last.Tables["t2"].Rows)
                                {
                                    objDataRow_T1["RETURN_FLAG"] = "Y";
                                    objDataRow_T1["REFERENCE_6"] = "Y";
                                    objDataRow_T1["RETURN_QTY"] = objDataRow_T1["QTY"];
                                    objDataRow_T1["DML_INDICATOR"] = "U";
                                }


                                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                                // Saves the returned-line changes; its status decides whether
                                // ProcessPosOrderToCusretR1V1 runs.
                                objPOSServiceClient.DataManipulationPOSOrdersR1V21_Test(out stringStatus, out stringOutputResult,
                                                                                       objDataSet_Last, stringInfo);

                                objPOSServiceClient.Close();

                                objDataTable_Temp = new DataTable();
                                // Relations are removed and constraint checks switched off on the
                                // loaded set before t2 is cloned. Clone copies only t2's schema,
                                // and ImportRow then adds a copy of the first line, so the new
                                // table holds exactly one row. If t2 has no rows, Rows[0] throws
                                // and the catch ends the method.
                                objDataSet_Last.Relations.Clear();
                                objDataSet_Last.EnforceConstraints = false;
                                objDataTable_Temp = objDataSet_Last.Tables["t2"].Clone();
                                objDataTable_Temp.ImportRow(objDataSet_Last.Tables["t2"].Rows[0]);

                                // A cloned table belongs to no DataSet, so it can be added to this
                                // new single-table set for the service call.
                                objDataSet_X = new DataSet();
                                objDataSet_X.Tables.Add(objDataTable_Temp);

                                // This call runs only when the save above succeeded, and its
                                // status then decides the COMPLETED step.
                                if (stringStatus == "SUCCESS")
                                {
                                    objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                                    objPOSServiceClient.ProcessPosOrderToCusretR1V1(out stringStatus, out stringOutputResult, objDataSet_X, stringInfo);
                                    objPOSServiceClient.Close();
                                }
                            }
                            else if (objDataRow["PROCESS_STATUS"].ToString() == "CANCELLED")
                            {
                                // Cancellation needs only the order id; the loaded DataSet is not
                                // sent for this branch.
                                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                                objPOSServiceClient.CancelPOSOrderR1V1(out stringStatus, out stringOutputResult, objDataRow["PORD_ID"].ToString(), stringInfo);
                                objPOSServiceClient.Close();
                            }


                            // If PROCESS_STATUS is neither 'RETURNED' nor 'CANCELLED', no service
                            // call runs, so the status is still LastRecord1's "SUCCESS" and the
                            // order is completed.
                            if (stringStatus == "SUCCESS")
                            {

                                // 'COMPLETED' matches neither the 'UNSEND' filter nor the 'SENT'
                                // filter, so the order is not picked up again by either method.
                                objDataSet_Last.Tables[0].Rows[0]["GW_STATUS"] = "COMPLETED";
                                objDataSet_Last.Tables[0].Rows[0]["DML_INDICATOR"] = "U";
                                // As in DataManipulate_Sync, the line tables are emptied and
                                // REFERENCE_2 cleared before AcceptChanges, so the local write
                                // updates the header only through its DML_INDICATOR "U".
                                objDataSet_Last.Tables["t2"].Rows.Clear();
                                objDataSet_Last.Tables["t4"].Rows.Clear();

                                objDataSet_Last.Tables[0].Rows[0]["REFERENCE_2"] = "";
                                objDataSet_Last.AcceptChanges();

                                POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                                objPOSDataModification_Offline.DataManipulate(objDataSet_Last, out stringStatus, out stringOutputResult);

                            }
                        }
                    }
                }

                // Each client of the loop is closed after its call; this Close skips a closed one.
                if (objPOSServiceClient != null)
                    objPOSServiceClient.Close();

                // Returns the last status set, which is the last order's offline write, a failed
                // step for that order, or the SearchList status when nothing matched.
                return stringStatus;

            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                objObject = null;
            }
        }

        /// <summary>
        /// Search and list all the records along with child table from POS Data Service
        /// </summary>
        /// <param name="stringExpression">
        /// Expression which is used to filter the records.
        /// </param>
        /// <param name="stringOrderBy">
        /// Sorting order of the SQL Server records.
        /// </param>
        /// <param name="intRecordFrom">
        /// Starting index of the records, which is to be listed.
        /// </param>
        /// <param name="intRecordTo">
        /// Ending index of the records, which is to be listed.
        /// </param>
        /// <param name="intRecordCount">
        /// Favouring Incremental searching, When intRecordFrom = 1 and intRecordTo = 100,
        /// the intRecordCount gives the total number of records which are filtered according 
        /// to the expression
        /// </param>
        /// <param name="stringStatus">
        /// The POS Data Service return the status is stored in this variable.
        /// </param>
        /// <param name="stringOutputResult">
        /// The POS Data Service return the error code is stored in this variable.
        /// </param>
        /// <returns>All the records filtered according to the expression with their child records.</returns>

        public DataSet SearchList(string stringExpression, string stringOrderBy, int intRecordFrom, int intRecordTo,
                                            out int intRecordCount, out string stringStatus, out string[] stringOutputResult)
        {
            // Starts out null so the method returns null when the invoked operation returns
            // nothing.
            DataSet objDataSet = null;

            // Eight slots in the order the configured "Search" operation expects: out record
            // count, out status, out output array, then expression, order, first record, last
            // record and info.
            object[] objObject = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];

            object objReturnValue;
            string stringToken;

            try
            {
                // Offline mode passes all arguments, including the paging bounds, to the offline
                // SearchList and returns its result unchanged.
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                    objDataSet = objPOSDataModification_Offline.SearchList(stringExpression, stringOrderBy, intRecordFrom, intRecordTo,
                                                                            out intRecordCount, out stringStatus, out stringOutputResult);
                    return objDataSet;
                }




                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The same "Search" key is also read by SearchList1, SearchList2 and
                // ExportSearchDataToExcel, so one configured name serves several argument shapes.
                // Invoke throws TargetParameterCountException when the array length does not match
                // the method, and the catch reports it.
                stringToken = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = null;
                    objObject[3] = stringExpression;
                    objObject[4] = stringOrderBy;
                    objObject[5] = intRecordFrom;
                    objObject[6] = intRecordTo;
                    objObject[7] = stringInfo;


                    objMethodInfo = objType.GetMethod(stringToken);
                    // Unlike DataManipulate, this uses Invoke's return value as the DataSet, while
                    // the out values come back through slots 0 to 2.
                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }

                    // int.Parse of the copied-out count throws if the slot is null or not an
                    // integer, and the catch then returns null with a failed status.
                    intRecordCount = int.Parse(objObject[0].ToString());
                    stringStatus = objObject[1].ToString();
                    stringOutputResult = (string[])objObject[2];

                    objPOSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                // Clearing the local here does not change what the caller gets, because a return
                // value is evaluated before the finally block runs.
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Invokes the configured "Search" method with date bounds, using a nine-slot argument
        /// array.
        /// </summary>
        public DataSet SearchList1(string stringExpression, string stringFromDate, string stringToDate,
                                    int intRecordFrom, int intRecordTo, out int intRecordCount,
                                            out string stringStatus, out string[] stringOutputResult)
        {
            // Has no offline check, so it always calls the service. The configured "Search"
            // operation must accept the nine-slot layout of count, status, output, expression,
            // from date, to date, first record, last record and info.
            DataSet objDataSet = null;
            object[] objObject = new object[9];
            intRecordCount = 0;

            stringOutputResult = new string[3];
            object objReturnValue;
            string stringToken;

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringToken = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = null;
                    objObject[3] = stringExpression;
                    objObject[4] = stringFromDate;
                    objObject[5] = stringToDate;
                    objObject[6] = intRecordFrom;
                    objObject[7] = intRecordTo;
                    objObject[8] = stringInfo;

                    objMethodInfo = objType.GetMethod(stringToken);
                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }

                    // Record count, status and output come back through slots 0 to 2, as in
                    // SearchList.
                    intRecordCount = int.Parse(objObject[0].ToString());
                    stringStatus = objObject[1].ToString();
                    stringOutputResult = (string[])objObject[2];

                    objPOSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Always calls the service, with an eight-slot layout that puts an id before the
        /// expression and leaves out any sort order. The configured "Search" method must have that
        /// signature for Invoke to succeed.
        /// </summary>
        public DataSet SearchList2(string stringID, string stringExpression,
                                    int intRecordFrom, int intRecordTo, out int intRecordCount,
                                            out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;

            object[] objObject = new object[8];
            intRecordCount = 0;
            stringOutputResult = new string[3];

            object objReturnValue;
            string stringToken;

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringToken = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = null;
                    objObject[3] = stringID;
                    objObject[4] = stringExpression;
                    objObject[5] = intRecordFrom;
                    objObject[6] = intRecordTo;
                    objObject[7] = stringInfo;


                    objMethodInfo = objType.GetMethod(stringToken);
                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    if (objReturnValue != null)
                    {
                        objDataSet = (DataSet)objReturnValue;
                    }

                    // A null or non-numeric count in slot 0 makes int.Parse throw, which is
                    // reported through the catch blocks.
                    intRecordCount = int.Parse(objObject[0].ToString());
                    stringStatus = objObject[1].ToString();
                    stringOutputResult = (string[])objObject[2];

                    objPOSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// LastRecord - This method is used for search and list the last record from the corresponding
        /// table in the data service.
        /// </summary>
        ///
        /// <param name="stringStatus">
        /// The POS Data Service return the status is stored in this variable.
        /// </param>
        /// 
        /// <param name="stringOutputResult">
        /// The POS Data Service return the error code is stored in this variable.
        /// </param>
        /// 
        /// <returns>Last record in the table from SQL Server.</returns>
        /// 
        public DataSet LastRecord(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Always calls the service. It uses the "LastRecord" key with four slots: out status,
            // out output array, id and info.
            DataSet objDataSet = null;
            object[] objObject = new object[4];

            stringOutputResult = new string[3];

            object objReturnValue;
            string stringToken;

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringToken = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = stringID;
                    objObject[3] = stringInfo;


                    objMethodInfo = objType.GetMethod(stringToken);
                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    // The DataSet is Invoke's return value; status and output are read back from
                    // slots 0 and 1.
                    if (objReturnValue != null)
                        objDataSet = (DataSet)objReturnValue;

                    stringStatus = objObject[0].ToString();
                    stringOutputResult = (string[])objObject[1];

                    // No Close is called before returning; the finally block closes the client
                    // instead.
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                // These catches do not abort the client. The finally block aborts it only if it is
                // Faulted, and otherwise closes it.
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // Abort leaves a faulted client Closed, so the next check skips the Close that
                // would otherwise throw on a faulted channel.
                if (objPOSServiceClient != null && objPOSServiceClient.State == CommunicationState.Faulted)
                    objPOSServiceClient.Abort();
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }


        /// <summary>
        /// Used by both sync methods to load a full order. Offline mode passes both ids to the
        /// offline class, and online mode invokes the "LastRecord" operation with five slots:
        /// status, output, first id, second id and info. DataManipulate_Sync and
        /// DataManipulate_Sync1 pass null as the second id.
        /// </summary>
        public DataSet LastRecord1(string stringID, string stringID1,
                                   out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objObject = new object[5];

            stringOutputResult = new string[3];

            object objReturnValue;
            string stringToken;

            try
            {

                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                    objDataSet = objPOSDataModification_Offline.LastRecord1(stringID, stringID1,
                                                                            out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringToken = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = stringID;
                    objObject[3] = stringID1;
                    objObject[4] = stringInfo;


                    objMethodInfo = objType.GetMethod(stringToken);
                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    if (objReturnValue != null)
                        objDataSet = (DataSet)objReturnValue;

                    stringStatus = objObject[0].ToString();
                    stringOutputResult = (string[])objObject[1];

                    // Closed before returning, so the finally block finds it Closed and does
                    // nothing.
                    objPOSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// Always calls the service, with three ids in a six-slot layout under the same
        /// "LastRecord" key as LastRecord and LastRecord1.
        /// </summary>
        public DataSet LastRecord2(string stringID, string stringID1, string stringID2,
                                    out string stringStatus, out string[] stringOutputResult)
        {
            DataSet objDataSet = null;
            object[] objObject = new object[6];

            stringOutputResult = new string[3];

            object objReturnValue;
            string stringToken;

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                stringToken = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringToken != null)
                {
                    objObject[0] = null;
                    objObject[1] = null;
                    objObject[2] = stringID;
                    objObject[3] = stringID1;
                    objObject[4] = stringID2;
                    objObject[5] = stringInfo;


                    // Because LastRecord, LastRecord1 and LastRecord2 share one key, the
                    // configured name must resolve to a method whose parameter count fits the
                    // array used here.
                    objMethodInfo = objType.GetMethod(stringToken);


                    objReturnValue = objMethodInfo.Invoke(objPOSServiceClient, objObject);

                    if (objReturnValue != null)
                        objDataSet = (DataSet)objReturnValue;

                    stringStatus = objObject[0].ToString();
                    stringOutputResult = (string[])objObject[1];

                    objPOSServiceClient.Close();
                    return objDataSet;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";

                // This catch fills the output array directly instead of calling GetOutputResult:
                // slot 0 gets the exception's full type name, slot 1 its message and slot 2 its
                // full text including the stack trace.
                stringOutputResult[0] = e.GetType().FullName.ToString();
                stringOutputResult[1] = e.Message.ToString();
                stringOutputResult[2] = e.ToString();
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                stringToken = null;
                objObject = null;
                objDataSet = null;
                objReturnValue = null;
            }
        }

        /// <summary>
        /// POSDefaultStructure - This method creates empty record in the main table as well as child table 
        /// where all the columns are default value.
        /// </summary>
        /// <param name="stringStatus">
        /// The POS Data Service return the status is stored in this variable.
        /// </param>
        ///
        /// <param name="stringOutputResult">
        /// The POS Data Service return the error code is stored in this variable.
        /// </param>
        /// 
        /// <returns>return dataset which contains default structure of the main table and child table</returns>
        /// 
        public DataSet POSDefaultStructure(out string stringStatus, out string[] stringOutputResult)
        {
            // The empty DataSet made here is replaced on every path that returns it, either by the
            // offline result or by the service result.
            DataSet objDataSet = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                if (stringInfo[stringInfo.Length - 1] == "Y")
                {
                    POSDataModification_Offline objPOSDataModification_Offline = new POSDataModification_Offline(stringInfo);

                    objDataSet = objPOSDataModification_Offline.POSDefaultStructure(out stringStatus, out stringOutputResult);
                    return objDataSet;
                }

                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // Calls the service's CompomentDefaultStructure operation directly; no configured
                // name or reflection is involved.
                objDataSet = objPOSServiceClient.CompomentDefaultStructure(out stringStatus,
                                                                out stringOutputResult, stringInfo);

                objPOSServiceClient.Close();
                return objDataSet;
            }
            catch (InvalidOperationException e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED ";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (!(objPOSServiceClient == null || objPOSServiceClient.State == CommunicationState.Closed))
                    objPOSServiceClient.Close();

                // Clearing the local does not affect the DataSet already returned from the try
                // block.
                objDataSet = null;
            }
        }

        /// <summary>
        /// Does not invoke the configured "Search" method itself. It passes that method's name as
        /// an argument to the service's ExportSearchToExcel, together with the filter value, sort
        /// and export name, and returns the service's string result. There is no offline path.
        /// </summary>
        public string ExportSearchDataToExcel(string stringValue, string stringOrderBy, string stringExportName,
                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {

                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                // The key is read the same way as in SearchList, so a missing key gives status
                // "FAILED" and a null result without calling the export.
                string stringToken = ConfigurationManager.AppSettings["Search" + stringInfo[8]];

                if (stringToken != null)
                {
                    string stringReturnValue = objPOSServiceClient.ExportSearchToExcel(out stringStatus, out stringOutputResult,
                                                            stringToken, stringValue, stringOrderBy, stringExportName, stringInfo);

                    return stringReturnValue;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                // This method and the other export methods report "FAILED" without the trailing
                // space used by most other methods.
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                // The client is not closed inside try, so this finally block closes it on success
                // and on the missing-configuration path; after an Abort it is already Closed.
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed)
                    objPOSServiceClient.Close();
            }
        }

        /// <summary>
        /// Works like ExportSearchDataToExcel but with the "LastRecord" configured name and an
        /// array of key values, which are passed to the service's ExportLastRecordToExcel.
        /// </summary>
        public string ExportLastRecordToExcel(string[] stringValue, string stringExportName,
                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);
                string stringToken = ConfigurationManager.AppSettings["LastRecord" + stringInfo[8]];

                if (stringToken != null)
                {
                    string stringReturnValue = objPOSServiceClient.ExportLastRecordToExcel(out stringStatus, out stringOutputResult,
                                                            stringToken, stringValue, stringExportName, stringInfo);

                    return stringReturnValue;
                }
                else
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[3];
                    stringOutputResult[1] = "could not able to invoke or find the method from version configuration.";
                    return null;
                }
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed)
                    objPOSServiceClient.Close();
            }
        }


        /// <summary>
        /// Calls the service's ExportPOSInterface directly with the transaction date, warehouse,
        /// symbol, folder name and file sequence; no configuration key or offline path is used. The
        /// service's status and output go straight to the caller, and the finally block closes the
        /// client.
        /// </summary>
        public string ExportPOSInterfaceR1V1(DateTime objDataTimeTransdate, string stringWarehouse, string stringSymbol,
                                                     string stringFolderName, string stringFileSeq,
                                                     out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new ServiceSecurity.Authentication();

                objPOSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                string stringReturnValue = objPOSServiceClient.ExportPOSInterface(out stringStatus, out stringOutputResult,
                                                                                    objDataTimeTransdate, stringWarehouse,
                                                                                            stringSymbol, stringFolderName, stringFileSeq, stringInfo);
                return stringReturnValue;
            }
            catch (Exception e)
            {
                if (objPOSServiceClient != null) objPOSServiceClient.Abort();
                WriteLog(stringInfo, e);
                stringStatus = "FAILED";
                GetOutputResult(stringInfo, e, out stringOutputResult);
                return null;
            }
            finally
            {
                if (objPOSServiceClient != null && objPOSServiceClient.State != CommunicationState.Closed)
                    objPOSServiceClient.Close();
            }
        }
    }
}
