/*
 * Writes changed rows from a DataSet to Oracle inside one transaction per call. Each method opens
 * a connection through the shared objODBManager and walks the rows, skipping any whose
 * dml_indicator is empty. For each remaining row it asks a builder method for the SQL text and
 * parameters, assigns the parameters to objODBManager.OraclParameters, then calls SaveData with
 * the SQL. The first method handles an item table followed by a supplier-products table, and the
 * second handles only the table named t2. Commit is reached only after every row saves with
 * SUCCESS, and the connection is disposed on every exit.
 */
using Evtaren.G8.DbManager;
using System;
using System.Data;
using Evtaren.G8.ServerEngine;
using Oracle.DataAccess.Client;
namespace Evtaren.G8CLS.DataProvider.Collaboration
{
    public partial class clsSupplierProducts
    {
        /// <summary>
        /// Saves item rows from the first table before supplier-product rows from the second, in
        /// one transaction. It returns the final status string, or null when an exception is
        /// caught, in which case objCommonFunction.Exception fills the out values.
        /// </summary>
        public string PCL0403_SupplierWithProductsManipulationR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region PCL0403_SupplierWithProductsManipulationR2V21
            OracleTransaction trans;
            DataRow dRow;
            string stringSQLCommand;
            string stringResult = string.Empty;
            bool boolCheck = true;
            int intLoop;
            clsItems objclsItems = null;
            try
            {
                //Open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;
                // The transaction starts only after OpenConnection reports SUCCESS. Any row that
                // returns a status other than SUCCESS leaves the method before trans.Commit is
                // reached.
                trans = objODBManager.objOraclConnection.BeginTransaction();
                objclsItems = new clsItems();
                // Tables are chosen by position: index 0 goes through clsItems and index 1 through
                // this class's supplier-products builder. Any further table matches no case in the
                // switch, so its rows are read but not saved.
                for (int i = 0; i < objDataSet.Tables.Count; i++)
                {
                    for (intLoop = 0; intLoop < objDataSet.Tables[i].Rows.Count; intLoop++)
                    {
                        dRow = objDataSet.Tables[i].Rows[intLoop];
                        //Create SQL Command
                        if (dRow["dml_indicator"].ToString() != "" && boolCheck==true)
                        {
                            switch (i)
                            {
                                case 0:
                                    // The builder returns the parameter set and passes the SQL
                                    // text out through stringSQLCommand. The parameters reach the
                                    // manager only by this assignment, so it has to come before
                                    // the matching SaveData call.
                                    objODBManager.OraclParameters = objclsItems.PCL0504A0_ItemsR2V21(dRow, stringInfo, out stringSQLCommand, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    //Save data to DB
                                    stringResult = objODBManager.SaveData(stringSQLCommand, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                                case 1:
                                    objODBManager.OraclParameters =PCL0403A0_supplier_productsR2V21(dRow,stringInfo, out stringSQLCommand, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;

                                    //Save data to DB
                                    stringResult = objODBManager.SaveData(stringSQLCommand, stringInfo, out stringStatus, out stringOutputResult);
                                    if (stringStatus != "SUCCESS")
                                        return stringStatus;
                                    break;
                            }
                        }
                    }
                }
                trans.Commit();
                // Every status set on the way here was checked against SUCCESS, so this returns
                // SUCCESS. With no rows carrying a dml_indicator, it is still the status from
                // OpenConnection.
                return stringStatus;
            }
            catch (Exception error)
            {
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                error = null;
                return null;
            }
            finally
            {
                //Dispose connection
                objODBManager.DisposeConnection(stringInfo);
                trans = null;
                dRow = null;
                stringSQLCommand = null;
                intLoop = 0;
                objclsItems = null;
            }
            #endregion PCL0403_SupplierWithProductsManipulationR2V21
        }
        //[Products Available In The Suppliers]
        public string PCL0403_SupplierProductsManipulationR2V21(DataSet objDataSet, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            #region PCL0403_SupplierProductsManipulationR2V21
            OracleTransaction trans;
            DataRow dRow;
            string stringSQLCommand;
            string stringResult = string.Empty;
            bool boolCheck = true;
            int intLoop;
            try
            {
                //Open connection
                objODBManager.OpenConnection(stringInfo, out stringStatus, out stringOutputResult);
                if (stringStatus != "SUCCESS")
                    return stringStatus;

                trans = objODBManager.objOraclConnection.BeginTransaction();

                // Unlike the first method, this one picks its table by the name t2 rather than by
                // position. It uses only the supplier-products builder.
                for (intLoop = 0; intLoop < objDataSet.Tables["t2"].Rows.Count; intLoop++)
                {
                    dRow = objDataSet.Tables["t2"].Rows[intLoop];

                    //Create SQL Command
                    if (dRow["dml_indicator"].ToString() != "" && boolCheck == true)
                    {
                        objODBManager.OraclParameters = PCL0403A0_supplier_productsR2V21(dRow, stringInfo, out stringSQLCommand, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;

                        //Save data to DB
                        stringResult = objODBManager.SaveData(stringSQLCommand, stringInfo, out stringStatus, out stringOutputResult);
                        if (stringStatus != "SUCCESS")
                            return stringStatus;
                    }
                }
                trans.Commit();
                return stringStatus;
            }
            catch (Exception error)
            {
                objCommonFunction.Exception(stringInfo, error, out stringStatus, out stringOutputResult);
                error = null;
                // A null return tells the caller an exception occurred; stringStatus and
                // stringOutputResult hold whatever objCommonFunction.Exception set.
                return null;
            }
            finally
            {
                //Dispose connection
                objODBManager.DisposeConnection(stringInfo);
                trans = null;
                dRow = null;
                stringSQLCommand = null;
                intLoop = 0;
            }
            #endregion PCL0403_SupplierProductsManipulationR2V21
        }
    }
}
