using System;
using System.Data;
using Evtaren.G8.DbManager;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
/***********************************************************************************
 * 
 * DESC   : .NET Data Provider FOR 
 *          WareHouse
 *          FUNCTION  : PCL0701
 *          TABLE     : BE_STORE_LOCATIONS
 *          RELEASE#  : 4.0
 * NOTE   : ALL DATABASE ACTIVITES ARE PROCESSSES IN THIS AREA ONLY
 * 
 **********************************************************************************/
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsWareHouse
    {
        #region PUBLIC MEMBERS

        /************************************************************************************
       * FUNCTION              : PCL0711
       * TABLE                 : BE_STORE_LOCATIONS
       * RELEASE               : 5.0 & 5.1
       * DESCRIPTION           : Invokes Store Location Insert/Update/Delete 
       ************************************************************************************/
        public string PCL0701_WareHouseManipulationR4V1(DataSet objDataSet, string[] stringBusinessUnits, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intLoop;
            string stringBusinessUnit = "";
            try
            {
                stringBusinessUnit = stringInfo[1];

                ////////////////////////////////////////////////////
                //      
                //      Method to Open New or Existing Connection
                //
                ////////////////////////////////////////////////////
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                ////////////////////////////////////////////////////
                //      
                //      OBJECT : OracleTransaction
                //      DESC   : To Begin Transaction
                //
                ////////////////////////////////////////////////////
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                ////////////////////////////////////////////////////
                //
                //      FOR EACH BUSINESS UNIT
                //
                ////////////////////////////////////////////////////
                foreach (string stringIndividualBusinessUnit in stringBusinessUnits)
                {
                    ////////////////////////////////////////////////////////////////
                    //
                    // Overiding the BUSINESS UNIT
                    //
                    ////////////////////////////////////////////////////////////////
                    stringInfo[1] = stringIndividualBusinessUnit;

                    ///////////////////////////////////////////////////
                    //      
                    //      FOR LOOP
                    //      DESC : TO LOOP BETWEEN DATAROWS
                    //
                    ////////////////////////////////////////////////////  
                    for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                    {
                        objDataRow = objDataSet.Tables[0].Rows[intLoop];

                        ////////////////////////////////////////////////////
                        //      OBJECT :Oracle Command
                        //      DESC   : Get Oracle Command object with all 
                        //               parameters set.
                        //
                        ////////////////////////////////////////////////////
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR4V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        /////////////////////////////////////////////
                        //      
                        //      METHOD : SaveData
                        //      DESC   : Inserts Data
                        //
                        //////////////////////////////////////////////;               
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                    }//EOL
                }//EOL


                objOracleTransaction.Commit();
                ////////////////////////////////////////////////////
                //
                //      IF SUCCESS RETURN PRIMARY KEY
                // 
                ////////////////////////////////////////////////////
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);        //CLOSE DATABSE CONNECTION
                objOracleTransaction = null;                        //DESTROY TRANSACTION OBJECT
                objDataRow = null;                                  //DESTROY DATAROW
                stringCommandText = null;                           //DESTROY COMMAND TEXT    
                intLoop = 0;                                        //DESTROY LOOPING VARIABLE                              
            }

        }
        #endregion

        #region PRIVATE MEMBERS
        /************************************************************************************
        * FUNCTION              : PCL0711A0
        * TABLE                 : BE_STORE_LOCATIONS
        * RELEASE               : 5.0 & 5.1
        * DESCRIPTION           : Invokes Store Location Insert/Update/Delete by passing all the required parameters 
        * 
        ************************************************************************************/
        public OracleParameter[] PCL0701A0_WareHouseR4V1(DataRow objDataRow, string[] stringInfo, out string stringCommandText, out string stringStatus, out string[] stringOutputResult)
        {
            ////////////////////////////////////////////////////
            //
            //      COMMAND TEXT SHOULD BE THE PROCEDURE NAME
            // 
            ////////////////////////////////////////////////////
            stringCommandText = "PSC0701A0.ware_houses";
            objODBManager._objCommandType = CommandType.StoredProcedure;

            ////////////////////////////////////////////////////
            //      
            //      TRY BLOCK
            //
            ////////////////////////////////////////////////////
            try
            {
                ////////////////////////////////////////////////////
                //      OBJECT : OracleParameter array
                //      DESC   : Array to store and set all parameters
                //               Set Initial Length = 98
                ////////////////////////////////////////////////////
                OracleParameter[] objOraclParameters = new OracleParameter[98];

                ////////////////////////////////////////////////////
                //      
                //      OBJECT : OracleParameter
                //      DESC   : Set each parameter with Value
                //      ARRAY  : ADD Each order correctly
                //
                ////////////////////////////////////////////////////


                objOraclParameters[1] = new OracleParameter("p_be_id", OracleDbType.Varchar2);
                objOraclParameters[1].Value = stringInfo[1];                                                                   //REC.ENABLEDON_ID

                objOraclParameters[2] = new OracleParameter("p_id", OracleDbType.Varchar2);                                    //P_ID
                objOraclParameters[2].Value = objDataRow["id"].ToString();

                objOraclParameters[3] = new OracleParameter("p_dl_level_id", OracleDbType.Varchar2);                          //REC.DIMENSIONAL_LEVEL_ID
                objOraclParameters[3].Direction = ParameterDirection.Input;                                                    
                objOraclParameters[3].Value = objDataRow["dl_level_id"].ToString();

                objOraclParameters[4] = new OracleParameter("p_dl_id", OracleDbType.Varchar2);                                 //REC.DIMENSIONAL_LEVEL_VALUE_ID
                objOraclParameters[4].Direction = ParameterDirection.Input;                                                    
                objOraclParameters[4].Value = objDataRow["dl_id"].ToString();

                objOraclParameters[5] = new OracleParameter("p_dl_level_no", OracleDbType.Double);                  //REC.DIMENSIONAL_LEVEL_NUMBER
                objOraclParameters[5].Direction = ParameterDirection.Input;
                if (objDataRow["dl_level_no"].ToString().Trim().Length == 0)
                    objOraclParameters[5].Value = DBNull.Value;
                else
                    objOraclParameters[5].Value = Convert.ToDouble(objDataRow["dl_level_no"].ToString());

                objOraclParameters[6] = new OracleParameter("p_description", OracleDbType.Varchar2);
                objOraclParameters[6].Direction = ParameterDirection.Input;
                objOraclParameters[6].Value = objDataRow["description"].ToString();

                objOraclParameters[7] = new OracleParameter("p_trans_status", OracleDbType.Varchar2);
                objOraclParameters[7].Direction = ParameterDirection.Input;
                objOraclParameters[7].Value = objDataRow["trans_status"].ToString();

                objOraclParameters[8] = new OracleParameter("p_dl_be_id", OracleDbType.Varchar2);                              //REC.STORE_NUMBER
                objOraclParameters[8].Direction = ParameterDirection.Input;                                                     
                objOraclParameters[8].Value = objDataRow["be_id"].ToString();

                objOraclParameters[9] = new OracleParameter("p_address", OracleDbType.Varchar2);                               //REC.ADDRESS1
                objOraclParameters[9].Direction = ParameterDirection.Input;
                objOraclParameters[9].Value = objDataRow["address"].ToString();

                objOraclParameters[10] = new OracleParameter("p_contact_person ", OracleDbType.Varchar2);                                //REC.CONTACT_PERSON
                objOraclParameters[10].Direction = ParameterDirection.Input;
                objOraclParameters[10].Value = objDataRow["contact_person"].ToString();

                objOraclParameters[11] = new OracleParameter("p_telephone ", OracleDbType.Varchar2);                         //REC.PHONE_NUMBER
                objOraclParameters[11].Direction = ParameterDirection.Input;
                objOraclParameters[11].Value = objDataRow["telephone"].ToString();

                objOraclParameters[12] = new OracleParameter("p_facsimile", OracleDbType.Varchar2);                                 //REC.FAX_NUMBER
                objOraclParameters[12].Direction = ParameterDirection.Input;
                objOraclParameters[12].Value = objDataRow["facsimile"].ToString();

                objOraclParameters[13] = new OracleParameter("p_contact_person_2 ", OracleDbType.Varchar2);                             //REC.CONTACT_PERSON2
                objOraclParameters[13].Direction = ParameterDirection.Input;
                objOraclParameters[13].Value = objDataRow["contact_person_2"].ToString();

                objOraclParameters[14] = new OracleParameter("p_telephone_2", OracleDbType.Varchar2);                         //REC.PHONE_NUMBER2
                objOraclParameters[14].Direction = ParameterDirection.Input;
                objOraclParameters[14].Value = objDataRow["telephone_2"].ToString();

                objOraclParameters[15] = new OracleParameter("p_facsimile_2", OracleDbType.Varchar2);               //REC.FAX_NUMBER2
                objOraclParameters[15].Direction = ParameterDirection.Input;
                objOraclParameters[15].Value = objDataRow["facsimile_2"].ToString();

                objOraclParameters[16] = new OracleParameter("p_telephone_mobile", OracleDbType.Varchar2);              //REC.MOBILE_NUMBER
                objOraclParameters[16].Direction = ParameterDirection.Input;
                objOraclParameters[16].Value = objDataRow["telephone_mobile"].ToString();

                objOraclParameters[17] = new OracleParameter("p_telephone_mobile_2 ", OracleDbType.Varchar2);           //REC.MOBILE_NUMBER2
                objOraclParameters[17].Direction = ParameterDirection.Input;
                objOraclParameters[17].Value = objDataRow["telephone_mobile_2"].ToString();

                objOraclParameters[18] = new OracleParameter("p_email_address", OracleDbType.Varchar2);                 //REC.EMAIL_ADDRESS
                objOraclParameters[18].Direction = ParameterDirection.Input;
                objOraclParameters[18].Value = objDataRow["email_address"].ToString();

                objOraclParameters[19] = new OracleParameter("p_email_address_2", OracleDbType.Varchar2);               //REC.EMAIL_ADDRESS2
                objOraclParameters[19].Direction = ParameterDirection.Input;
                objOraclParameters[19].Value = objDataRow["email_address_2"].ToString();

                objOraclParameters[20] = new OracleParameter("p_website_address", OracleDbType.Varchar2);                   //REC.WEBSITE_ADDRESS
                objOraclParameters[20].Direction = ParameterDirection.Input;
                objOraclParameters[20].Value = objDataRow["website_address"].ToString();

                objOraclParameters[21] = new OracleParameter("p_level1", OracleDbType.Varchar2);                        //REC.LEVEL1                                                                
                objOraclParameters[21].Direction = ParameterDirection.Input;
                objOraclParameters[21].Value = objDataRow["level1"].ToString();

                objOraclParameters[22] = new OracleParameter("p_level2", OracleDbType.Varchar2);                       //REC.LEVEL2                                                                
                objOraclParameters[22].Direction = ParameterDirection.Input;
                objOraclParameters[22].Value = objDataRow["level2"].ToString();

                objOraclParameters[23] = new OracleParameter("p_level3", OracleDbType.Varchar2);                        //REC.LEVEL3                                                                
                objOraclParameters[23].Direction = ParameterDirection.Input;
                objOraclParameters[23].Value = objDataRow["level3"].ToString();

                objOraclParameters[24] = new OracleParameter("p_level4", OracleDbType.Varchar2);                        //REC.LEVEL4                                                                
                objOraclParameters[24].Direction = ParameterDirection.Input;
                objOraclParameters[24].Value = objDataRow["level4"].ToString();

                objOraclParameters[25] = new OracleParameter("p_level5", OracleDbType.Varchar2);                        //REC.LEVEL5                                                                
                objOraclParameters[25].Direction = ParameterDirection.Input;
                objOraclParameters[25].Value = objDataRow["level5"].ToString();

                objOraclParameters[26] = new OracleParameter("p_dc_lot_id", OracleDbType.Varchar2);                        //REC.DC_LOT_ID
                objOraclParameters[26].Direction = ParameterDirection.Input;
                objOraclParameters[26].Value = objDataRow["dc_lot_id"].ToString();

                ///////////////////////////////////////////////
                //
                // Setting Reference Information 
                //
                /////////////////////////////////////////////// 
                objCommonFunction.ReferenceFieldInfo(27, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                /*---*************DELETE FLAG*********---*/
                objOraclParameters[42] = new OracleParameter("p_delmark", OracleDbType.Varchar2);
                objOraclParameters[42].Value = objDataRow["delmark"].ToString();

                // Gateway Status
                objOraclParameters[43] = new OracleParameter("p_gw_status", OracleDbType.Varchar2);
                objOraclParameters[43].Value = "UNSEND";

                // Data Source
                objOraclParameters[44] = new OracleParameter("g_data_source", OracleDbType.Varchar2);
                objOraclParameters[44].Value = "APPLICATION";

                ///////////////////////////////////////////////
                //
                // Setting Audit Parameters FLAG
                //
                /////////////////////////////////////////////// 
                objCommonFunction.AuditTrialInfo1(45, objDataRow, stringInfo, objOraclParameters, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return null;

                /*---*************TRANSACTION TYPE*********---*/
                objOraclParameters[51] = new OracleParameter("p_trans_type", OracleDbType.Varchar2);
                objOraclParameters[51].Value = objDataRow["trans_type"].ToString();

                /*---*************SHORT NAME*********---*/
                objOraclParameters[52] = new OracleParameter("p_short_name", OracleDbType.Varchar2);
                objOraclParameters[52].Value = objDataRow["short_name"].ToString();

                /*---*************NAME*********---*/
                objOraclParameters[53] = new OracleParameter("p_name", OracleDbType.Varchar2);
                objOraclParameters[53].Value = objDataRow["name"].ToString();

                /*---*************BONDED ALT STR INDICATOR*********---*/
                objOraclParameters[54] = new OracleParameter("p_bonded_wh_indicator", OracleDbType.Varchar2);
                objOraclParameters[54].Value = objDataRow["bonded_wh_indicator"].ToString();

                /*---***************** PERSON RESPONSIBLE TYPE ****************---*/
                objOraclParameters[55] = new OracleParameter("p_bectyl_becty_id", OracleDbType.Varchar2);
                objOraclParameters[55].Value = objDataRow["bectyl_becty_id"].ToString();

                /*---***************** PERSON RESPONSIBLE ****************---*/
                objOraclParameters[56] = new OracleParameter("p_bectyl_id", OracleDbType.Varchar2);
                objOraclParameters[56].Value = objDataRow["bectyl_id"].ToString();

                /*---*************LEASE EXPIRY DATE*********---*/
                objOraclParameters[57] = new OracleParameter("p_lease_expiry_date", OracleDbType.Date);
                if (objDataRow["lease_expiry_date"].ToString().Length > 0)
                {
                    objOraclParameters[57].Value = objCommonFunction.ConvertToOracleDate(objDataRow["lease_expiry_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclParameters[57].Value = null;

                /*---*************PROVINCE*********---*/
                objOraclParameters[58] = new OracleParameter("p_province", OracleDbType.Varchar2);
                objOraclParameters[58].Value = objDataRow["province"].ToString();

                /*---*************LEASE TYPE*********---*/
                objOraclParameters[59] = new OracleParameter("p_lease_type", OracleDbType.Varchar2);
                objOraclParameters[59].Value = objDataRow["lease_type"].ToString();

                /*---*************DOCUMENT ATTACHED*********---*/
                objOraclParameters[60] = new OracleParameter("p_document_attached", OracleDbType.Varchar2);
                objOraclParameters[60].Value = objDataRow["document_attached"].ToString();

                /*---*************CUSTOMS STATUS*********---*/
                objOraclParameters[61] = new OracleParameter("p_customs_status", OracleDbType.Varchar2);
                objOraclParameters[61].Value = objDataRow["customs_status"].ToString();

                /*---*************HOST SYS ID STATUS*********---*/
                objOraclParameters[62] = new OracleParameter("p_host_sys_id", OracleDbType.Varchar2);
                objOraclParameters[62].Value = objDataRow["host_sys_id"].ToString();

                /*---*************HAZARDES_STATUS *********---*/
                objOraclParameters[63] = new OracleParameter("p_hazardes_status", OracleDbType.Varchar2);
                objOraclParameters[63].Value = objDataRow["hazardes_status"].ToString();

                /*---***************** BUSINESS ENTITY SERVICE PURCHASE ORDER ****************---*/
                objOraclParameters[64] = new OracleParameter("p_beserpo_id", OracleDbType.Varchar2);
                objOraclParameters[64].Value = objDataRow["beserpo_id"].ToString();

                /*---***************** BUSINESS ENTITY SERVICE PURCHACE ORDER ITEM ****************---*/
                objOraclParameters[65] = new OracleParameter("p_besp_id", OracleDbType.Varchar2);
                objOraclParameters[65].Value = objDataRow["besp_id"].ToString();

                /*---*************CURRENT CAPACITY*********---*/
                objOraclParameters[66] = new OracleParameter("p_current_capacity", OracleDbType.Double);
                if (objDataRow["current_capacity"].ToString() == "")
                    objOraclParameters[66].Value = 0;
                else
                    objOraclParameters[66].Value = Convert.ToDouble(objDataRow["current_capacity"].ToString());

                /*---*************MAX CAPACITY*********---*/
                objOraclParameters[67] = new OracleParameter("p_max_capacity", OracleDbType.Double);
                if (objDataRow["max_capacity"].ToString() == "")
                    objOraclParameters[67].Value = 0;
                else
                    objOraclParameters[67].Value = Convert.ToDouble(objDataRow["max_capacity"].ToString());

                /*---*************CURRENT FLOORLAND*********---*/
                objOraclParameters[68] = new OracleParameter("p_current_floorland", OracleDbType.Double);
                if (objDataRow["current_floorland"].ToString() == "")
                    objOraclParameters[68].Value = 0;
                else
                    objOraclParameters[68].Value = Convert.ToDouble(objDataRow["current_floorland"].ToString());

                /*---*************MAX FLOORLAND*********---*/
                objOraclParameters[69] = new OracleParameter("p_max_floorland", OracleDbType.Double);
                if (objDataRow["max_floorland"].ToString() == "")
                    objOraclParameters[69].Value = 0;
                else
                    objOraclParameters[69].Value = Convert.ToDouble(objDataRow["max_floorland"].ToString());

                /*---***************** RENT CONTRACT ALT STR ****************---*/
                objOraclParameters[70] = new OracleParameter("p_becty_id", OracleDbType.Varchar2);
                objOraclParameters[70].Value = objDataRow["becty_id"].ToString();

                /*---*************RENTAL TYPE*********---*/
                objOraclParameters[71] = new OracleParameter("p_rental_type", OracleDbType.Varchar2);
                objOraclParameters[71].Value = objDataRow["rental_type"].ToString();

                /*---*************COST PRICE*********---*/
                objOraclParameters[72] = new OracleParameter("p_cost_price", OracleDbType.Double);
                if (objDataRow["cost_price"].ToString() == "")
                    objOraclParameters[72].Value = 0;
                else
                    objOraclParameters[72].Value = Convert.ToDouble(objDataRow["cost_price"].ToString());

                /*---*************VALID TILL DATE*********---*/
                // 1. If there's a value in the field
                // 2. If valid, parse the data and store into the DB.
                objOraclParameters[73] = new OracleParameter("p_valid_till_Date", OracleDbType.Date);
                if (objDataRow["valid_till_Date"].ToString().Length == 0)
                    objOraclParameters[73].Value = null;
                else
                {
                    objOraclParameters[73].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_till_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }

                /*---*************BASE UNIT OF MEASSURE CODE*********---*/
                objOraclParameters[74] = new OracleParameter("p_base_uom_id", OracleDbType.Varchar2);
                objOraclParameters[74].Value = objDataRow["base_uom_id"].ToString();

                /*---*************AMOUNT*********---*/
                objOraclParameters[75] = new OracleParameter("p_amount", OracleDbType.Double);
                if (objDataRow["amount"].ToString() == "")                
                    objOraclParameters[75].Value = 0;
                else                
                    objOraclParameters[75].Value = Convert.ToDouble(objDataRow["amount"].ToString());

                /*---*************REMARKS*********---*/
                objOraclParameters[76] = new OracleParameter("p_remarks", OracleDbType.Varchar2);
                objOraclParameters[76].Value = objDataRow["remarks"].ToString();

                /*---*************CURRENCY*********---*/
                objOraclParameters[77] = new OracleParameter("p_becur_id", OracleDbType.Varchar2);
                objOraclParameters[77].Value = objDataRow["becur_id"].ToString();

                /*---*************EXCHANGE RATE*********---*/
                objOraclParameters[78] = new OracleParameter("p_exrate", OracleDbType.Double);
                if (objDataRow["exrate"].ToString() == "")
                    objOraclParameters[78].Value = 0;
                else
                    objOraclParameters[78].Value = Convert.ToDouble(objDataRow["exrate"].ToString());

                /*---*************MONETARY TERMS*********---*/
                objOraclParameters[79] = new OracleParameter("p_betat_id", OracleDbType.Varchar2);
                objOraclParameters[79].Value = objDataRow["betat_id"].ToString();

                /*---*************BILLING FREQUENCY*********---*/
                objOraclParameters[80] = new OracleParameter("p_billing_frequency", OracleDbType.Varchar2);
                objOraclParameters[80].Value = objDataRow["billing_frequency"].ToString();

                /*---*************OPTIONAL TO EXTEND*********---*/
                objOraclParameters[81] = new OracleParameter("p_optional_to_extand", OracleDbType.Varchar2);
                objOraclParameters[81].Value = objDataRow["optional_to_extand"].ToString();
                
                /*---*************CONTRACT AVAILABLE IN ENGLISH*********---*/
                objOraclParameters[82] = new OracleParameter("p_contract_avail_english", OracleDbType.Varchar2);
                objOraclParameters[82].Value = objDataRow["contract_avail_english"].ToString();

                /*---*************DIRECTOR SIGN*********---*/
                objOraclParameters[83] = new OracleParameter("p_director_sign", OracleDbType.Varchar2);
                objOraclParameters[83].Value = objDataRow["director_sign"].ToString();

                /*---*************TERMS*********---*/
                objOraclParameters[84] = new OracleParameter("p_terms", OracleDbType.Varchar2);
                objOraclParameters[84].Value = objDataRow["terms"].ToString();

                /*---*************NO OF DOORS*********---*/
                objOraclParameters[85] = new OracleParameter("p_no_of_doors", OracleDbType.Double);
                if (objDataRow["no_of_doors"].ToString() == "")                
                    objOraclParameters[85].Value = 0;
                else                
                    objOraclParameters[85].Value = Convert.ToDouble(objDataRow["no_of_doors"].ToString());

                /*---*************LESSOR*********---*/
                objOraclParameters[86] = new OracleParameter("p_lessor", OracleDbType.Varchar2);
                objOraclParameters[86].Value = objDataRow["lessor"].ToString();

                /*---*************VAT_STATUS*********---*/
                objOraclParameters[87] = new OracleParameter("p_vat_status", OracleDbType.Varchar2);
                objOraclParameters[87].Value = objDataRow["vat_status"].ToString();

                /*---*************VALID_FROM_DATE*********---*/
                objOraclParameters[88] = new OracleParameter("p_valid_from_date", OracleDbType.Date);
                if (objDataRow["valid_from_date"].ToString().Length > 0)
                {
                    objOraclParameters[88].Value = objCommonFunction.ConvertToOracleDate(objDataRow["valid_from_date"].ToString(), stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS")
                        return null;
                }
                else
                    objOraclParameters[88].Value = null;

                /*---*************MODULE NAME*********---*/
                objOraclParameters[89] = new OracleParameter("g_module_name", OracleDbType.Varchar2);
                objOraclParameters[89].Value = "COLLABORATION";                            //PASS APPROPRIATE MODULE NAME

                /*---*************UPDATE COUNTER FLAG*********---*/      
                objOraclParameters[90] = new OracleParameter("p_update_id", OracleDbType.Varchar2);
                objOraclParameters[90].Value = "Y";

                /*---*************ROW IDENTIFIER*********---*/      
                objOraclParameters[91] = new OracleParameter("p_rowid", OracleDbType.Varchar2);
                objOraclParameters[91].Value = objDataRow["rowid"].ToString();                     //ACCEPTS ROWID OF TABLE FOR UPDATION

                /*--------------NOT MANDATORY PARAMETERS. USE AS NECESSARY--------------*/
                /*-------------------------------START-------------------------------*/ 

                /*---*************HERE TO DISABLE COMMON FUNCTION COMMITTING*********---*/ 
                objOraclParameters[92] = new OracleParameter("p_commit", OracleDbType.Varchar2);
                objOraclParameters[92].Value = "N";
                
                /*---*************ERROR CODE*********---*/
                objOraclParameters[93] = new OracleParameter("p_error_code", OracleDbType.Varchar2, 100);
                objOraclParameters[93].Direction = ParameterDirection.InputOutput;
                objOraclParameters[93].Value = stringErrorCode;

                /*---*************ERROR MESSAGE*********---*/
                objOraclParameters[94] = new OracleParameter("p_error_msg", OracleDbType.Varchar2, 4000);
                objOraclParameters[94].Direction = ParameterDirection.InputOutput;
                objOraclParameters[94].Value = stringErrorMsg;

                /*---*************ERROR DETAILS*********---*/
                objOraclParameters[95] = new OracleParameter("p_error_details", OracleDbType.Varchar2, 4000);
                objOraclParameters[95].Direction = ParameterDirection.InputOutput;
                objOraclParameters[95].Value = stringErrorDetails;

                /*---*************DML_INDICATOR*********---*/
                objOraclParameters[96] = new OracleParameter("p_dml_indicator", OracleDbType.Varchar2, 1);
                objOraclParameters[96].Value = "I";

                /*---*************PRIMARY ID*********---*/
                //p_id is default here, please specify primary key
                objOraclParameters[97] = new OracleParameter("p_id_1", OracleDbType.Varchar2, 950);
                objOraclParameters[97].Direction = ParameterDirection.Output;
                objOraclParameters[97].Value = stringPrimaryID;
                /*-------------------------------END-------------------------------*/ 

                /*DO NOT EDIT !!!*/
                objOraclParameters[0] = new OracleParameter("returnValue", OracleDbType.Varchar2, 255);
                objOraclParameters[0].Direction = ParameterDirection.ReturnValue;

                ////////////////////////////////////////////////////
                //
                //      STATUS AS "SUCCESS" SHOULD BE RETURNED
                //      IF ALL THE PARAMETERS ARE SET SUCCESSFULLY
                // 
                ////////////////////////////////////////////////////
                stringStatus = "SUCCESS";
                stringOutputResult = null;
                return objOraclParameters;
            }
            catch (Exception eException)
            {
                /////////////////////////////////////////////
                //      
                //      METHOD : Exception
                //      DESC   : To Trace Database Exception
                //      USAGE :
                //              DECLARE IN EACH OBJECT
                //               -----------------------
                //              Evtaren.Core.G8IL.clsCommonFunction objCommonFunction;               
                //               -----------------------    
                //      CALL AS BELOW
                //               -----------------------
                //                 objCommonFunction.Exception(stringInfo, eException, 
                //                    out stringStatus, out stringOutputResult);
                // stringOutputResult[0] , stringStatus reacts (Returns 1 to 3) as below
                // 1 - There is no G8_RESOURCE_ERR_LOG table or there is 
                //     another query with TABLR LOCK for a long time
                // 2,3 - OracleCommand.ExecuteNonQuery(); is an issue
                //               
                /////////////////////////////////////////////             
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
            }
        }
        #endregion

        /************************************************************************************
       * FUNCTION              : PCL0711
       * TABLE                 : BE_STORE_LOCATIONS
       * RELEASE               : 5.1
       * DESCRIPTION           : Invokes Store Location Insert/Update/Delete 
       ************************************************************************************/
        public string PCL0701_WareHouseManipulationR5V1(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            OracleTransaction objOracleTransaction;
            DataRow objDataRow;
            string stringCommandText;
            int intLoop;
            try
            {
                ////////////////////////////////////////////////////
                //      
                //      Method to Open New or Existing Connection
                //
                ////////////////////////////////////////////////////
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                ////////////////////////////////////////////////////
                //      
                //      OBJECT : OracleTransaction
                //      DESC   : To Begin Transaction
                //
                ////////////////////////////////////////////////////
                objOracleTransaction = objODBManager.objOraclConnection.BeginTransaction();

                ///////////////////////////////////////////////////
                //      
                //      FOR LOOP
                //      DESC : TO LOOP BETWEEN DATAROWS
                //
                ////////////////////////////////////////////////////  
                for (intLoop = 0; intLoop < objDataSet.Tables[0].Rows.Count; intLoop++)
                {
                    objDataRow = objDataSet.Tables[0].Rows[intLoop];
                    if (objDataRow["dml_indicator"].ToString() != "")
                    {
                        ////////////////////////////////////////////////////
                        //      OBJECT :Oracle Command
                        //      DESC   : Get Oracle Command object with all 
                        //               parameters set.
                        //
                        ////////////////////////////////////////////////////
                        objODBManager.OraclParameters = PCL0701A0_WareHouseR5V1(objDataRow, stringInfo, out stringCommandText, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        /////////////////////////////////////////////
                        //      
                        //      METHOD : SaveData
                        //      DESC   : Inserts Data
                        //
                        //////////////////////////////////////////////;               
                        objODBManager.SaveData(stringCommandText, out stringPrimaryID, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }//EOL

                objOracleTransaction.Commit();

                ////////////////////////////////////////////////////
                //
                //      IF SUCCESS RETURN PRIMARY KEY
                // 
                ////////////////////////////////////////////////////
                if (stringStatus == "SUCCESS")
                {
                    stringOutputResult = new string[3];
                    stringOutputResult[0] = stringPrimaryID;
                }
                return stringStatus;
            }
            catch (Exception eException)
            {
                objCommonFunction.Exception(stringInfo, eException, out stringStatus, out stringOutputResult);
                eException = null;
                return null;
            }
            finally
            {
                objODBManager.DisposeConnection(stringInfo);        //CLOSE DATABSE CONNECTION
                objOracleTransaction = null;                        //DESTROY TRANSACTION OBJECT
                objDataRow = null;                                  //DESTROY DATAROW
                stringCommandText = null;                           //DESTROY COMMAND TEXT    
                intLoop = 0;                                        //DESTROY LOOPING VARIABLE                              
            }
        }
    }
}
