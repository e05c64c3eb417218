using System;
using System.Data;

using Oracle.DataAccess.Client;

using Evtaren.G8.DbManager;
using Evtaren.G8.ServerEngine;
namespace Evtaren.G8CLS.DataProvider.Sales
{
	/// <summary>
	/// Represents the functions and procedures of the Orders class
	/// </summary>
	public partial class clsOrders
	{
		#region CALL DATABASE PROCEDURE FUNCTION
								
		/// <summary>
		/// Builds the parameter list but does not execute it: the caller receives the array, the
		/// command text and a status, or null with stringStatus and stringOutputResult as the
		/// failing helper or the exception handler set them. stringInfo is read at index 1 for
		/// p_ord_be_id and, on inserts, at index 8 for a prefix check, so it needs at least nine
		/// elements on the insert path; a shorter array throws and is reported through the catch
		/// block.
		/// </summary>
		public OracleParameter[] PBL0133A0_OrdersR5V21( DataRow  objDataRow , string[] stringInfo , out string stringCommandText , out string stringStatus , out string[] stringOutputResult )
		{
			// Assigned before the try block, so the out parameter holds the procedure name on
			// every path, including the null returns.
			stringCommandText ="PBL0133D0.orders";
			
			try
			{
				// Indices run 0 to 190 and each index is a fixed position; slot 0 is kept for the
				// return value and is only created at the end, and the slots handed to the two
				// helper calls are not assigned in this method.
				OracleParameter[] workParam = new OracleParameter[191] ;	
					
				#region DBPARAM

				// The value comes from stringInfo[1], not from a row column, so every row built
				// with the same stringInfo gets the same p_ord_be_id.
				workParam[  1 ] = new OracleParameter( "p_ord_be_id" , OracleDbType.Varchar2 ) ;
				workParam[  1 ].Value = stringInfo[ 1 ] ;
				// p_ord_id is filled one of three ways: an MRB sequence on an insert whose
				// stringInfo[8] starts with FSL0248, an ORD sequence on any other insert, or the
				// row's existing ord_id when the row is not an insert.
				workParam[  2 ] = new OracleParameter( "p_ord_id" , OracleDbType.Varchar2 ) ;
				// The comparison is exact and case sensitive, so only "I" triggers id generation;
				// "i", an empty value or anything else reuses the ord_id column, which must then
				// exist in the table or the DataRow indexer throws into the catch block.
				if( objDataRow[ "dml_indicator" ].ToString() == "I" )
				{
					// stringInfo[8] selects the sequence kind by prefix: "FSL0248X" matches, while
					// "FSL0247" or a lower-case "fsl0248" falls to the ORD branch.
					if( stringInfo[ 8 ].StartsWith( "FSL0248" ) == true )
					{
						// This call passes "MRB" and no bedc_id, unlike the ORD branch, and hands
						// over trans_date as the raw row text before any date conversion. A status
						// other than "SUCCESS" stops the build at once and leaves the sequence
						// helper's status and message in the out parameters.
						workParam[  2 ].Value = objCommonFunction.GenerateSequences( "MRB" ,"MRB" , "Y" , stringInfo ,objDataRow[ "trans_date" ].ToString()  ,objODBManager , out stringStatus , out stringOutputResult ) ;
						if( stringStatus != "SUCCESS" )
							return null;
					}
					else
					{
						// Same pattern with "ORD", but this overload also receives the row's
						// bedc_id, so that column is read here on inserts as well as later for
						// p_bedc_id.
						workParam[  2 ].Value = objCommonFunction.GenerateSequences( "ORD" ,"ORD" , "Y" , stringInfo ,objDataRow[ "trans_date" ].ToString()  ,objODBManager , objDataRow[ "bedc_id" ].ToString()  , out stringStatus , out stringOutputResult ) ;
						if( stringStatus != "SUCCESS" )
							return null;
					}
				}
				else
					workParam[  2 ].Value = objDataRow[ "ord_id" ].ToString();		

				workParam[  3 ] = new OracleParameter( "p_betrnt_betrn_id" , OracleDbType.Varchar2 ) ;
				// Plain text columns like this one are copied with ToString, so a DBNull value
				// becomes an empty string rather than a database null; only the date and numeric
				// columns below treat an empty value specially.
				workParam[  3 ].Value = objDataRow[ "betrnt_betrn_id" ].ToString() ;
				workParam[  4 ] = new OracleParameter( "p_betrnt_id" , OracleDbType.Varchar2 ) ;
				workParam[  4 ].Value = objDataRow[ "betrnt_id" ].ToString() ;
				workParam[  5 ] = new OracleParameter( "p_trans_type" , OracleDbType.Varchar2 ) ;
				workParam[  5 ].Value = objDataRow[ "trans_type" ].ToString() ;
				workParam[  6 ] = new OracleParameter( "p_trans_date" , OracleDbType.Date ) ;

				// DBNull and a blank string both give "" from ToString, so either one leaves the
				// date parameter's value null and skips the conversion.
				if( objDataRow[ "trans_date" ].ToString()	== "" )
					workParam[ 6 ].Value = null ;
				else
				{
					// Each date conversion overwrites stringStatus, so the check right after it is
					// the only point where a bad date stops the build; a later successful helper
					// call would replace the failure status.
					workParam[  6 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "trans_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[  7 ] = new OracleParameter( "p_order_date" , OracleDbType.Date ) ;

				// order_date follows the same empty-to-null, convert-or-return pattern as
				// trans_date.
				if( objDataRow[ "order_date" ].ToString()	== "" )
					workParam[ 7 ].Value = null ;
				else
				{
					workParam[  7 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "order_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[  8 ] = new OracleParameter( "p_becus_id" , OracleDbType.Varchar2 ) ;
				workParam[  8 ].Value = objDataRow[ "becus_id" ].ToString() ;
				workParam[  9 ] = new OracleParameter( "p_besup_id" , OracleDbType.Varchar2 ) ;
				workParam[  9 ].Value = objDataRow[ "besup_id" ].ToString() ;
				workParam[ 10 ] = new OracleParameter( "p_besp_id" , OracleDbType.Varchar2 ) ;
				workParam[ 10 ].Value = objDataRow[ "besp_id" ].ToString() ;
				workParam[ 11 ] = new OracleParameter( "p_beo_id" , OracleDbType.Varchar2 ) ;
				workParam[ 11 ].Value = objDataRow[ "beo_id" ].ToString() ;
				workParam[ 12 ] = new OracleParameter( "p_becus_po_id" , OracleDbType.Varchar2 ) ;
				workParam[ 12 ].Value = objDataRow[ "becus_po_id" ].ToString() ;
				workParam[ 13 ] = new OracleParameter( "p_beprim_id" , OracleDbType.Varchar2 ) ;
				workParam[ 13 ].Value = objDataRow[ "beprim_id" ].ToString() ;
				workParam[ 14 ] = new OracleParameter( "p_bedc_id" , OracleDbType.Varchar2 ) ;
				workParam[ 14 ].Value = objDataRow[ "bedc_id" ].ToString() ;
				workParam[ 15 ] = new OracleParameter( "p_besal_id" , OracleDbType.Varchar2 ) ;
				workParam[ 15 ].Value = objDataRow[ "besal_id" ].ToString() ;
				workParam[ 16 ] = new OracleParameter( "p_becur_id" , OracleDbType.Varchar2 ) ;
				workParam[ 16 ].Value = objDataRow[ "becur_id" ].ToString() ;
				workParam[ 17 ] = new OracleParameter( "p_qtn_id" , OracleDbType.Varchar2 ) ;
				workParam[ 17 ].Value = objDataRow[ "qtn_id" ].ToString() ;
				workParam[ 18 ] = new OracleParameter( "p_exrate" , OracleDbType.Double ) ;

				if( objDataRow[ "exrate" ].ToString()	== "" )
					workParam[ 18 ].Value = null ;
				else
					workParam[ 18 ].Value  =	Convert.ToDouble( objDataRow[ "exrate"  ].ToString() );

				workParam[ 19 ] = new OracleParameter( "p_ext_sys_ref_no" , OracleDbType.Varchar2 ) ;
				workParam[ 19 ].Value = objDataRow[ "ext_sys_ref_no" ].ToString() ;
				workParam[ 20 ] = new OracleParameter( "p_ext_sys_ref_date" , OracleDbType.Date ) ;

				// ext_sys_ref_date uses the same empty-to-null and convert-or-return steps as the
				// other date columns.
				if( objDataRow[ "ext_sys_ref_date" ].ToString()	== "" )
					workParam[ 20 ].Value = null ;
				else
				{
					workParam[  20 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "ext_sys_ref_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 21 ] = new OracleParameter( "p_trans_status" , OracleDbType.Varchar2 ) ;
				workParam[ 21 ].Value = objDataRow[ "trans_status" ].ToString() ;
				// The bill-to and ship-to fields are copied one by one as text; any of these
				// columns missing from the table makes the DataRow indexer throw and ends the
				// build through the catch block.
				workParam[ 22 ] = new OracleParameter( "p_bill_to" , OracleDbType.Varchar2 ) ;
				workParam[ 22 ].Value = objDataRow[ "bill_to" ].ToString() ;
				workParam[ 23 ] = new OracleParameter( "p_billing_address" , OracleDbType.Varchar2 ) ;
				workParam[ 23 ].Value = objDataRow[ "billing_address" ].ToString() ;
				workParam[ 24 ] = new OracleParameter( "p_bill_to_telephone" , OracleDbType.Varchar2 ) ;
				workParam[ 24 ].Value = objDataRow[ "bill_to_telephone" ].ToString() ;
				workParam[ 25 ] = new OracleParameter( "p_bill_to_zipcode" , OracleDbType.Varchar2 ) ;
				workParam[ 25 ].Value = objDataRow[ "bill_to_zipcode" ].ToString() ;
				workParam[ 26 ] = new OracleParameter( "p_bill_to_fax" , OracleDbType.Varchar2 ) ;
				workParam[ 26 ].Value = objDataRow[ "bill_to_fax" ].ToString() ;
				workParam[ 27 ] = new OracleParameter( "p_bill_to_email_id" , OracleDbType.Varchar2 ) ;
				workParam[ 27 ].Value = objDataRow[ "bill_to_email_id" ].ToString() ;
				workParam[ 28 ] = new OracleParameter( "p_bill_to_contact_person" , OracleDbType.Varchar2 ) ;
				workParam[ 28 ].Value = objDataRow[ "bill_to_contact_person" ].ToString() ;
				workParam[ 29 ] = new OracleParameter( "p_ship_to" , OracleDbType.Varchar2 ) ;
				workParam[ 29 ].Value = objDataRow[ "ship_to" ].ToString() ;
				workParam[ 30 ] = new OracleParameter( "p_shipping_address" , OracleDbType.Varchar2 ) ;
				workParam[ 30 ].Value = objDataRow[ "shipping_address" ].ToString() ;
				workParam[ 31 ] = new OracleParameter( "p_ship_to_zipcode" , OracleDbType.Varchar2 ) ;
				workParam[ 31 ].Value = objDataRow[ "ship_to_zipcode" ].ToString() ;
				workParam[ 32 ] = new OracleParameter( "p_ship_to_telephone" , OracleDbType.Varchar2 ) ;
				workParam[ 32 ].Value = objDataRow[ "ship_to_telephone" ].ToString() ;
				workParam[ 33 ] = new OracleParameter( "p_ship_to_fax" , OracleDbType.Varchar2 ) ;
				workParam[ 33 ].Value = objDataRow[ "ship_to_fax" ].ToString() ;
				workParam[ 34 ] = new OracleParameter( "p_ship_to_email_id" , OracleDbType.Varchar2 ) ;
				workParam[ 34 ].Value = objDataRow[ "ship_to_email_id" ].ToString() ;
				workParam[ 35 ] = new OracleParameter( "p_ship_to_contact_person" , OracleDbType.Varchar2 ) ;
				workParam[ 35 ].Value = objDataRow[ "ship_to_contact_person" ].ToString() ;
				workParam[ 36 ] = new OracleParameter( "p_bepytt_id" , OracleDbType.Varchar2 ) ;
				workParam[ 36 ].Value = objDataRow[ "bepytt_id" ].ToString() ;
				workParam[ 37 ] = new OracleParameter( "p_invoice_no" , OracleDbType.Varchar2 ) ;
				workParam[ 37 ].Value = objDataRow[ "invoice_no" ].ToString() ;
				workParam[ 38 ] = new OracleParameter( "p_ordered_by" , OracleDbType.Varchar2 ) ;
				workParam[ 38 ].Value = objDataRow[ "ordered_by" ].ToString() ;
				workParam[ 39 ] = new OracleParameter( "p_delivery_date" , OracleDbType.Date ) ;

				// delivery_date follows the shared date pattern; a conversion failure here returns
				// null even though every slot before it is already built.
				if( objDataRow[ "delivery_date" ].ToString()	== "" )
					workParam[ 39 ].Value = null ;
				else
				{
					workParam[  39 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "delivery_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 40 ] = new OracleParameter( "p_batch_id" , OracleDbType.Varchar2 ) ;
				workParam[ 40 ].Value = objDataRow[ "batch_id" ].ToString() ;
				workParam[ 41 ] = new OracleParameter( "p_process_status" , OracleDbType.Varchar2 ) ;
				workParam[ 41 ].Value = objDataRow[ "process_status" ].ToString() ;
				workParam[ 42 ] = new OracleParameter( "p_remarks" , OracleDbType.Varchar2 ) ;
				workParam[ 42 ].Value = objDataRow[ "remarks" ].ToString() ;
				workParam[ 43 ] = new OracleParameter( "p_posted" , OracleDbType.Varchar2 ) ;
				workParam[ 43 ].Value = objDataRow[ "posted" ].ToString() ;
				workParam[ 44 ] = new OracleParameter( "p_picking_no" , OracleDbType.Varchar2 ) ;
				workParam[ 44 ].Value = objDataRow[ "picking_no" ].ToString() ;
				workParam[ 45 ] = new OracleParameter( "p_credit_terms" , OracleDbType.Varchar2 ) ;
				workParam[ 45 ].Value = objDataRow[ "credit_terms" ].ToString() ;

				// This method assigns none of slots 46 to 60; the call receives the array itself
				// with start index 46, the row and stringInfo. Its status is checked at once, and
				// a status other than "SUCCESS" returns null before any later slot is built.
				objCommonFunction.ReferenceFieldInfo( 46 , objDataRow , stringInfo , workParam , out  stringStatus , out stringOutputResult );

				if( stringStatus != "SUCCESS" )
					return null ;

				
				
				// Slot numbering resumes at 61, right after the range handed to the reference
				// helper.
				workParam[ 61 ] = new OracleParameter( "p_delmark" , OracleDbType.Varchar2 ) ;
				workParam[ 61 ].Value = objDataRow[ "delmark" ].ToString() ;
				workParam[ 62 ] = new OracleParameter( "p_gw_status" , OracleDbType.Varchar2 ) ;
				// A fixed value, not read from the row, so every array this method returns carries
				// "UNSEND" for p_gw_status whatever the row holds.
				workParam[ 62 ].Value = "UNSEND" ;
				workParam[ 63 ] = new OracleParameter( "p_data_source" , OracleDbType.Varchar2 ) ;
				// Also a constant: each returned array has "APPLICATION" as p_data_source.
				workParam[ 63 ].Value = "APPLICATION" ;

				// Slots 64 to 69 are not assigned here either; the audit helper gets the array
				// with start index 64, and its status is checked the same way as the reference
				// helper's.
				objCommonFunction.AuditTrialInfoP( 64 , objDataRow , stringInfo , workParam , out  stringStatus , out stringOutputResult );

				if( stringStatus != "SUCCESS" )
					return null ;

				// Numbering resumes at 70, right after the range handed to the audit helper.
				workParam[ 70 ] = new OracleParameter( "p_dep_id" , OracleDbType.Varchar2 ) ;
				workParam[ 70 ].Value = objDataRow[ "dep_id" ].ToString() ;
				workParam[ 71 ] = new OracleParameter( "p_document_attached" , OracleDbType.Varchar2 ) ;
				workParam[ 71 ].Value = objDataRow[ "document_attached" ].ToString() ;
				workParam[ 72 ] = new OracleParameter( "p_approval_code" , OracleDbType.Varchar2 ) ;
				workParam[ 72 ].Value = objDataRow[ "approval_code" ].ToString() ;
				workParam[ 73 ] = new OracleParameter( "p_approval_date" , OracleDbType.Date ) ;

				// approval_date, and archive_date after it, use the same empty-to-null and
				// convert-or-return steps as the other date columns.
				if( objDataRow[ "approval_date" ].ToString()	== "" )
					workParam[ 73 ].Value = null ;
				else
				{
					workParam[  73 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "approval_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 74 ] = new OracleParameter( "p_approval_status" , OracleDbType.Varchar2 ) ;
				workParam[ 74 ].Value = objDataRow[ "approval_status" ].ToString() ;
				workParam[ 75 ] = new OracleParameter( "p_archive_date" , OracleDbType.Date ) ;

				if( objDataRow[ "archive_date" ].ToString()	== "" )
					workParam[ 75 ].Value = null ;
				else
				{
					workParam[  75 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "archive_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 76 ] = new OracleParameter( "p_archive_method" , OracleDbType.Varchar2 ) ;
				workParam[ 76 ].Value = objDataRow[ "archive_method" ].ToString() ;
				workParam[ 77 ] = new OracleParameter( "p_archive_remarks" , OracleDbType.Varchar2 ) ;
				workParam[ 77 ].Value = objDataRow[ "archive_remarks" ].ToString() ;
				workParam[ 78 ] = new OracleParameter( "p_archive_status" , OracleDbType.Varchar2 ) ;
				workParam[ 78 ].Value = objDataRow[ "archive_status" ].ToString() ;
				workParam[ 79 ] = new OracleParameter( "p_becba_id" , OracleDbType.Varchar2 ) ;
				workParam[ 79 ].Value = objDataRow[ "becba_id" ].ToString() ;
				workParam[ 80 ] = new OracleParameter( "p_becda_id" , OracleDbType.Varchar2 ) ;
				workParam[ 80 ].Value = objDataRow[ "becda_id" ].ToString() ;
				workParam[ 81 ] = new OracleParameter( "p_becomm_id" , OracleDbType.Varchar2 ) ;
				workParam[ 81 ].Value = objDataRow[ "becomm_id" ].ToString() ;
				workParam[ 82 ] = new OracleParameter( "p_becons_id" , OracleDbType.Varchar2 ) ;
				workParam[ 82 ].Value = objDataRow[ "becons_id" ].ToString() ;
				workParam[ 83 ] = new OracleParameter( "p_bectyl_becty_id" , OracleDbType.Varchar2 ) ;
				workParam[ 83 ].Value = objDataRow[ "bectyl_becty_id" ].ToString() ;
				workParam[ 84 ] = new OracleParameter( "p_bectyl_id" , OracleDbType.Varchar2 ) ;
				workParam[ 84 ].Value = objDataRow[ "bectyl_id" ].ToString() ;
				workParam[ 85 ] = new OracleParameter( "p_becty_id" , OracleDbType.Varchar2 ) ;
				workParam[ 85 ].Value = objDataRow[ "becty_id" ].ToString() ;
				workParam[ 86 ] = new OracleParameter( "p_becty_id_1" , OracleDbType.Varchar2 ) ;
				workParam[ 86 ].Value = objDataRow[ "becty_id_1" ].ToString() ;
				workParam[ 87 ] = new OracleParameter( "p_bedism_id" , OracleDbType.Varchar2 ) ;
				workParam[ 87 ].Value = objDataRow[ "bedism_id" ].ToString() ;
				workParam[ 88 ] = new OracleParameter( "p_besloc_id" , OracleDbType.Varchar2 ) ;
				workParam[ 88 ].Value = objDataRow[ "besloc_id" ].ToString() ;
				workParam[ 89 ] = new OracleParameter( "p_bete_id" , OracleDbType.Varchar2 ) ;
				workParam[ 89 ].Value = objDataRow[ "bete_id" ].ToString() ;
				workParam[ 90 ] = new OracleParameter( "p_betra_id" , OracleDbType.Varchar2 ) ;
				workParam[ 90 ].Value = objDataRow[ "betra_id" ].ToString() ;
				workParam[ 91 ] = new OracleParameter( "p_betrnt_betrn_id_1" , OracleDbType.Varchar2 ) ;
				workParam[ 91 ].Value = objDataRow[ "betrnt_betrn_id_1" ].ToString() ;
				workParam[ 92 ] = new OracleParameter( "p_betrnt_id_1" , OracleDbType.Varchar2 ) ;
				workParam[ 92 ].Value = objDataRow[ "betrnt_id_1" ].ToString() ;
				workParam[ 93 ] = new OracleParameter( "p_bett_id" , OracleDbType.Varchar2 ) ;
				workParam[ 93 ].Value = objDataRow[ "bett_id" ].ToString() ;
				workParam[ 94 ] = new OracleParameter( "p_cancelled_date" , OracleDbType.Date ) ;

				// cancelled_date follows the same pattern; the early return here again leaves the
				// converter's status for the caller.
				if( objDataRow[ "cancelled_date" ].ToString()	== "" )
					workParam[ 94 ].Value = null ;
				else
				{
					workParam[  94 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "cancelled_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				// credit_limit is bound as Varchar2 text, so no numeric parsing happens here and a
				// blank value goes through as an empty string.
				workParam[ 95 ] = new OracleParameter( "p_credit_limit" , OracleDbType.Varchar2 ) ;
				workParam[ 95 ].Value = objDataRow[ "credit_limit" ].ToString() ;
				workParam[ 96 ] = new OracleParameter( "p_cus_po_date" , OracleDbType.Date ) ;

				if( objDataRow[ "cus_po_date" ].ToString()	== "" )
					workParam[ 96 ].Value = null ;
				else
				{
					workParam[  96 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "cus_po_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 97 ] = new OracleParameter( "p_cus_po_no" , OracleDbType.Varchar2 ) ;
				workParam[ 97 ].Value = objDataRow[ "cus_po_no" ].ToString() ;
				workParam[ 98 ] = new OracleParameter( "p_delivery_address" , OracleDbType.Varchar2 ) ;
				workParam[ 98 ].Value = objDataRow[ "delivery_address" ].ToString() ;
				workParam[ 99 ] = new OracleParameter( "p_delivery_city" , OracleDbType.Varchar2 ) ;
				workParam[ 99 ].Value = objDataRow[ "delivery_city" ].ToString() ;
				workParam[ 100 ] = new OracleParameter( "p_delivery_name" , OracleDbType.Varchar2 ) ;
				workParam[ 100 ].Value = objDataRow[ "delivery_name" ].ToString() ;
				workParam[ 101 ] = new OracleParameter( "p_delivery_telephone" , OracleDbType.Varchar2 ) ;
				workParam[ 101 ].Value = objDataRow[ "delivery_telephone" ].ToString() ;
				workParam[ 102 ] = new OracleParameter( "p_delivery_time" , OracleDbType.Varchar2 ) ;
				workParam[ 102 ].Value = objDataRow[ "delivery_time" ].ToString() ;
				workParam[ 103 ] = new OracleParameter( "p_delivery_zip_code" , OracleDbType.Varchar2 ) ;
				workParam[ 103 ].Value = objDataRow[ "delivery_zip_code" ].ToString() ;
				workParam[ 104 ] = new OracleParameter( "p_due_date" , OracleDbType.Date ) ;

				// due_date, print_date, process_date and receipt_date below all share the date
				// pattern of empty to null, otherwise convert and check the status.
				if( objDataRow[ "due_date" ].ToString()	== "" )
					workParam[ 104 ].Value = null ;
				else
				{
					workParam[  104 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "due_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 105 ] = new OracleParameter( "p_ext_sys_ref_be_id" , OracleDbType.Varchar2 ) ;
				workParam[ 105 ].Value = objDataRow[ "ext_sys_ref_be_id" ].ToString() ;
				workParam[ 106 ] = new OracleParameter( "p_foc" , OracleDbType.Varchar2 ) ;
				workParam[ 106 ].Value = objDataRow[ "foc" ].ToString() ;
				workParam[ 107 ] = new OracleParameter( "p_internal_ref_no" , OracleDbType.Varchar2 ) ;
				workParam[ 107 ].Value = objDataRow[ "internal_ref_no" ].ToString() ;
				workParam[ 108 ] = new OracleParameter( "p_order_selection" , OracleDbType.Varchar2 ) ;
				workParam[ 108 ].Value = objDataRow[ "order_selection" ].ToString() ;
				workParam[ 109 ] = new OracleParameter( "p_our_ref" , OracleDbType.Varchar2 ) ;
				workParam[ 109 ].Value = objDataRow[ "our_ref" ].ToString() ;
				workParam[ 110 ] = new OracleParameter( "p_printed_by" , OracleDbType.Varchar2 ) ;
				workParam[ 110 ].Value = objDataRow[ "printed_by" ].ToString() ;
				workParam[ 111 ] = new OracleParameter( "p_print_date" , OracleDbType.Date ) ;

				if( objDataRow[ "print_date" ].ToString()	== "" )
					workParam[ 111 ].Value = null ;
				else
				{
					workParam[  111 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "print_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 112 ] = new OracleParameter( "p_print_status" , OracleDbType.Varchar2 ) ;
				workParam[ 112 ].Value = objDataRow[ "print_status" ].ToString() ;
				workParam[ 113 ] = new OracleParameter( "p_process_date" , OracleDbType.Date ) ;

				if( objDataRow[ "process_date" ].ToString()	== "" )
					workParam[ 113 ].Value = null ;
				else
				{
					workParam[  113 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "process_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 114 ] = new OracleParameter( "p_route_be_id" , OracleDbType.Varchar2 ) ;
				workParam[ 114 ].Value = objDataRow[ "route_be_id" ].ToString() ;
				workParam[ 115 ] = new OracleParameter( "p_route_trans_id" , OracleDbType.Varchar2 ) ;
				workParam[ 115 ].Value = objDataRow[ "route_trans_id" ].ToString() ;
				workParam[ 116 ] = new OracleParameter( "p_serg_id" , OracleDbType.Varchar2 ) ;
				workParam[ 116 ].Value = objDataRow[ "serg_id" ].ToString() ;
				workParam[ 117 ] = new OracleParameter( "p_shift_name" , OracleDbType.Varchar2 ) ;
				workParam[ 117 ].Value = objDataRow[ "shift_name" ].ToString() ;
				workParam[ 118 ] = new OracleParameter( "p_stock_availability" , OracleDbType.Varchar2 ) ;
				workParam[ 118 ].Value = objDataRow[ "stock_availability" ].ToString() ;
				workParam[ 119 ] = new OracleParameter( "p_tax_allowed" , OracleDbType.Varchar2 ) ;
				workParam[ 119 ].Value = objDataRow[ "tax_allowed" ].ToString() ;
				workParam[ 120 ] = new OracleParameter( "p_tax_inclusive" , OracleDbType.Varchar2 ) ;
				workParam[ 120 ].Value = objDataRow[ "tax_inclusive" ].ToString() ;
				workParam[ 121 ] = new OracleParameter( "p_template_flag" , OracleDbType.Varchar2 ) ;
				workParam[ 121 ].Value = objDataRow[ "template_flag" ].ToString() ;
				workParam[ 122 ] = new OracleParameter( "p_terms" , OracleDbType.Varchar2 ) ;
				workParam[ 122 ].Value = objDataRow[ "terms" ].ToString() ;
				workParam[ 123 ] = new OracleParameter( "p_trans_msg" , OracleDbType.Varchar2 ) ;
				workParam[ 123 ].Value = objDataRow[ "trans_msg" ].ToString() ;
				workParam[ 124 ] = new OracleParameter( "p_wo_be_id" , OracleDbType.Varchar2 ) ;
				workParam[ 124 ].Value = objDataRow[ "wo_be_id" ].ToString() ;
				workParam[ 125 ] = new OracleParameter( "p_wo_id" , OracleDbType.Varchar2 ) ;
				workParam[ 125 ].Value = objDataRow[ "wo_id" ].ToString() ;
				workParam[ 126 ] = new OracleParameter( "p_your_ref" , OracleDbType.Varchar2 ) ;
				workParam[ 126 ].Value = objDataRow[ "your_ref" ].ToString() ;
				workParam[ 127 ] = new OracleParameter( "p_comm_amt" , OracleDbType.Double ) ;

				// From here most amount fields map an empty value to 0 rather than null: comm_amt,
				// comm_value_amt, disc_amt, gross_amt, local_amt, net_amt, order_priority,
				// other_disc_amt, taxable_amt, tax_amt and total_amt. disc_pct, foc_amt,
				// local_taxable_amt, local_tax_amt and local_total_amt keep an empty value as
				// null, as exrate does.
				if( objDataRow[ "comm_amt" ].ToString()	== "" )
					workParam[ 127 ].Value = 0 ;
				else
					workParam[ 127 ].Value  =	Convert.ToDouble( objDataRow[ "comm_amt"  ].ToString() );

				workParam[ 128 ] = new OracleParameter( "p_comm_value_amt" , OracleDbType.Double ) ;

				if( objDataRow[ "comm_value_amt" ].ToString()	== "" )
					workParam[ 128 ].Value = 0 ;
				else
					workParam[ 128 ].Value  =	Convert.ToDouble( objDataRow[ "comm_value_amt"  ].ToString() );

				workParam[ 129 ] = new OracleParameter( "p_disc_amt" , OracleDbType.Double ) ;

				// When the table has a disc_amt_1 column it wins outright, even if empty:
				// disc_amt_1 = "" with disc_amt = "5" yields 0, not 5. disc_amt is read only when
				// disc_amt_1 is absent, and since the test is on the table's columns, every row of
				// one table takes the same branch.
				if( objDataRow.Table.Columns.Contains( "disc_amt_1" ) == true )
				{
					if( objDataRow[ "disc_amt_1" ].ToString()	== "" )
						workParam[ 129 ].Value = 0 ;
					else
						workParam[ 129 ].Value  =	Convert.ToDouble( objDataRow[ "disc_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "disc_amt" ].ToString()	== "" )
						workParam[ 129 ].Value = 0 ;
					else
						workParam[ 129 ].Value  =	Convert.ToDouble( objDataRow[ "disc_amt"  ].ToString() );
				}

				workParam[ 130 ] = new OracleParameter( "p_disc_pct" , OracleDbType.Double ) ;

				// disc_pct keeps an empty value as null, unlike disc_amt just above it, which
				// becomes 0.
				if( objDataRow[ "disc_pct" ].ToString()	== "" )
					workParam[ 130 ].Value = null ;
				else
					workParam[ 130 ].Value  =	Convert.ToDouble( objDataRow[ "disc_pct"  ].ToString() );

				workParam[ 131 ] = new OracleParameter( "p_foc_amt" , OracleDbType.Double ) ;

				// foc_amt also maps empty to null.
				if( objDataRow[ "foc_amt" ].ToString()	== "" )
					workParam[ 131 ].Value = null ;
				else
					workParam[ 131 ].Value  =	Convert.ToDouble( objDataRow[ "foc_amt"  ].ToString() );

				workParam[ 132 ] = new OracleParameter( "p_gross_amt" , OracleDbType.Double ) ;

				// gross_amt_1 takes precedence over gross_amt in the same way as disc_amt_1, with
				// empty mapped to 0 and no fallback to the plain column.
				if( objDataRow.Table.Columns.Contains( "gross_amt_1" ) == true )
				{
					if( objDataRow[ "gross_amt_1" ].ToString()	== "" )
						workParam[ 132 ].Value = 0 ;
					else
						workParam[ 132 ].Value  =	Convert.ToDouble( objDataRow[ "gross_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "gross_amt" ].ToString()	== "" )
						workParam[ 132 ].Value = 0 ;
					else
						workParam[ 132 ].Value  =	Convert.ToDouble( objDataRow[ "gross_amt"  ].ToString() );
				}

				workParam[ 133 ] = new OracleParameter( "p_local_amt" , OracleDbType.Double ) ;

				// local_amt_1 takes precedence over local_amt by the same column-presence rule.
				if( objDataRow.Table.Columns.Contains( "local_amt_1" ) == true )
				{
					if( objDataRow[ "local_amt_1" ].ToString()	== "" )
						workParam[ 133 ].Value = 0 ;
					else
						workParam[ 133 ].Value  =	Convert.ToDouble( objDataRow[ "local_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "local_amt" ].ToString()	== "" )
						workParam[ 133 ].Value = 0 ;
					else
						workParam[ 133 ].Value  =	Convert.ToDouble( objDataRow[ "local_amt"  ].ToString() );
				}

				workParam[ 134 ] = new OracleParameter( "p_net_amt" , OracleDbType.Double ) ;

				if( objDataRow[ "net_amt" ].ToString()	== "" )
					workParam[ 134 ].Value = 0 ;
				else
					workParam[ 134 ].Value  =	Convert.ToDouble( objDataRow[ "net_amt"  ].ToString() );

				workParam[ 135 ] = new OracleParameter( "p_order_priority" , OracleDbType.Double ) ;

				// order_priority is sent as a Double: "3" becomes 3.0 and an empty value becomes
				// 0.
				if( objDataRow[ "order_priority" ].ToString()	== "" )
					workParam[ 135 ].Value = 0 ;
				else
					workParam[ 135 ].Value  =	Convert.ToDouble( objDataRow[ "order_priority"  ].ToString() );

				workParam[ 136 ] = new OracleParameter( "p_other_disc_amt" , OracleDbType.Double ) ;

				// other_disc_amt_1 takes precedence over other_disc_amt when that column exists in
				// the table.
				if( objDataRow.Table.Columns.Contains( "other_disc_amt_1" ) == true )
				{
					if( objDataRow[ "other_disc_amt_1" ].ToString()	== "" )
						workParam[ 136 ].Value = 0 ;
					else
						workParam[ 136 ].Value  =	Convert.ToDouble( objDataRow[ "other_disc_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "other_disc_amt" ].ToString()	== "" )
						workParam[ 136 ].Value = 0 ;
					else
						workParam[ 136 ].Value  =	Convert.ToDouble( objDataRow[ "other_disc_amt"  ].ToString() );
				}

				workParam[ 137 ] = new OracleParameter( "p_taxable_amt" , OracleDbType.Double ) ;

				// taxable_amt_1 takes precedence over taxable_amt by the same rule.
				if( objDataRow.Table.Columns.Contains( "taxable_amt_1" ) == true )
				{
					if( objDataRow[ "taxable_amt_1" ].ToString()	== "" )
						workParam[ 137 ].Value = 0 ;
					else
						workParam[ 137 ].Value  =	Convert.ToDouble( objDataRow[ "taxable_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "taxable_amt" ].ToString()	== "" )
						workParam[ 137 ].Value = 0 ;
					else
						workParam[ 137 ].Value  =	Convert.ToDouble( objDataRow[ "taxable_amt"  ].ToString() );
				}

				workParam[ 138 ] = new OracleParameter( "p_tax_amt" , OracleDbType.Double ) ;

				if( objDataRow[ "tax_amt" ].ToString()	== "" )
					workParam[ 138 ].Value = 0 ;
				else
					workParam[ 138 ].Value  =	Convert.ToDouble( objDataRow[ "tax_amt"  ].ToString() );

				workParam[ 139 ] = new OracleParameter( "p_total_amt" , OracleDbType.Double ) ;

				if( objDataRow[ "total_amt" ].ToString()	== "" )
					workParam[ 139 ].Value = 0 ;
				else
					workParam[ 139 ].Value  =	Convert.ToDouble( objDataRow[ "total_amt"  ].ToString() );

				workParam[ 140 ] = new OracleParameter( "p_receipt_no" , OracleDbType.Varchar2 ) ;
				workParam[ 140 ].Value = objDataRow[ "receipt_no" ].ToString() ;
				workParam[ 141 ] = new OracleParameter( "p_receipt_date" , OracleDbType.Date ) ;

				if( objDataRow[ "receipt_date" ].ToString()	== "" )
					workParam[ 141 ].Value = null ;
				else
				{
					workParam[  141 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "receipt_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 142 ] = new OracleParameter( "p_receipt_time" , OracleDbType.Varchar2 ) ;
				workParam[ 142 ].Value = objDataRow[ "receipt_time" ].ToString() ;
				workParam[ 143 ] = new OracleParameter( "p_receipt_user_id" , OracleDbType.Varchar2 ) ;
				workParam[ 143 ].Value = objDataRow[ "receipt_user_id" ].ToString() ;
				workParam[ 144 ] = new OracleParameter( "p_passport" , OracleDbType.Varchar2 ) ;
				workParam[ 144 ].Value = objDataRow[ "passport" ].ToString() ;
				workParam[ 145 ] = new OracleParameter( "p_flight_no" , OracleDbType.Varchar2 ) ;
				workParam[ 145 ].Value = objDataRow[ "flight_no" ].ToString() ;
				workParam[ 146 ] = new OracleParameter( "p_nationality" , OracleDbType.Varchar2 ) ;
				workParam[ 146 ].Value = objDataRow[ "nationality" ].ToString() ;
				workParam[ 147 ] = new OracleParameter( "p_project_id" , OracleDbType.Varchar2 ) ;
				workParam[ 147 ].Value = objDataRow[ "project_id" ].ToString() ;
				workParam[ 148 ] = new OracleParameter( "p_local_taxable_amt" , OracleDbType.Double ) ;

				// Same preference for the _1 column, but here empty maps to null: with
				// local_taxable_amt_1 = "" the parameter is null even if local_taxable_amt holds a
				// number.
				if( objDataRow.Table.Columns.Contains( "local_taxable_amt_1" ) == true )
				{
					if( objDataRow[ "local_taxable_amt_1" ].ToString()	== "" )
						workParam[ 148 ].Value = null ;
					else
						workParam[ 148 ].Value  =	Convert.ToDouble( objDataRow[ "local_taxable_amt_1"  ].ToString() );

				}
				else
				{
					if( objDataRow[ "local_taxable_amt" ].ToString()	== "" )
						workParam[ 148 ].Value = null ;
					else
						workParam[ 148 ].Value  =	Convert.ToDouble( objDataRow[ "local_taxable_amt"  ].ToString() );
				}

				workParam[ 149 ] = new OracleParameter( "p_local_tax_amt" , OracleDbType.Double ) ;

				// local_tax_amt and local_total_amt below keep an empty value as null instead of
				// 0.
				if( objDataRow[ "local_tax_amt" ].ToString()	== "" )
					workParam[ 149 ].Value = null ;
				else
					workParam[ 149 ].Value  =	Convert.ToDouble( objDataRow[ "local_tax_amt"  ].ToString() );

				workParam[ 150 ] = new OracleParameter( "p_local_total_amt" , OracleDbType.Double ) ;

				if( objDataRow[ "local_total_amt" ].ToString()	== "" )
					workParam[ 150 ].Value = null ;
				else
					workParam[ 150 ].Value  =	Convert.ToDouble( objDataRow[ "local_total_amt"  ].ToString() );

				workParam[ 151 ] = new OracleParameter( "p_order_status" , OracleDbType.Varchar2 ) ;
				workParam[ 151 ].Value = objDataRow[ "order_status" ].ToString() ;
				workParam[ 152 ] = new OracleParameter( "p_approved_by" , OracleDbType.Varchar2 ) ;
				workParam[ 152 ].Value = objDataRow[ "approved_by" ].ToString() ;
				workParam[ 153 ] = new OracleParameter( "p_approve_remarks" , OracleDbType.Varchar2 ) ;
				workParam[ 153 ].Value = objDataRow[ "approve_remarks" ].ToString() ;
				workParam[ 154 ] = new OracleParameter( "p_approval_reason" , OracleDbType.Varchar2 ) ;
				workParam[ 154 ].Value = objDataRow[ "approval_reason" ].ToString() ;
				workParam[ 155 ] = new OracleParameter( "p_valid_till_date" , OracleDbType.Date ) ;

				// valid_till_date and confirm_date below use the shared date pattern with its
				// status check.
				if( objDataRow[ "valid_till_date" ].ToString()	== "" )
					workParam[ 155 ].Value = null ;
				else
				{
					workParam[  155 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "valid_till_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 156 ] = new OracleParameter( "p_disc_methods" , OracleDbType.Varchar2 ) ;
				workParam[ 156 ].Value = objDataRow[ "disc_methods" ].ToString() ;
				workParam[ 157 ] = new OracleParameter( "p_confirm_date" , OracleDbType.Date ) ;

				if( objDataRow[ "confirm_date" ].ToString()	== "" )
					workParam[ 157 ].Value = null ;
				else
				{
					workParam[  157 ].Value  =	objCommonFunction.ConvertToOracleDate( objDataRow[ "confirm_date" ].ToString()  , stringInfo , out  stringStatus , out stringOutputResult );
					if( stringStatus != "SUCCESS" )
						return null;
				}

				workParam[ 158 ] = new OracleParameter( "p_credit_lmt_app_req" , OracleDbType.Varchar2 ) ;
				workParam[ 158 ].Value = objDataRow[ "credit_lmt_app_req" ].ToString() ;
				workParam[ 159 ] = new OracleParameter( "p_payment_typ_app_req" , OracleDbType.Varchar2 ) ;
				workParam[ 159 ].Value = objDataRow[ "payment_typ_app_req" ].ToString() ;
				workParam[ 160 ] = new OracleParameter( "p_credit_term_approval" , OracleDbType.Varchar2 ) ;
				workParam[ 160 ].Value = objDataRow[ "credit_term_approval" ].ToString() ;
				workParam[ 161 ] = new OracleParameter( "p_payment_approval" , OracleDbType.Varchar2 ) ;
				workParam[ 161 ].Value = objDataRow[ "payment_approval" ].ToString() ;
				workParam[ 162 ] = new OracleParameter( "p_tax_type" , OracleDbType.Varchar2 ) ;
				workParam[ 162 ].Value = objDataRow[ "tax_type" ].ToString() ;
				workParam[ 163 ] = new OracleParameter( "p_credit_ter_app_req" , OracleDbType.Varchar2 ) ;
				workParam[ 163 ].Value = objDataRow[ "credit_ter_app_req" ].ToString() ;
				workParam[ 164 ] = new OracleParameter( "p_forwarder_id" , OracleDbType.Varchar2 ) ;
				workParam[ 164 ].Value = objDataRow[ "forwarder_id" ].ToString() ;
				workParam[ 165 ] = new OracleParameter( "p_forwarder_address" , OracleDbType.Varchar2 ) ;
				workParam[ 165 ].Value = objDataRow[ "forwarder_address" ].ToString() ;
				workParam[ 166 ] = new OracleParameter( "p_account_no" , OracleDbType.Varchar2 ) ;
				workParam[ 166 ].Value = objDataRow[ "account_no" ].ToString() ;
				workParam[ 167 ] = new OracleParameter( "p_instruction" , OracleDbType.Varchar2 ) ;
				workParam[ 167 ].Value = objDataRow[ "instruction" ].ToString() ;
				workParam[ 168 ] = new OracleParameter( "p_dpa_no" , OracleDbType.Varchar2 ) ;
				workParam[ 168 ].Value = objDataRow[ "dpa_no" ].ToString() ;
				workParam[ 169 ] = new OracleParameter( "p_price_lmt_app_req" , OracleDbType.Varchar2 ) ;
				workParam[ 169 ].Value = objDataRow[ "price_lmt_app_req" ].ToString() ;
				workParam[ 170 ] = new OracleParameter( "p_cost_center" , OracleDbType.Varchar2 ) ;
				workParam[ 170 ].Value = objDataRow[ "cost_center" ].ToString() ;
				workParam[ 171 ] = new OracleParameter( "p_channel" , OracleDbType.Varchar2 ) ;
				workParam[ 171 ].Value = objDataRow[ "channel" ].ToString() ;
				workParam[ 172 ] = new OracleParameter( "p_cost_approval_reason" , OracleDbType.Varchar2 ) ;
				workParam[ 172 ].Value = objDataRow[ "cost_approval_reason" ].ToString() ;
				workParam[ 173 ] = new OracleParameter( "p_cost_approval_remarks" , OracleDbType.Varchar2 ) ;
				workParam[ 173 ].Value = objDataRow[ "cost_approval_remarks" ].ToString() ;
				workParam[ 174 ] = new OracleParameter( "p_cost_approval_by" , OracleDbType.Varchar2 ) ;
				workParam[ 174 ].Value = objDataRow[ "cost_approval_by" ].ToString() ;
				workParam[ 175 ] = new OracleParameter( "p_from_operation_hours" , OracleDbType.Varchar2 ) ;
				workParam[ 175 ].Value = objDataRow[ "from_operation_hours" ].ToString() ;
				workParam[ 176 ] = new OracleParameter( "p_to_operation_hours" , OracleDbType.Varchar2 ) ;
				workParam[ 176 ].Value = objDataRow[ "to_operation_hours" ].ToString() ;
				workParam[ 177 ] = new OracleParameter( "p_from_lunch_time" , OracleDbType.Varchar2 ) ;
				workParam[ 177 ].Value = objDataRow[ "from_lunch_time" ].ToString() ;
				workParam[ 178 ] = new OracleParameter( "p_to_lunch_time" , OracleDbType.Varchar2 ) ;
				workParam[ 178 ].Value = objDataRow[ "to_lunch_time" ].ToString() ;
				workParam[ 179 ] = new OracleParameter( "p_partial_delivery_allowed" , OracleDbType.Varchar2 ) ;
				workParam[ 179 ].Value = objDataRow[ "partial_delivery_allowed" ].ToString() ;
				workParam[ 180 ] = new OracleParameter( "p_po_no_validation_by" , OracleDbType.Varchar2 ) ;
				workParam[ 180 ].Value = objDataRow[ "po_no_validation_by" ].ToString() ;
				workParam[ 181 ] = new OracleParameter( "p_report_title" , OracleDbType.Varchar2 ) ;
				workParam[ 181 ].Value = objDataRow[ "report_title" ].ToString() ;
				workParam[ 182 ] = new OracleParameter( "g_module_name" , OracleDbType.Varchar2 ) ;
				// A fixed value: each returned array carries "SALES" for g_module_name whatever
				// the row holds.
				workParam[ 182 ].Value = "SALES" ;				
				workParam[ 183 ] = new OracleParameter( "p_update_id" , OracleDbType.Varchar2 ) ;
				// A fixed "Y" for p_update_id, not taken from the row.
				workParam[ 183 ].Value = "Y" ;
				workParam[ 184 ] = new OracleParameter( "p_rowid" , OracleDbType.Varchar2 ) ;
				// rowid is read from the row for every kind of DML, inserts included, so the
				// column must exist in the table or the indexer throws.
				workParam[ 184 ].Value = objDataRow[ "rowid" ].ToString();	
				workParam[ 185 ] = new OracleParameter( "p_commit" , OracleDbType.Varchar2 ) ;
				// A fixed "N" for p_commit on every returned array.
				workParam[ 185 ].Value = "N" ;
				// An output parameter sized 100; its starting Value comes from the class field
				// stringErrorCode, which this method does not set.
				workParam[ 186 ] = new OracleParameter( "p_error_code" , OracleDbType.Varchar2 , 100 ) ;
				workParam[ 186 ].Direction = ParameterDirection.Output ;
				workParam[ 186 ].Value = stringErrorCode;
				// InputOutput direction, so the current stringErrorMsg field value is sent in and
				// the parameter, sized 4000, can hold a message on the way back.
				workParam[ 187 ] = new OracleParameter( "p_error_msg" , OracleDbType.Varchar2 , 4000 ) ;
				workParam[ 187 ].Direction = ParameterDirection.InputOutput ;
				workParam[ 187 ].Value = stringErrorMsg;
				// Same InputOutput setup for the details text, seeded from the stringErrorDetails
				// field and sized 4000.
				workParam[ 188 ] = new OracleParameter( "p_error_details" , OracleDbType.Varchar2 ,4000) ;
				workParam[ 188 ].Direction = ParameterDirection.InputOutput ;
				workParam[ 188 ].Value =stringErrorDetails;
				// Size 1 matches the single-character indicator tested at the top; the same row
				// value that chose between generating and reusing ord_id is passed on here.
				workParam[ 189 ] = new OracleParameter( "p_dml_indicator" , OracleDbType.Varchar2 ,1) ;
				workParam[ 189 ].Value = objDataRow[ "dml_indicator" ].ToString();
				// An output parameter sized 50, seeded from the class field stringPrimaryID.
				workParam[ 190 ] = new OracleParameter( "p_id" , OracleDbType.Varchar2 ,50) ;
				workParam[ 190 ].Direction = ParameterDirection.Output ;
				workParam[ 190 ].Value = stringPrimaryID;

				// Created last but placed at index 0, ahead of every named parameter, with
				// ReturnValue direction and size 255.
				workParam[  0 ] = new OracleParameter( "returnValue" , OracleDbType.Varchar2 , 255 ) ;
				workParam[  0 ].Direction = ParameterDirection.ReturnValue ;

				#endregion DBPARAM

				// The helper calls above each overwrote stringStatus and stringOutputResult; these
				// two assignments give the caller a uniform success result whatever the last
				// helper left there.
				stringStatus = "SUCCESS";
				stringOutputResult = null;
				return workParam;
			}			
			catch(Exception exceptionObj)
			{
				objCommonFunction.Exception( stringInfo  , exceptionObj  , out stringStatus , out stringOutputResult );
				exceptionObj = null;
				return null;
			}
			finally
			{}
		}// function ends........
		#endregion CALL DATABASE PROCEDURE FUNCTION
		
						
	}// Class Ends....
}// NameSpace Ends....
