/*
 * Saves an order and its child rows in one Oracle transaction, returning a status string and
 * filling an output array. The incoming DataSet is merged into a default DataSet; tables 0 to 3 of
 * that default set are handled as t1 to t4, and each is written through a per-table builder and
 * objODBManager.SaveData. When the first t1 row is not an insert, the order's last saved record is
 * loaded first so that update rows can be checked against it. Keys generated for inserted t1 rows
 * are passed on to inserted child rows, and an approval check runs after item changes, before the
 * commit.
 */
using System;
using System.Collections.Specialized;

using System.Data;
using System.Linq;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;

namespace Evtaren.G8CLS.DataProvider.Sales
{
	public partial class clsOrders
	{
        #region [PBL0133 - Orders ]

		/// <summary>
		/// Returns "SUCCESS" after a commit, the first failing status or result otherwise, and null
		/// if an exception is caught. On success stringOutputResult holds the key generated for an
		/// inserted t1 row, then the order ID read from the approval check, then null.
		/// </summary>
		public string PBL0133_OrdersManipulationR4V21(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			// Maps the ORD_ID sent in a t1 insert row to the key the database generated, so child
			// rows carrying the sent ID can be repointed.
			NameValueCollection objNameValueCollection = new NameValueCollection();
			string stringPrimaryIDKey = null;
			string stringPrimaryIDValue = string.Empty;
			string stringSQL = null;
			string stringResult = string.Empty;

			// Every early return must leave callers a three-slot array, so it is filled before any
			// call can overwrite it.
			stringOutputResult = new string[3] { null, null, null };
			// blnFlag turns false when a SaveData result is not "SUCCESS"; it stops all later
			// tables and rows. blnFlagOne records that a t1 insert succeeded, which is the only
			// case where child ORD_IDs are remapped.
			bool blnFlag = true;
			bool blnFlagOne = false;

			OracleTransaction objOracleTransaction = null;
			DataRow objDataRow = null;
			DataSet objDataSetDataType = null;

			DataRow[] objDataRows = new DataRow[5];

			/**********ORACLE PARAMETER DECLARATIONS*********/
			String OrdId = String.Empty;
			// Set by any t2 row whose indicator is not "D"; it gates the approval check after the
			// loop.
			Boolean blnDeleteFlag = false;
			/*********************************/

			try
			{
				// Only the first t1 row is checked. Any header but an insert loads the order's
				// last record so that later "U" rows can be compared against it.
				if (objDataSet.Tables["t1"].Rows[0]["DML_INDICATOR"].ToString() != "I")
				{
					// The loaded set keeps the order's stored values for UpdatedRow. It stays null
					// when the header is an insert.
					objDataSetDataType = PBL0133A1_OrdersLastRecordR1V21(objDataSet.Tables["t1"].Rows[0]["ORD_ID"].ToString(), "OUT", stringInfo, out stringStatus, out stringOutputResult);
					if (stringStatus == "SUCCESS")
					{
						// Renaming the four tables lets UpdatedRow find them by the same names as
						// the incoming set.
						objDataSetDataType.Tables[0].TableName = "t1";
						objDataSetDataType.Tables[1].TableName = "t2";
						objDataSetDataType.Tables[2].TableName = "t3";
                        objDataSetDataType.Tables[3].TableName = "t4";
                        
						// Adding missing schema gives the loaded set every table and column of the
						// default set, which has not yet received the incoming rows.
						objDataSetDataType.Merge(objDatasetDefault, false, MissingSchemaAction.Add);
						// Clears what the last-record load returned, so a successful call does not
						// report it.
						stringOutputResult = new string[3] { null, null, null };
					}
					else
					{
						return stringStatus;
					}
				}

				// With preserveChanges false, rows matching on primary key take the incoming
				// values, and the loop below then works only on this merged set.
				objDatasetDefault.Merge(objDataSet, false);

				objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
				if (stringStatus != "SUCCESS") return stringStatus;
				// Every SaveData and ConfirmData below runs inside this transaction; only the
				// Commit near the end makes them final.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

				for (int intTableCount = 0; intTableCount < objDatasetDefault.Tables.Count; intTableCount++)
				{
					if (objDatasetDefault.Tables[intTableCount].Rows.Count > 0 && blnFlag == true)
					{
						objDataRows = objDatasetDefault.Tables[intTableCount].Select("", "DML_INDICATOR ASC");
						for (int intRowCount = 0; intRowCount < objDataRows.Length; intRowCount++)
						{
							objDataRow = objDataRows[intRowCount];

							// Rows with an empty indicator have no change and are skipped.
							if (objDataRow["dml_indicator"].ToString() != "" && blnFlag == true)
							{
								switch (intTableCount)
								{
									case 0:
										if (objDataRow["dml_indicator"].ToString() == "U")
										{
											// For an update, the row is compared with the stored
											// t1 row keyed by ORD_ID before the builder runs.
											objCommonFunction.UpdatedRow(
												objDataSet,
												objDataSetDataType,

												ref objDataRow,
												"t1",
												"ORD_ID",
												stringInfo,
												out stringStatus,
												out stringOutputResult);
											if (stringStatus != "SUCCESS") return stringStatus;
										}

										// The builder fills the SQL text through stringSQL and
										// returns the Oracle parameters that SaveData uses.
										objODBManager.OraclParameters = PBL0133A0_OrdersR3V21(
															objDataRow,
															stringInfo,
															out stringSQL,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										// This overload also returns the generated key through the
										// stringPrimaryID member, which becomes the first output
										// slot.
										stringResult = objODBManager.SaveData(
															stringSQL,
															out stringPrimaryID,
															stringInfo,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										// Only a successful insert records a mapping. Because
										// table 0 runs before its children, the mapping exists
										// before any child row is saved.
										if (stringResult == "SUCCESS" && objDataRow["dml_indicator"].ToString() == "I")
										{
											objNameValueCollection.Add(objDataRow["ORD_ID"].ToString(), stringPrimaryID);

											stringPrimaryIDValue = stringPrimaryID;
											blnFlag = true;
											blnFlagOne = true;
										}
										if (stringResult != "SUCCESS") blnFlag = false;
										break;

                                    case 1:
										if (objDataRow["dml_indicator"].ToString() == "U")
										{
                                            objCommonFunction.UpdatedRow(
												objDataSet,
												objDataSetDataType,

												ref objDataRow,
                                                "t2",
                                                "ORDI_ID",
												stringInfo,
												out stringStatus,
												out stringOutputResult);
											if (stringStatus != "SUCCESS") return stringStatus;
										}

										// A child insert whose ORD_ID was sent with a new t1 row
										// is given the generated key; IDs with no mapping stay as
										// sent.
										if (objDataRow["dml_indicator"].ToString() == "I" && blnFlagOne == true)
										{
											stringPrimaryIDKey = objDataRow["ORD_ID"].ToString();
											if (objNameValueCollection[stringPrimaryIDKey] != null)
												objDataRow["ORD_ID"] = objNameValueCollection[stringPrimaryIDKey];
										}

                                        objODBManager.OraclParameters = PBL0133A2_OrderItemR1V21(
															objDataRow,
															stringInfo,
															out stringSQL,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										stringResult = objODBManager.SaveData(
															stringSQL,
															stringInfo,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										if (stringResult != "SUCCESS") blnFlag = false;
										// Updates and inserts both count here; deletes alone do
										// not trigger the approval check.
										if (objDataRow["dml_indicator"].ToString() != "D") blnDeleteFlag = true;

										break;
                                    case 2:
										if (objDataRow["dml_indicator"].ToString() == "U")
										{
											objCommonFunction.UpdatedRow(
												objDataSet,
												objDataSetDataType,

												ref objDataRow,
												"t3",
												"ORDPYTDT_ID",
												stringInfo,
												out stringStatus,
												out stringOutputResult);
											if (stringStatus != "SUCCESS") return stringStatus;
										}

										if (objDataRow["dml_indicator"].ToString() == "I" && blnFlagOne == true)
										{
											stringPrimaryIDKey = objDataRow["ORD_ID"].ToString();
											if (objNameValueCollection[stringPrimaryIDKey] != null)
												objDataRow["ORD_ID"] = objNameValueCollection[stringPrimaryIDKey];
										}

										objODBManager.OraclParameters = PBL0133A4_OrderPaymentDetails(
															objDataRow,
															stringInfo,
															out stringSQL,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										stringResult = objODBManager.SaveData(
															stringSQL,
															stringInfo,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										if (stringResult != "SUCCESS") blnFlag = false;
										break;
                                    case 3:
										if (objDataRow["dml_indicator"].ToString() == "U")
										{
											objCommonFunction.UpdatedRow(
												objDataSet,
												objDataSetDataType,

												ref objDataRow,
												"t4",
                                                "ORDCC_ID",
												stringInfo,
												out stringStatus,
												out stringOutputResult);
											if (stringStatus != "SUCCESS") return stringStatus;
										}

										if (objDataRow["dml_indicator"].ToString() == "I" && blnFlagOne == true)
										{
											stringPrimaryIDKey = objDataRow["ORD_ID"].ToString();
											if (objNameValueCollection[stringPrimaryIDKey] != null)
												objDataRow["ORD_ID"] = objNameValueCollection[stringPrimaryIDKey];
										}

										objODBManager.OraclParameters = PBL0133D6_OrderCostCenterR1V1(
															objDataRow,
															stringInfo,
															out stringSQL,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										stringResult = objODBManager.SaveData(
															stringSQL,
															stringInfo,
															out stringStatus,
															out stringOutputResult);
										if (stringStatus != "SUCCESS") return stringStatus;
										if (stringResult != "SUCCESS") blnFlag = false;
										break;
								}
							}
						}
					}
				}

				// A result other than "SUCCESS" is returned as the status, and the method leaves
				// before Commit.
				if (!blnFlag)
				{
					stringStatus = stringResult;
					return stringStatus;
				}

                //R4.2 - start
                if (blnDeleteFlag && objDatasetDefault.Tables[0].Rows.Count > 0)
                {
                    // The check is built from the first merged t1 row and run through ConfirmData.
                    objODBManager.OraclParameters = PKWM0908A0_SOApprovalBValidationR1V1(
                                                    objDatasetDefault.Tables[0].Rows[0],
                                                    stringInfo,
                                                    out stringStatus,
                                                    out stringOutputResult);

					if (stringStatus != "SUCCESS") return stringStatus;

                    stringResult = objODBManager.ConfirmData(
                                            objODBManager.OraclParameters,
                                            stringInfo,
                                            out stringStatus,
                                            out stringOutputResult);

					if (stringStatus != "SUCCESS") return stringStatus;
					// Parameter 8 carries an order ID back. A null value or the text "null" leaves
					// OrdId empty.
					if (((OracleParameter)objODBManager.OraclParameters[8]).Value != null && ((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString() != "null")
                        OrdId = ((OracleParameter)objODBManager.OraclParameters[8]).Value.ToString();
                }
                //R4.2 - end

				objOracleTransaction.Commit();

				// The key from the last successful t1 insert comes first, with OrdId second.
				stringOutputResult = new string[3] { stringPrimaryID, OrdId, null };
				return stringStatus;
			}
			catch (Exception ex)
			{
				// The handler fills status and output for the caller, and null is returned instead
				// of a status.
				objCommonFunction.Exception(stringInfo, ex, out stringStatus, out stringOutputResult);
				ex = null;
				return null;
			}
			finally
			{
				// Runs on every exit, including the early returns made before the connection was
				// opened or before Commit.
				objODBManager.DisposeConnection(stringInfo);
				objNameValueCollection = null;
				stringPrimaryIDKey = null;
				stringSQL = null;
				objOracleTransaction = null;
				objDataRow = null;

				objDataSetDataType = null;
			}
		}
		#endregion
	}
}
