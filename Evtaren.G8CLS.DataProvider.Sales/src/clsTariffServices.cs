/*
 * Saves tariff service header and detail rows to Oracle through stored procedures in one
 * transaction, and reads back a paged list. PBL0107_TariffServicesManipulationR1V1 merges the
 * incoming rows and opens the connection. For each changed row of table 0 or table 1 it calls a
 * builder that returns a named parameter array, hands that array to the shared database manager,
 * and runs the procedure. Generated header IDs are remembered, so later inserted rows carrying the
 * same qtn_id are rewritten before saving. Every step reports through a status string, and
 * anything other than "SUCCESS" stops the work.
 */
using System;
using System.Data;
using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;

namespace Evtaren.G8CLS.DataProvider.Sales
{
  	/// <summary>
  	/// Each instance owns one database manager and one helper. It keeps the last generated header
  	/// ID and the error seed values in fields, so an instance carries state from one call to the
  	/// next.
  	/// </summary>
  	public class clsTariffServices
    {
		/// <summary>
		/// Holds the connection used to begin the transaction and the current parameter array
		/// (OraclParameters). For the list query it also holds the command text and type. Every
		/// method here works through this one object, so whatever one call sets stays in place for
		/// the next.
		/// </summary>
		private clsOracleDataBaseManager objODBManager;
		/// <summary>
		/// Set from the p_id output of each inserted header row and returned to the caller after
		/// commit. It is also copied into the p_id parameter of each new array. Updates and detail
		/// rows leave it unchanged, so a call that inserts no header returns whatever value it
		/// already held.
		/// </summary>
		private string stringPrimaryID;
		/// <summary>
		/// These three error fields supply the starting values of the InputOutput error parameters;
		/// the shown code only reads them.
		/// </summary>
		private string stringErrorCode;
		private string stringErrorMsg;
		private string stringErrorDetails;
		/// <summary>
		/// Used for date conversion, for the shared reference and audit parameter blocks, and for
		/// turning any caught exception into a status and output array.
		/// </summary>
		private clsCommonFunction objCommonFunction;

		/// <summary>
		/// Builds a fresh manager and helper per instance; no connection is opened until a method
		/// asks for one.
		/// </summary>
		public clsTariffServices()
        {
            objODBManager = new clsOracleDataBaseManager();
			objCommonFunction = new clsCommonFunction();
        }

          ~clsTariffServices()
        {
        } 

