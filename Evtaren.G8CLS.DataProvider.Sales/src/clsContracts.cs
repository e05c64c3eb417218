namespace Evtaren.G8CLS.DataProvider.Sales
{
    using Evtaren.G8.DbManager;
    using Evtaren.G8.ServerEngine;
    using Oracle.DataAccess.Client;

    /// <summary>
    /// Each instance owns its own database manager and common-function helper, both created in the
    /// constructor. The primary ID and the error code, message and details stay null until
    /// something assigns them.
    /// </summary>
    public class clsContracts
    {
        /// <summary>
        /// DB manager instance of the DB controller.
        /// </summary>
        private clsOracleDataBaseManager objODBManager;
        /// <summary>
        /// Primary ID of the entity used in session based forms.
        /// </summary>
        private string stringPrimaryID;
        /// <summary>
        ///  Either the “S” denoting successful processing or “E” denoting error response.
        /// </summary>
        private string stringErrorCode;
        /// <summary>
        /// The Return error message during error processing.
        /// </summary>
        private string stringErrorMsg;
        /// <summary>
        /// The error details displayed during support calls.
        /// </summary>
        private string stringErrorDetails;
        /// <summary>
        /// The object stores the Common Function's class instance.
        /// </summary>
        private clsCommonFunction objCommonFunction;
       
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public clsContracts()
        {
            // A new manager per instance, so two instances never share one.
            objODBManager = new clsOracleDataBaseManager();

            objCommonFunction = new clsCommonFunction();
        }

        /// <summary>
        /// Destructor for the class
        /// </summary>
        ~clsContracts()
        {
        }
    }
}