		/// <summary>
		/// Applies every changed row of the merged dataset in one transaction and returns
		/// "SUCCESS", with the last generated header ID as the only output element. Table 0 must
		/// hold header rows and table 1 detail rows, because the switch chooses the procedure by
		/// table position; other tables are passed over. A failing step returns its status without
		/// committing. An exception returns null, with status and output filled by the helper.
		/// </summary>
		public string PBL0107_TariffServicesManipulationR1V1(DataSet objDataSet, DataSet objDatasetDefault, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
		{
			OracleTransaction objOracleTransaction;
			DataSet objDataSet1 = null;
			DataRow objDataRow;
			DataRow[] objArrReferenceUpdatedRow = new DataRow[10];
			// Maps the qtn_id a header row carried before insert to the ID the procedure
			// generated. Its default comparer ignores case. A key added twice reads back as both
			// values joined by a comma, so two header rows sharing one qtn_id would give later
			// rows that joined value.
			System.Collections.Specialized.NameValueCollection nvcReferenceRowIdAndSerialNo = new System.Collections.Specialized.NameValueCollection();
			string stringArrReferenceSerialNo;
			string stringArrCommandText;
			// Stays false until the first header insert succeeds, so no qtn_id lookup is attempted
			// before any ID has been stored.
			bool booUpdateIndicator=false;
			try
			{
				// Merge folds the caller's rows into the default dataset, which decides the table
				// order and columns. With preserveChanges false, incoming values overwrite rows
				// that match by primary key. The default dataset is changed in place and is the
				// one the loop walks.
				objDatasetDefault.Merge(objDataSet,false);

				// If the connection fails, the method returns before any transaction exists; the
				// finally block still disposes the connection.
				objODBManager.OpenConnection(stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return stringStatus;

				// The builders send p_commit as "N", so nothing is committed row by row; the
				// single Commit below closes the work once all rows have passed.
				objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();
				
				for(int intTableIndex = 0; intTableIndex < objDatasetDefault.Tables.Count; intTableIndex++)
                  {
 

                      if (objDatasetDefault.Tables[intTableIndex].Rows.Count > 0)
                      {

				for(int intRowIndex=0; intRowIndex < objDatasetDefault.Tables[intTableIndex].Rows.Count; intRowIndex++)
				{
    				// Rows are taken by index from the default dataset, so a qtn_id rewritten
    				// below is written back into that dataset as well as sent to the procedure.
    				objDataRow = objDatasetDefault.Tables[intTableIndex].Rows[intRowIndex];
						// A DBNull indicator turns into an empty string here, so rows without an
						// indicator are skipped and never reach a procedure.
						if(objDataRow["dml_indicator"].ToString()!="")
						{
							// The table position alone chooses the procedure: 0 goes to the header
							// builder, 1 goes to the detail builder, and any other table is read
							// without effect.
							switch(intTableIndex)
							{
							case 0:
								// Only an insert made after at least one header insert is
								// rewritten. For example, a header row with qtn_id "TMP1" is
								// inserted and the procedure returns "Q0005". A later inserted row
								// with qtn_id "TMP1" is then sent with "Q0005", while a row whose
								// qtn_id was never recorded keeps its own value.
								if (objDataRow["dml_indicator"].ToString() == "I" && booUpdateIndicator)
								{
									stringArrReferenceSerialNo=(objDataRow["qtn_id"].ToString());
									if(nvcReferenceRowIdAndSerialNo[stringArrReferenceSerialNo]!=null)
										objDataRow["qtn_id"]=nvcReferenceRowIdAndSerialNo[stringArrReferenceSerialNo];
								}
								// The builder's array is stored on the manager before SaveData
								// runs, since SaveData is given only the command text. A null
								// array from a failed build is caught by the status check before
								// any save.
								objODBManager.OraclParameters=PBL0140A0_TariffService(objDataRow,stringInfo,out stringArrCommandText,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;

								// SaveData executes the procedure named by the builder with the
								// array just stored; its status decides whether the loop goes on.
								objODBManager.SaveData(stringArrCommandText,stringInfo,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;
								// Only header inserts record a generated ID; updates add nothing
								// to the map and leave stringPrimaryID as it was.
								if (objDataRow["dml_indicator"].ToString() == "I")
								{
									// Slot 134 is the p_id output parameter of the header array.
									// Its value is read after SaveData, so this line must stay
									// after the save, and the slot number must follow the
									// builder's layout.
									stringPrimaryID=objODBManager.OraclParameters[134].Value.ToString();
									// The key is the qtn_id the row was sent with, which is the
									// value later rows in the dataset still carry.
									nvcReferenceRowIdAndSerialNo.Add(objDataRow["qtn_id"].ToString(),stringPrimaryID);
									booUpdateIndicator=true;
								}
								break;
						case 1:
								// Detail inserts get the same qtn_id rewrite as headers. Table 0
								// is walked completely before table 1, so every header ID is
								// already mapped when detail rows arrive.
								if (objDataRow["dml_indicator"].ToString() == "I" && booUpdateIndicator)
								{
									stringArrReferenceSerialNo=(objDataRow["qtn_id"].ToString());
									if(nvcReferenceRowIdAndSerialNo[stringArrReferenceSerialNo]!=null)
										objDataRow["qtn_id"]=nvcReferenceRowIdAndSerialNo[stringArrReferenceSerialNo];
								}
								// Detail rows go through the detail builder; their generated IDs
								// are not read back or mapped.
								objODBManager.OraclParameters=PBL0140A2_TariffServiceDetail(objDataRow,stringInfo,out stringArrCommandText,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;

								objODBManager.SaveData(stringArrCommandText,stringInfo,out stringStatus,out stringOutputResult);
								if(stringStatus!="SUCCESS")
									return stringStatus;
								break;
							}
						}
					}
				}
				}
																											
				// Reached only when every changed row saved with "SUCCESS"; any early return above
				// skips it.
				objOracleTransaction.Commit();
				
				// The output is replaced with a one-element array holding the last generated
				// header ID. That ID may be null when no header has been inserted by this
				// instance.
				stringOutputResult = new string[] { stringPrimaryID };
				return stringStatus;		
			}
			catch(Exception exc)
			{
				// Exceptions from Merge, from column lookups in the loop, or from the transaction
				// end here. The helper fills status and output, and the method returns null rather
				// than that status, so callers must check stringStatus.
				objCommonFunction.Exception(stringInfo,exc,out stringStatus,out stringOutputResult);
				exc=null;
				return null;
			}
			finally
			{
				// Runs on every exit, including the early status returns, so the connection is
				// released whether or not Commit ran.
				objODBManager.DisposeConnection(stringInfo);
				nvcReferenceRowIdAndSerialNo=null;
				stringArrReferenceSerialNo=null;
				stringArrCommandText=null;
				objOracleTransaction=null;
				objDataRow=null;
				objDataSet1=null;
				objArrReferenceUpdatedRow=null;
			}
		}


		/// <summary>
		/// Builds the 135-slot parameter array for the header procedure from one row, with slot 0
		/// as the return value and p_id in slot 134. It returns null with the failing status, or
		/// the array with "SUCCESS". Every column it reads must exist in the row, because a missing
		/// column throws and lands in the catch.
		/// </summary>
		public OracleParameter[] PBL0140A0_TariffService(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			stringCommandText="PBL0140A0.tariff_services";
			try
			{
				// Slot numbers are fixed. The caller reads p_id from slot 134, and the helper
				// calls below write into ranges given by their start index.
				OracleParameter[] objOraclParameter = new OracleParameter[135];
				
				objOraclParameter[1]=new OracleParameter("p_qtn_be_id",OracleDbType.Varchar2);
				// Element 1 of stringInfo is sent as p_qtn_be_id instead of any row value; a
				// shorter array throws into the catch.
				objOraclParameter[1].Value=stringInfo[1];
				objOraclParameter[2]=new OracleParameter("p_qtn_id",OracleDbType.Varchar2);
				objOraclParameter[2].Value=objDataRow["qtn_id"].ToString();				
				objOraclParameter[3]=new OracleParameter("p_beser_id",OracleDbType.Varchar2);
				objOraclParameter[3].Value=objDataRow["beser_id"].ToString();				
				objOraclParameter[4]=new OracleParameter("p_base_uom_id",OracleDbType.Varchar2);
				objOraclParameter[4].Value=objDataRow["base_uom_id"].ToString();				
				objOraclParameter[5]=new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclParameter[5].Value=objDataRow["description"].ToString();
				objOraclParameter[6]=new OracleParameter("p_exrate",OracleDbType.Double);
				if(objDataRow["exrate"].ToString()=="")
					objOraclParameter[6].Value=0;
				else
					objOraclParameter[6].Value=Convert.ToDouble(objDataRow["exrate"].ToString());
				objOraclParameter[7]=new OracleParameter("p_becur_id",OracleDbType.Varchar2);
				objOraclParameter[7].Value=objDataRow["becur_id"].ToString();				
				objOraclParameter[8]=new OracleParameter("p_bedism_id",OracleDbType.Varchar2);
				objOraclParameter[8].Value=objDataRow["bedism_id"].ToString();				
				objOraclParameter[9]=new OracleParameter("p_beprim_id",OracleDbType.Varchar2);
				objOraclParameter[9].Value=objDataRow["beprim_id"].ToString();				
				objOraclParameter[10]=new OracleParameter("p_trans_status",OracleDbType.Varchar2);
				objOraclParameter[10].Value=objDataRow["trans_status"].ToString();
				objOraclParameter[11]=new OracleParameter("p_gross_amt",OracleDbType.Double);
				if(objDataRow["gross_amt"].ToString()=="")
					objOraclParameter[11].Value=0;
				else
					objOraclParameter[11].Value=Convert.ToDouble(objDataRow["gross_amt"].ToString());
				objOraclParameter[12]=new OracleParameter("p_net_amt",OracleDbType.Double);
				if(objDataRow["net_amt"].ToString()=="")
					objOraclParameter[12].Value=0;
				else
					objOraclParameter[12].Value=Convert.ToDouble(objDataRow["net_amt"].ToString());
				objOraclParameter[13]=new OracleParameter("p_disc_amt",OracleDbType.Double);
				if(objDataRow["disc_amt"].ToString()=="")
					objOraclParameter[13].Value=0;
				else
					objOraclParameter[13].Value=Convert.ToDouble(objDataRow["disc_amt"].ToString());
				objOraclParameter[14]=new OracleParameter("p_qty",OracleDbType.Double);
				if(objDataRow["qty"].ToString()=="")
					objOraclParameter[14].Value=0;
				else
					objOraclParameter[14].Value=Convert.ToDouble(objDataRow["qty"].ToString());
				objOraclParameter[15]=new OracleParameter("p_beserpo_id",OracleDbType.Varchar2);
				objOraclParameter[15].Value=objDataRow["beserpo_id"].ToString();				
				objOraclParameter[16]=new OracleParameter("p_beserpo_id_1",OracleDbType.Varchar2);
				objOraclParameter[16].Value=objDataRow["beserpo_id_1"].ToString();
				objOraclParameter[17]=new OracleParameter("p_unit_price",OracleDbType.Double);
				if(objDataRow["unit_price"].ToString()=="")
					objOraclParameter[17].Value=0;
				else
					objOraclParameter[17].Value=Convert.ToDouble(objDataRow["unit_price"].ToString());
				objOraclParameter[18]=new OracleParameter("p_becomm_id",OracleDbType.Varchar2);
				objOraclParameter[18].Value=objDataRow["becomm_id"].ToString();				
				objOraclParameter[19]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objOraclParameter[19].Value=objDataRow["remarks"].ToString();
				objOraclParameter[20]=new OracleParameter("p_qty_processed",OracleDbType.Double);
				if(objDataRow["qty_processed"].ToString()=="")
					objOraclParameter[20].Value=0;
				else
					objOraclParameter[20].Value=Convert.ToDouble(objDataRow["qty_processed"].ToString());
				objOraclParameter[21]=new OracleParameter("p_tax_amt",OracleDbType.Double);
				if(objDataRow["tax_amt"].ToString()=="")
					objOraclParameter[21].Value=0;
				else
					objOraclParameter[21].Value=Convert.ToDouble(objDataRow["tax_amt"].ToString());
				objOraclParameter[22]=new OracleParameter("p_cost_price",OracleDbType.Double);
				if(objDataRow["cost_price"].ToString()=="")
					objOraclParameter[22].Value=0;
				else
					objOraclParameter[22].Value=Convert.ToDouble(objDataRow["cost_price"].ToString());
				objOraclParameter[23]=new OracleParameter("p_taxable_amt",OracleDbType.Double);
				if(objDataRow["taxable_amt"].ToString()=="")
					objOraclParameter[23].Value=0;
				else
					objOraclParameter[23].Value=Convert.ToDouble(objDataRow["taxable_amt"].ToString());
				objOraclParameter[24]=new OracleParameter("p_local_amt",OracleDbType.Double);
				if(objDataRow["local_amt"].ToString()=="")
					objOraclParameter[24].Value=0;
				else
					objOraclParameter[24].Value=Convert.ToDouble(objDataRow["local_amt"].ToString());
				objOraclParameter[25]=new OracleParameter("p_total_amt",OracleDbType.Double);
				if(objDataRow["total_amt"].ToString()=="")
					objOraclParameter[25].Value=0;
				else
					objOraclParameter[25].Value=Convert.ToDouble(objDataRow["total_amt"].ToString());
				objOraclParameter[26]=new OracleParameter("p_tax_allowed",OracleDbType.Varchar2);
				objOraclParameter[26].Value=objDataRow["tax_allowed"].ToString();				
				objOraclParameter[27]=new OracleParameter("p_tax_inclusive",OracleDbType.Varchar2);
				objOraclParameter[27].Value=objDataRow["tax_inclusive"].ToString();				
				objOraclParameter[28]=new OracleParameter("p_variable_service",OracleDbType.Varchar2);
				objOraclParameter[28].Value=objDataRow["variable_service"].ToString();				
				objOraclParameter[29]=new OracleParameter("p_process_status",OracleDbType.Varchar2);
				objOraclParameter[29].Value=objDataRow["process_status"].ToString();				
				objOraclParameter[30]=new OracleParameter("p_trans_type",OracleDbType.Varchar2);
				objOraclParameter[30].Value=objDataRow["trans_type"].ToString();				
				objOraclParameter[31]=new OracleParameter("p_becus_id",OracleDbType.Varchar2);
				objOraclParameter[31].Value=objDataRow["becus_id"].ToString();				
				objOraclParameter[32]=new OracleParameter("p_besup_id",OracleDbType.Varchar2);
				objOraclParameter[32].Value=objDataRow["besup_id"].ToString();				
				objOraclParameter[33]=new OracleParameter("p_besp_id",OracleDbType.Varchar2);
				objOraclParameter[33].Value=objDataRow["besp_id"].ToString();				
				objOraclParameter[34]=new OracleParameter("p_beo_id",OracleDbType.Varchar2);
				objOraclParameter[34].Value=objDataRow["beo_id"].ToString();				
				objOraclParameter[35]=new OracleParameter("p_trans_date",OracleDbType.Date);
				// Date columns follow one pattern. An empty value sends null. Otherwise the helper
				// converts the text, and a failed conversion returns null, leaving status and
				// output as the helper set them.
				if(objDataRow["trans_date"].ToString()=="")
					objOraclParameter[35].Value=null;
				else
				{
					objOraclParameter[35].Value=objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[36]=new OracleParameter("p_approval_status",OracleDbType.Varchar2);
				objOraclParameter[36].Value=objDataRow["approval_status"].ToString();
				objOraclParameter[37]=new OracleParameter("p_trans_id_1",OracleDbType.Varchar2);
				objOraclParameter[37].Value=objDataRow["trans_id_1"].ToString();
				objOraclParameter[38]=new OracleParameter("p_trans_id_2",OracleDbType.Varchar2);
				objOraclParameter[38].Value=objDataRow["trans_id_2"].ToString();
				objOraclParameter[39]=new OracleParameter("p_trans_id_3",OracleDbType.Varchar2);
				objOraclParameter[39].Value=objDataRow["trans_id_3"].ToString();
				objOraclParameter[40]=new OracleParameter("p_trans_be_id",OracleDbType.Varchar2);
				objOraclParameter[40].Value=objDataRow["trans_be_id"].ToString();
				objOraclParameter[41]=new OracleParameter("p_qty_from",OracleDbType.Double);
				if(objDataRow["qty_from"].ToString()=="")
					objOraclParameter[41].Value=0;
				else
					objOraclParameter[41].Value=Convert.ToDouble(objDataRow["qty_from"].ToString());
				objOraclParameter[42]=new OracleParameter("p_qty_to",OracleDbType.Double);
				if(objDataRow["qty_to"].ToString()=="")
					objOraclParameter[42].Value=0;
				else
					objOraclParameter[42].Value=Convert.ToDouble(objDataRow["qty_to"].ToString());
				objOraclParameter[43]=new OracleParameter("p_markup_percent",OracleDbType.Double);
				if(objDataRow["markup_percent"].ToString()=="")
					objOraclParameter[43].Value=0;
				else
					objOraclParameter[43].Value=Convert.ToDouble(objDataRow["markup_percent"].ToString());
				objOraclParameter[44]=new OracleParameter("p_besert_id",OracleDbType.Varchar2);
				objOraclParameter[44].Value=objDataRow["besert_id"].ToString();				
				objOraclParameter[45]=new OracleParameter("p_start_date",OracleDbType.Date);
				if(objDataRow["start_date"].ToString()=="")
					objOraclParameter[45].Value=null;
				else
				{
					objOraclParameter[45].Value=objCommonFunction.ConvertToOracleDate(objDataRow["start_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[46]=new OracleParameter("p_end_date",OracleDbType.Date);
				if(objDataRow["end_date"].ToString()=="")
					objOraclParameter[46].Value=null;
				else
				{
					objOraclParameter[46].Value=objCommonFunction.ConvertToOracleDate(objDataRow["end_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[47]=new OracleParameter("p_frequency",OracleDbType.Varchar2);
				objOraclParameter[47].Value=objDataRow["frequency"].ToString();
				objOraclParameter[48]=new OracleParameter("p_frequency_day",OracleDbType.Varchar2);
				objOraclParameter[48].Value=objDataRow["frequency_day"].ToString();				
				objOraclParameter[49]=new OracleParameter("p_frequency_period",OracleDbType.Varchar2);
				objOraclParameter[49].Value=objDataRow["frequency_period"].ToString();				
				objOraclParameter[50]=new OracleParameter("p_frequency_interval",OracleDbType.Double);
				if(objDataRow["frequency_interval"].ToString()=="")
					objOraclParameter[50].Value=0;
				else
					objOraclParameter[50].Value=Convert.ToDouble(objDataRow["frequency_interval"].ToString());
				objOraclParameter[51]=new OracleParameter("p_frequency_period_day",OracleDbType.Varchar2);
				objOraclParameter[51].Value=objDataRow["frequency_period_day"].ToString();				
				objOraclParameter[52]=new OracleParameter("p_billing_type",OracleDbType.Varchar2);
				objOraclParameter[52].Value=objDataRow["billing_type"].ToString();				
				objOraclParameter[53]=new OracleParameter("p_exclude_first_period",OracleDbType.Varchar2);
				objOraclParameter[53].Value=objDataRow["exclude_first_period"].ToString();				
				objOraclParameter[54]=new OracleParameter("p_sequence_no",OracleDbType.Double);
				if(objDataRow["sequence_no"].ToString()=="")
					objOraclParameter[54].Value=0;
				else
					objOraclParameter[54].Value=Convert.ToDouble(objDataRow["sequence_no"].ToString());
				objOraclParameter[55]=new OracleParameter("p_betat_id",OracleDbType.Varchar2);
				objOraclParameter[55].Value=objDataRow["betat_id"].ToString();				
				objOraclParameter[56]=new OracleParameter("p_min_price",OracleDbType.Double);
				if(objDataRow["min_price"].ToString()=="")
					objOraclParameter[56].Value=0;
				else
					objOraclParameter[56].Value=Convert.ToDouble(objDataRow["min_price"].ToString());
				objOraclParameter[57]=new OracleParameter("p_max_price",OracleDbType.Double);
				if(objDataRow["max_price"].ToString()=="")
					objOraclParameter[57].Value=0;
				else
					objOraclParameter[57].Value=Convert.ToDouble(objDataRow["max_price"].ToString());
				objOraclParameter[58]=new OracleParameter("p_print_sequence",OracleDbType.Double);
				if(objDataRow["print_sequence"].ToString()=="")
					objOraclParameter[58].Value=0;
				else
					objOraclParameter[58].Value=Convert.ToDouble(objDataRow["print_sequence"].ToString());
				objOraclParameter[59]=new OracleParameter("p_quotation_type",OracleDbType.Varchar2);
				objOraclParameter[59].Value=objDataRow["quotation_type"].ToString();				
				objOraclParameter[60]=new OracleParameter("p_bepdtt_id",OracleDbType.Varchar2);
				objOraclParameter[60].Value=objDataRow["bepdtt_id"].ToString();				
				objOraclParameter[61]=new OracleParameter("p_billing_method",OracleDbType.Varchar2);
				objOraclParameter[61].Value=objDataRow["billing_method"].ToString();				
				objOraclParameter[62]=new OracleParameter("p_serp_id",OracleDbType.Varchar2);
				objOraclParameter[62].Value=objDataRow["serp_id"].ToString();				
				objOraclParameter[63]=new OracleParameter("p_pricing_type",OracleDbType.Varchar2);
				objOraclParameter[63].Value=objDataRow["pricing_type"].ToString();				
				objOraclParameter[64]=new OracleParameter("p_serp_description",OracleDbType.Varchar2);
				objOraclParameter[64].Value=objDataRow["serp_description"].ToString();
				objOraclParameter[65]=new OracleParameter("p_unit_price_1",OracleDbType.Double);
				if(objDataRow["unit_price_1"].ToString()=="")
					objOraclParameter[65].Value=0;
				else
					objOraclParameter[65].Value=Convert.ToDouble(objDataRow["unit_price_1"].ToString());
				objOraclParameter[66]=new OracleParameter("p_local_unit_price",OracleDbType.Double);
				if(objDataRow["local_unit_price"].ToString()=="")
					objOraclParameter[66].Value=0;
				else
					objOraclParameter[66].Value=Convert.ToDouble(objDataRow["local_unit_price"].ToString());
				objOraclParameter[67]=new OracleParameter("p_tons_per_unit",OracleDbType.Double);
				if(objDataRow["tons_per_unit"].ToString()=="")
					objOraclParameter[67].Value=0;
				else
					objOraclParameter[67].Value=Convert.ToDouble(objDataRow["tons_per_unit"].ToString());
				objOraclParameter[68]=new OracleParameter("p_local_gross_amt",OracleDbType.Double);
				if(objDataRow["local_gross_amt"].ToString()=="")
					objOraclParameter[68].Value=0;
				else
					objOraclParameter[68].Value=Convert.ToDouble(objDataRow["local_gross_amt"].ToString());
				objOraclParameter[69]=new OracleParameter("p_local_total_amt",OracleDbType.Double);
				if(objDataRow["local_total_amt"].ToString()=="")
					objOraclParameter[69].Value=0;
				else
					objOraclParameter[69].Value=Convert.ToDouble(objDataRow["local_total_amt"].ToString());
				objOraclParameter[70]=new OracleParameter("p_local_taxable_amt",OracleDbType.Double);
				if(objDataRow["local_taxable_amt"].ToString()=="")
					objOraclParameter[70].Value=0;
				else
					objOraclParameter[70].Value=Convert.ToDouble(objDataRow["local_taxable_amt"].ToString());
				objOraclParameter[71]=new OracleParameter("p_local_tax_amt",OracleDbType.Double);
				if(objDataRow["local_tax_amt"].ToString()=="")
					objOraclParameter[71].Value=0;
				else
					objOraclParameter[71].Value=Convert.ToDouble(objDataRow["local_tax_amt"].ToString());
				objOraclParameter[72]=new OracleParameter("p_local_disc_amt",OracleDbType.Double);
				if(objDataRow["local_disc_amt"].ToString()=="")
					objOraclParameter[72].Value=0;
				else
					objOraclParameter[72].Value=Convert.ToDouble(objDataRow["local_disc_amt"].ToString());
				objOraclParameter[73]=new OracleParameter("p_becur_id_1",OracleDbType.Varchar2);
				objOraclParameter[73].Value=objDataRow["becur_id_1"].ToString();				
				objOraclParameter[74]=new OracleParameter("p_serg_id",OracleDbType.Varchar2);
				objOraclParameter[74].Value=objDataRow["serg_id"].ToString();				
				objOraclParameter[75]=new OracleParameter("p_dep_id",OracleDbType.Varchar2);
				objOraclParameter[75].Value=objDataRow["dep_id"].ToString();				
				objOraclParameter[76]=new OracleParameter("p_service_flag",OracleDbType.Varchar2);
				objOraclParameter[76].Value=objDataRow["service_flag"].ToString();				
				objOraclParameter[77]=new OracleParameter("p_service_category",OracleDbType.Varchar2);
				objOraclParameter[77].Value=objDataRow["service_category"].ToString();				
				objOraclParameter[78]=new OracleParameter("p_from_date",OracleDbType.Date);
				if(objDataRow["from_date"].ToString()=="")
					objOraclParameter[78].Value=null;
				else
				{
					objOraclParameter[78].Value=objCommonFunction.ConvertToOracleDate(objDataRow["from_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[79]=new OracleParameter("p_to_date",OracleDbType.Date);
				if(objDataRow["to_date"].ToString()=="")
					objOraclParameter[79].Value=null;
				else
				{
					objOraclParameter[79].Value=objCommonFunction.ConvertToOracleDate(objDataRow["to_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[80]=new OracleParameter("p_rental_flag",OracleDbType.Varchar2);
				objOraclParameter[80].Value=objDataRow["rental_flag"].ToString();				
				objOraclParameter[81]=new OracleParameter("p_rental_type",OracleDbType.Varchar2);
				objOraclParameter[81].Value=objDataRow["rental_type"].ToString();				
				objOraclParameter[82]=new OracleParameter("p_qtn_type",OracleDbType.Varchar2);
				objOraclParameter[82].Value=objDataRow["qtn_type"].ToString();				
				objOraclParameter[83]=new OracleParameter("p_from_qty",OracleDbType.Double);
				if(objDataRow["from_qty"].ToString()=="")
					objOraclParameter[83].Value=0;
				else
					objOraclParameter[83].Value=Convert.ToDouble(objDataRow["from_qty"].ToString());
				objOraclParameter[84]=new OracleParameter("p_to_qty",OracleDbType.Double);
				if(objDataRow["to_qty"].ToString()=="")
					objOraclParameter[84].Value=0;
				else
					objOraclParameter[84].Value=Convert.ToDouble(objDataRow["to_qty"].ToString());
				objOraclParameter[85]=new OracleParameter("p_reference_no",OracleDbType.Varchar2);
				objOraclParameter[85].Value=objDataRow["reference_no"].ToString();				
				objOraclParameter[86]=new OracleParameter("p_pallet_billing_by",OracleDbType.Varchar2);
				objOraclParameter[86].Value=objDataRow["pallet_billing_by"].ToString();				
				objOraclParameter[87]=new OracleParameter("p_bezon_id",OracleDbType.Varchar2);
				objOraclParameter[87].Value=objDataRow["bezon_id"].ToString();

				// Fills a block of reference parameters from the row starting at slot 88. The next
				// slot written here is 117, so slots 88 to 116 are left to this helper.
				objCommonFunction.ReferenceFieldInfo29(88,objDataRow,stringInfo,objOraclParameter,out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return null;

				objOraclParameter[117]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclParameter[117].Value=objDataRow["delmark"].ToString();				

				objOraclParameter[118]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				// Fixed markers sent with every header save: p_gw_status "UNSEND" and data source
				// "APPLICATION".
				objOraclParameter[118].Value="UNSEND";
				objOraclParameter[119]=new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objOraclParameter[119].Value="APPLICATION";
				// Adds the audit parameters from slot 120. Slot 126 is the next one set here, so
				// slots 120 to 125 belong to the helper.
				objCommonFunction.AuditTrialInfo(120,objDataRow,stringInfo,objOraclParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return null;

				objOraclParameter[126]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				// The header builder tags its calls with module "SALES", while the detail builder
				// uses "OPERATION".
				objOraclParameter[126].Value="SALES";
				objOraclParameter[127]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclParameter[127].Value="Y";
				objOraclParameter[128]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				// The rowid is passed as text; a row whose rowid is DBNull sends an empty string.
				objOraclParameter[128].Value=objDataRow["rowid"].ToString();
				objOraclParameter[129]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				// Tells the procedure not to commit, leaving the commit to the transaction in
				// PBL0107.
				objOraclParameter[129].Value="N";
				// The error parameters are InputOutput with fixed sizes of 100 and 4000
				// characters, seeded from the instance's error fields.
				objOraclParameter[130]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclParameter[130].Direction=ParameterDirection.InputOutput;
				objOraclParameter[130].Value=stringErrorCode;
				objOraclParameter[131]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclParameter[131].Direction=ParameterDirection.InputOutput;
				objOraclParameter[131].Value=stringErrorMsg;
				objOraclParameter[132]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclParameter[132].Direction=ParameterDirection.InputOutput;
				objOraclParameter[132].Value=stringErrorDetails;
				objOraclParameter[133]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				// The same procedure receives the row's indicator, so one call path serves every
				// indicator value; the parameter is sized to one character.
				objOraclParameter[133].Value=objDataRow["dml_indicator"].ToString();
				// p_id is output-only with room for 50 characters. PBL0107 reads it from this slot
				// after the save.
				objOraclParameter[134]=new OracleParameter("p_id",OracleDbType.Varchar2,50);
				objOraclParameter[134].Direction=ParameterDirection.Output;
				objOraclParameter[134].Value=stringPrimaryID;

				// The return value slot is set last but sits at index 0, ahead of all named
				// parameters.
				objOraclParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclParameter[0].Direction=ParameterDirection.ReturnValue;
				// On success the output is a fresh three-element array of nulls, not whatever the
				// caller passed in before.
				stringStatus="SUCCESS";
				stringOutputResult=new string[3];
				return objOraclParameter;
			}
			catch(Exception exc)
			{
				// Conversion and column errors in the builder end here. The helper fills status
				// and output, and null is returned in place of the array.
				objCommonFunction.Exception(stringInfo,exc,out stringStatus,out stringOutputResult);
				exc=null;
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Builds the 95-slot parameter array for the detail procedure, using the same layout as
		/// the header builder. The return value sits at 0 and row fields start at 1, followed by a
		/// reference block, an audit block, and the control and error parameters, with p_id at 94.
		/// </summary>
		public OracleParameter[] PBL0140A2_TariffServiceDetail(DataRow objDataRow,string[] stringInfo,out string stringCommandText,out string stringStatus,out string[] stringOutputResult)
		{
			stringCommandText="PBL0140A2.tariff_service_details";
			try
			{
				// Slot 94 holds p_id here, not 134, so any code reading IDs must follow this
				// array's own layout.
				OracleParameter[] objOraclParameter = new OracleParameter[95];
				
				objOraclParameter[1]=new OracleParameter("p_qtn_be_id",OracleDbType.Varchar2);
				// As in the header builder, p_qtn_be_id comes from stringInfo[1]. p_qtn_id comes
				// from the row, already rewritten by PBL0107 for inserts that follow a header
				// insert.
				objOraclParameter[1].Value=stringInfo[1];
				objOraclParameter[2]=new OracleParameter("p_qtn_id",OracleDbType.Varchar2);
				objOraclParameter[2].Value=objDataRow["qtn_id"].ToString();				
				objOraclParameter[3]=new OracleParameter("p_qtnserdt_id",OracleDbType.Varchar2);
				objOraclParameter[3].Value=objDataRow["qtnserdt_id"].ToString();				
				objOraclParameter[4]=new OracleParameter("p_valid_from_date",OracleDbType.Date);
				// Validity dates use the date pattern. An empty value sends null; otherwise a
				// failed conversion returns null with the helper's status.
				if(objDataRow["valid_from_date"].ToString()=="")
					objOraclParameter[4].Value=null;
				else
				{
					objOraclParameter[4].Value=objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[5]=new OracleParameter("p_valid_to_date",OracleDbType.Date);
				if(objDataRow["valid_to_date"].ToString()=="")
					objOraclParameter[5].Value=null;
				else
				{
					objOraclParameter[5].Value=objCommonFunction.ConvertToOracleDate(objDataRow["valid_to_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[6]=new OracleParameter("p_beser_id",OracleDbType.Varchar2);
				objOraclParameter[6].Value=objDataRow["beser_id"].ToString();				
				objOraclParameter[7]=new OracleParameter("p_base_uom_id",OracleDbType.Varchar2);
				objOraclParameter[7].Value=objDataRow["base_uom_id"].ToString();				
				objOraclParameter[8]=new OracleParameter("p_description",OracleDbType.Varchar2);
				objOraclParameter[8].Value=objDataRow["description"].ToString();				
				objOraclParameter[9]=new OracleParameter("p_bedism_id",OracleDbType.Varchar2);
				objOraclParameter[9].Value=objDataRow["bedism_id"].ToString();				
				objOraclParameter[10]=new OracleParameter("p_beprim_id",OracleDbType.Varchar2);
				objOraclParameter[10].Value=objDataRow["beprim_id"].ToString();				
				objOraclParameter[11]=new OracleParameter("p_trans_status",OracleDbType.Varchar2);
				objOraclParameter[11].Value=objDataRow["trans_status"].ToString();
				objOraclParameter[12]=new OracleParameter("p_gross_amt",OracleDbType.Double);
				if(objDataRow["gross_amt"].ToString()=="")
					objOraclParameter[12].Value=0;
				else
					objOraclParameter[12].Value=Convert.ToDouble(objDataRow["gross_amt"].ToString());
				objOraclParameter[13]=new OracleParameter("p_net_amt",OracleDbType.Double);
				if(objDataRow["net_amt"].ToString()=="")
					objOraclParameter[13].Value=0;
				else
					objOraclParameter[13].Value=Convert.ToDouble(objDataRow["net_amt"].ToString());
				objOraclParameter[14]=new OracleParameter("p_disc_amt",OracleDbType.Double);
				if(objDataRow["disc_amt"].ToString()=="")
					objOraclParameter[14].Value=0;
				else
					objOraclParameter[14].Value=Convert.ToDouble(objDataRow["disc_amt"].ToString());
				objOraclParameter[15]=new OracleParameter("p_qty",OracleDbType.Double);
				if(objDataRow["qty"].ToString()=="")
					objOraclParameter[15].Value=0;
				else
					objOraclParameter[15].Value=Convert.ToDouble(objDataRow["qty"].ToString());
				objOraclParameter[16]=new OracleParameter("p_beserpo_id",OracleDbType.Varchar2);
				objOraclParameter[16].Value=objDataRow["beserpo_id"].ToString();				
				objOraclParameter[17]=new OracleParameter("p_beserpo_id_1",OracleDbType.Varchar2);
				objOraclParameter[17].Value=objDataRow["beserpo_id_1"].ToString();
				objOraclParameter[18]=new OracleParameter("p_unit_price",OracleDbType.Double);
				if(objDataRow["unit_price"].ToString()=="")
					objOraclParameter[18].Value=0;
				else
					objOraclParameter[18].Value=Convert.ToDouble(objDataRow["unit_price"].ToString());
				objOraclParameter[19]=new OracleParameter("p_becomm_id",OracleDbType.Varchar2);
				objOraclParameter[19].Value=objDataRow["becomm_id"].ToString();				
				objOraclParameter[20]=new OracleParameter("p_remarks",OracleDbType.Varchar2);
				objOraclParameter[20].Value=objDataRow["remarks"].ToString();
				objOraclParameter[21]=new OracleParameter("p_qty_processed",OracleDbType.Double);
				if(objDataRow["qty_processed"].ToString()=="")
					objOraclParameter[21].Value=0;
				else
					objOraclParameter[21].Value=Convert.ToDouble(objDataRow["qty_processed"].ToString());
				objOraclParameter[22]=new OracleParameter("p_tax_amt",OracleDbType.Double);
				if(objDataRow["tax_amt"].ToString()=="")
					objOraclParameter[22].Value=0;
				else
					objOraclParameter[22].Value=Convert.ToDouble(objDataRow["tax_amt"].ToString());
				objOraclParameter[23]=new OracleParameter("p_cost_price",OracleDbType.Double);
				if(objDataRow["cost_price"].ToString()=="")
					objOraclParameter[23].Value=0;
				else
					objOraclParameter[23].Value=Convert.ToDouble(objDataRow["cost_price"].ToString());
				objOraclParameter[24]=new OracleParameter("p_taxable_amt",OracleDbType.Double);
				if(objDataRow["taxable_amt"].ToString()=="")
					objOraclParameter[24].Value=0;
				else
					objOraclParameter[24].Value=Convert.ToDouble(objDataRow["taxable_amt"].ToString());
				objOraclParameter[25]=new OracleParameter("p_local_amt",OracleDbType.Double);
				if(objDataRow["local_amt"].ToString()=="")
					objOraclParameter[25].Value=0;
				else
					objOraclParameter[25].Value=Convert.ToDouble(objDataRow["local_amt"].ToString());
				objOraclParameter[26]=new OracleParameter("p_total_amt",OracleDbType.Double);
				if(objDataRow["total_amt"].ToString()=="")
					objOraclParameter[26].Value=0;
				else
					objOraclParameter[26].Value=Convert.ToDouble(objDataRow["total_amt"].ToString());
				objOraclParameter[27]=new OracleParameter("p_tax_allowed",OracleDbType.Varchar2);
				objOraclParameter[27].Value=objDataRow["tax_allowed"].ToString();				
				objOraclParameter[28]=new OracleParameter("p_tax_inclusive",OracleDbType.Varchar2);
				objOraclParameter[28].Value=objDataRow["tax_inclusive"].ToString();				
				objOraclParameter[29]=new OracleParameter("p_variable_service",OracleDbType.Varchar2);
				objOraclParameter[29].Value=objDataRow["variable_service"].ToString();				
				objOraclParameter[30]=new OracleParameter("p_process_status",OracleDbType.Varchar2);
				objOraclParameter[30].Value=objDataRow["process_status"].ToString();				
				objOraclParameter[31]=new OracleParameter("p_trans_type",OracleDbType.Varchar2);
				objOraclParameter[31].Value=objDataRow["trans_type"].ToString();				
				objOraclParameter[32]=new OracleParameter("p_becus_id",OracleDbType.Varchar2);
				objOraclParameter[32].Value=objDataRow["becus_id"].ToString();				
				objOraclParameter[33]=new OracleParameter("p_besup_id",OracleDbType.Varchar2);
				objOraclParameter[33].Value=objDataRow["besup_id"].ToString();				
				objOraclParameter[34]=new OracleParameter("p_besp_id",OracleDbType.Varchar2);
				objOraclParameter[34].Value=objDataRow["besp_id"].ToString();				
				objOraclParameter[35]=new OracleParameter("p_beo_id",OracleDbType.Varchar2);
				objOraclParameter[35].Value=objDataRow["beo_id"].ToString();				
				objOraclParameter[36]=new OracleParameter("p_trans_date",OracleDbType.Date);
				if(objDataRow["trans_date"].ToString()=="")
					objOraclParameter[36].Value=null;
				else
				{
					objOraclParameter[36].Value=objCommonFunction.ConvertToOracleDate(objDataRow["trans_date"].ToString(),stringInfo,out stringStatus,out stringOutputResult);
					if(stringStatus!="SUCCESS")
						return null;
				}
				objOraclParameter[37]=new OracleParameter("p_trans_id_1",OracleDbType.Varchar2);
				objOraclParameter[37].Value=objDataRow["trans_id_1"].ToString();
				objOraclParameter[38]=new OracleParameter("p_trans_id_2",OracleDbType.Varchar2);
				objOraclParameter[38].Value=objDataRow["trans_id_2"].ToString();
				objOraclParameter[39]=new OracleParameter("p_trans_id_3",OracleDbType.Varchar2);
				objOraclParameter[39].Value=objDataRow["trans_id_3"].ToString();
				objOraclParameter[40]=new OracleParameter("p_trans_be_id",OracleDbType.Varchar2);
				objOraclParameter[40].Value=objDataRow["trans_be_id"].ToString();
				objOraclParameter[41]=new OracleParameter("p_qty_from",OracleDbType.Double);
				if(objDataRow["qty_from"].ToString()=="")
					objOraclParameter[41].Value=0;
				else
					objOraclParameter[41].Value=Convert.ToDouble(objDataRow["qty_from"].ToString());
				objOraclParameter[42]=new OracleParameter("p_qty_to",OracleDbType.Double);
				if(objDataRow["qty_to"].ToString()=="")
					objOraclParameter[42].Value=0;
				else
					objOraclParameter[42].Value=Convert.ToDouble(objDataRow["qty_to"].ToString());
				objOraclParameter[43]=new OracleParameter("p_besert_id",OracleDbType.Varchar2);
				objOraclParameter[43].Value=objDataRow["besert_id"].ToString();				
				objOraclParameter[44]=new OracleParameter("p_billing_method",OracleDbType.Varchar2);
				objOraclParameter[44].Value=objDataRow["billing_method"].ToString();				
				objOraclParameter[45]=new OracleParameter("p_pallet_up_to",OracleDbType.Varchar2);
				// p_pallet_up_to is sent as text, unlike the numeric unit range that follows.
				objOraclParameter[45].Value=objDataRow["pallet_up_to"].ToString();				
				objOraclParameter[46]=new OracleParameter("p_unit_from",OracleDbType.Double);
				// unit_from and unit_to each become 0 when empty, so a row with both empty sends
				// the range 0 to 0.
				if(objDataRow["unit_from"].ToString()=="")
					objOraclParameter[46].Value=0;
				else
					objOraclParameter[46].Value=Convert.ToDouble(objDataRow["unit_from"].ToString());
				objOraclParameter[47]=new OracleParameter("p_unit_to",OracleDbType.Double);
				if(objDataRow["unit_to"].ToString()=="")
					objOraclParameter[47].Value=0;
				else
					objOraclParameter[47].Value=Convert.ToDouble(objDataRow["unit_to"].ToString());

				// The reference block starts at slot 48 here. The next slot written is 77, so
				// slots 48 to 76 are left to the helper: the same span of 29 slots as the header's
				// 88 to 116.
				objCommonFunction.ReferenceFieldInfo29(48,objDataRow,stringInfo,objOraclParameter,out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return null;

				objOraclParameter[77]=new OracleParameter("p_delmark",OracleDbType.Varchar2);
				objOraclParameter[77].Value=objDataRow["delmark"].ToString();				

				objOraclParameter[78]=new OracleParameter("p_gw_status",OracleDbType.Varchar2);
				objOraclParameter[78].Value="UNSEND";
				objOraclParameter[79]=new OracleParameter("g_data_source",OracleDbType.Varchar2);
				objOraclParameter[79].Value="APPLICATION";
				// The audit block starts at slot 80. Slot 86 is the next one set, leaving slots 80
				// to 85 to the helper.
				objCommonFunction.AuditTrialInfo(80,objDataRow,stringInfo,objOraclParameter,out stringStatus, out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return null;

				objOraclParameter[86]=new OracleParameter("g_module_name",OracleDbType.Varchar2);
				objOraclParameter[86].Value="OPERATION";
				objOraclParameter[87]=new OracleParameter("p_update_id",OracleDbType.Varchar2);
				objOraclParameter[87].Value="Y";
				objOraclParameter[88]=new OracleParameter("p_rowid",OracleDbType.Varchar2);
				objOraclParameter[88].Value=objDataRow["rowid"].ToString();
				objOraclParameter[89]=new OracleParameter("p_commit",OracleDbType.Varchar2);
				objOraclParameter[89].Value="N";
				objOraclParameter[90]=new OracleParameter("p_error_code",OracleDbType.Varchar2,100);
				objOraclParameter[90].Direction=ParameterDirection.InputOutput;
				objOraclParameter[90].Value=stringErrorCode;
				objOraclParameter[91]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclParameter[91].Direction=ParameterDirection.InputOutput;
				objOraclParameter[91].Value=stringErrorMsg;
				objOraclParameter[92]=new OracleParameter("p_error_details",OracleDbType.Varchar2,4000);
				objOraclParameter[92].Direction=ParameterDirection.InputOutput;
				objOraclParameter[92].Value=stringErrorDetails;
				objOraclParameter[93]=new OracleParameter("p_dml_indicator",OracleDbType.Varchar2,1);
				objOraclParameter[93].Value=objDataRow["dml_indicator"].ToString();
				// p_id is an output here too, but PBL0107 never reads it for detail rows.
				objOraclParameter[94]=new OracleParameter("p_id",OracleDbType.Varchar2,50);
				objOraclParameter[94].Direction=ParameterDirection.Output;
				objOraclParameter[94].Value=stringPrimaryID;

				objOraclParameter[0]=new OracleParameter("returnValue",OracleDbType.Varchar2,255);
				objOraclParameter[0].Direction=ParameterDirection.ReturnValue;
				stringStatus="SUCCESS";
				stringOutputResult=new string[3];
				return objOraclParameter;
			}
			catch(Exception exc)
			{
				objCommonFunction.Exception(stringInfo,exc,out stringStatus,out stringOutputResult);
				exc=null;
				return null;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Returns one page of tariff services for the ID in stringInfo[1], filtered by
		/// stringExpression and sorted by stringOrderBy. intTotal is set from the procedure's count
		/// output. The method returns null on a failed status or an exception, and intTotal stays 0
		/// until the count is parsed.
		/// </summary>
		public DataSet PBL0140A1_GetTariffServiceListR1V1(string stringExpression,string stringOrderBy,string[] stringInfo,int intRecordFrom,int intRecordTo,out int intTotal,out string stringStatus,out string[] stringOutputResult)
		{
			DataSet objDataSet = new DataSet();
			intTotal=0;
			try
			{
				// Command text and type are set on the shared manager before GetDataAdapter runs,
				// since the adapter call takes only the parameter array; the save path in this
				// class does not set these two.
				objODBManager._stringCommand="PBL0140A1.get_tariff_Service_list";
				objODBManager._objCommandType=CommandType.StoredProcedure;
				OracleParameter[] objOraclParameter = new OracleParameter[9];

				objOraclParameter[0]=new OracleParameter("p_be_id",OracleDbType.Varchar2);
				objOraclParameter[0].Value=stringInfo[1];
				objOraclParameter[1]=new OracleParameter("p_from_rec_no",OracleDbType.Int32);
				// intRecordFrom and intRecordTo are passed straight through as the record range;
				// nothing here checks their order or sign.
				objOraclParameter[1].Value=intRecordFrom;
				objOraclParameter[2]=new OracleParameter("p_to_rec_no",OracleDbType.Int32);
				objOraclParameter[2].Value=intRecordTo;
				objOraclParameter[3]=new OracleParameter("p_condition",OracleDbType.Varchar2);
				// The condition and order-by texts are passed unchanged as procedure parameters.
				objOraclParameter[3].Value=stringExpression;
				objOraclParameter[4]=new OracleParameter("p_order_by",OracleDbType.Varchar2);
				objOraclParameter[4].Value=stringOrderBy;
				// p_count is an output parameter; its seed value of 0 is replaced by whatever the
				// procedure returns.
				objOraclParameter[5]=new OracleParameter("p_count",OracleDbType.Int32);
				objOraclParameter[5].Direction=ParameterDirection.Output;
				objOraclParameter[5].Value=intTotal;
				// Two ref cursor outputs are declared. The contents of the returned dataset depend
				// on GetDataAdapter.
				objOraclParameter[6]=new OracleParameter("p_cursor", OracleDbType.RefCursor,950);
				objOraclParameter[6].Direction=ParameterDirection.Output;
				objOraclParameter[7]=new OracleParameter("p_cursor_1", OracleDbType.RefCursor,950);
				objOraclParameter[7].Direction=ParameterDirection.Output;
				objOraclParameter[8]=new OracleParameter("p_error_msg",OracleDbType.Varchar2,4000);
				objOraclParameter[8].Direction=ParameterDirection.InputOutput;
				objOraclParameter[8].Value=stringErrorMsg;

				// GetDataAdapter runs the command set above with this array; a failed status
				// returns null and leaves intTotal at 0.
				objDataSet = objODBManager.GetDataAdapter(objOraclParameter,stringInfo,out stringStatus,out stringOutputResult);
				if(stringStatus!="SUCCESS")
					return null;

				// The count is read only after execution. If its text does not parse as an int,
				// TryParse sets intTotal to 0 instead of throwing.
				int.TryParse(objOraclParameter[5].Value.ToString(),out intTotal);

				objOraclParameter=null;
				return objDataSet;
			}
			catch(Exception exc)
			{
				// An exception leaves intTotal at 0 and returns null after the helper fills status
				// and output.
				objCommonFunction.Exception(stringInfo,exc,out stringStatus,out stringOutputResult);
				exc=null;
				return null;                              
				
			}
			finally
			{
				// Clearing the local here does not change the result, because the return value was
				// taken before the finally block ran.
				objDataSet=null;
			}
		}
	}
}
