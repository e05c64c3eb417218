/*
 * Exposes POS order, picking and sales-discount operations as a per-call WCF service, and most
 * operations go through the private Call helper. Call looks up the provider method name in the
 * "POS" settings section under the calling operation's own name. It can prepare the argument array
 * by clearing relations, filling default values or adding data access conditions. It then invokes
 * that method by reflection on a fresh clsPOSOrders, clsPOSPicking or clsSalesDiscount and shapes
 * the DataSet returned for list and last-record calls. Each wrapper builds an object array in the
 * provider method's order, ending with two null slots for status and messages, and reads any other
 * out values back from fixed indexes afterwards.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using Evtaren.G8CLS.DataProvider.POS;

namespace Evtaren.G8CLS.BusinessLayer.POS
{
    /// <summary>
    /// The POS service in AdminService's way: each operation reads its data-provider method name
    /// from the "POS" settings section under its own name and calls it on clsPOSOrders,
    /// clsPOSPicking or clsSalesDiscount by reflection, with the arguments in the provider's order.
    /// </summary>
    [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, InstanceContextMode = InstanceContextMode.PerCall)]
    public class POSService : Evtaren.G8CLS.DataProvider.Common.clsCommonFunction, IPOSService
    {
        /// <summary>
        /// Assigned on every Call from the settings lookup, so it only ever holds the name resolved
        /// by the most recent Call on this instance; with the PerCall instance mode each service
        /// operation gets its own instance.
        /// </summary>
        private string stringMethodName;
        // Call kinds: Save clears the incoming DataSet's relations and constraints, Defaults puts
        // the form's default values in slot 1, Security puts the user's data access conditions
        // (GetUserDAP) in slot 0, Merge lays the record (tables t1..tn) over the form's UI
        // defaults, List answers an empty DataSet when the provider gives no tables.
        private const int Save = 1, Defaults = 2, Security = 4, Merge = 8, List = 16;

        /// <summary>
        /// Looks up the operation's provider method in the POS settings and invokes it on a new
        /// objType with objParameters, whose last two slots receive the status and messages.
        /// </summary>
        private object Call(Type objType, int intKind, string[] stringInfo, out string stringStatus, out string[] stringOutputResult, object[] objParameters, [CallerMemberName] string stringOperation = null)
        {
            // The settings lookup, the casts on objParameters and the reflective invoke all run
            // inside this try, so any exception ends in the shared Exception handler with a null
            // result.
            try
            {
                // CallerMemberName fills stringOperation with the public method's name, for
                // example "ListPOSOrdersR1V1", so that name is the settings key. Renaming a public
                // operation changes the key that is looked up. Wrappers must call Call directly,
                // because calling it through another helper would pass that helper's name instead.
                stringMethodName = GetKeyValue(stringInfo, "POS", stringOperation, out stringStatus, out stringOutputResult);
                // A failed lookup returns null and keeps the status and messages that GetKeyValue
                // produced.
                if (stringStatus != "SUCCESS") return null;
                // A SUCCESS status with no method name still cannot be invoked, so it becomes
                // FAILED with a new three-element message array: category, text and a null third
                // slot.
                if (stringMethodName == null)
                {
                    stringStatus = "FAILED";
                    stringOutputResult = new string[] { "Error", "Could not able reterive the method name from POS settings.", null };
                    return null;
                }
                // The kinds are bit flags, so one intKind can request several steps. Save |
                // Defaults is 3, and both 3 & Save and 3 & Defaults are nonzero, so both blocks
                // run for the save wrappers. Save expects a DataSet in slot 0; any other value
                // fails the cast and lands in the catch.
                if ((intKind & Save) != 0)
                {
                    ((DataSet)objParameters[0]).Relations.Clear();
                    ((DataSet)objParameters[0]).EnforceConstraints = false;
                }
                // Overwrites slot 1, which the save wrappers pass as null, with the non-UI default
                // values (third argument false) for stringInfo.
                if ((intKind & Defaults) != 0)
                {
                    objParameters[1] = GetDefaultValues(stringInfo, "POS", false, out stringStatus, out stringOutputResult);
                    // On failure this returns the status string itself rather than null, so the
                    // string-returning save wrappers give back that status text both as their
                    // result and in stringStatus.
                    if (stringStatus != "SUCCESS") return stringStatus;
                }
                // Replaces slot 0, which the secured list wrappers pass as null, with the user's
                // data access conditions. It runs after the Save step, so a kind that combined
                // Security with Save would replace the DataSet in slot 0.
                if ((intKind & Security) != 0)
                {
                    objParameters[0] = GetUserDAP(stringInfo, out stringStatus, out stringOutputResult);
                    if (stringStatus != "SUCCESS") return null;
                }
                // GetMethod searches public methods by name alone. An overloaded provider method
                // throws AmbiguousMatchException, and an unknown name gives null and then a
                // NullReferenceException; both are caught below. Invoke copies the provider's out
                // and ref values back into objParameters, which is how status, messages and record
                // counts reach the wrappers. A provider exception arrives wrapped in
                // TargetInvocationException.
                object objResult = objType.GetMethod(stringMethodName).Invoke(Activator.CreateInstance(objType), objParameters);
                // The as cast gives null for non-DataSet results, such as the strings returned by
                // save and process methods, so the checks below act only on DataSet kinds.
                DataSet objDataSet = objResult as DataSet;
                // For Merge and List kinds, a null result or one with no tables is replaced by an
                // empty DataSet instead of null. A Merge call that finds nothing therefore skips
                // the default-value overlay and returns no default structure.
                if ((intKind & (Merge | List)) != 0 && (objDataSet == null || objDataSet.Tables.Count == 0))
                    objResult = new DataSet();
                else if ((intKind & Merge) != 0)
                {
                    // Tables are renamed by position, so provider tables named "A" and "B" become
                    // t1 and t2 and merge into the default DataSet's t1 and t2 whatever their
                    // original names.
                    for (int i = 0; i < objDataSet.Tables.Count; i++)
                        objDataSet.Tables[i].TableName = "t" + (i + 1);
                    // Unlike the Defaults step, this requests the UI defaults (true), the same
                    // DataSet that POSDefaultStructure returns.
                    DataSet objDefaultDataSet = GetDefaultValues(stringInfo, "POS", true, out stringStatus, out stringOutputResult);
                    // A failure here returns null and discards the provider's result, even though
                    // the provider call itself succeeded.
                    if (stringStatus != "SUCCESS") return null;
                    // The record's rows are merged into the default tables with incoming values
                    // taking precedence (preserveChanges false). MissingSchemaAction.Ignore drops
                    // any table or column the default structure lacks, so the result keeps the
                    // default structure's schema.
                    objDefaultDataSet.Merge(objDataSet, false, MissingSchemaAction.Ignore);
                    objResult = objDefaultDataSet;
                }
                // The provider writes status into the second-to-last slot, and that value replaces
                // any status set by the preparation steps. If the provider left that slot null,
                // ToString throws and the call ends in the catch with the handler's status.
                stringStatus = objParameters[objParameters.Length - 2].ToString();
                // The last slot must hold a string array or null; any other type fails the cast
                // and goes to the catch.
                stringOutputResult = (string[])objParameters[objParameters.Length - 1];
                return objResult;
            }
            catch (Exception objException)
            {
                // The shared handler from clsCommonFunction assigns both out values for the
                // client; the operation's result is null.
                Exception(stringInfo, objException, out stringStatus, out stringOutputResult);
                return null;
            }
        }

        /// <summary>
        /// Save | Defaults layout: slot 0 is the posted DataSet, and slot 1 stays null until Call
        /// fills it with defaults. The R1V21, R1V21_Test and R2V21 variants build the same array
        /// and differ only by their settings key.
        /// </summary>
        public string DataManipulationPOSOrdersR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), Save | Defaults, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, null, stringInfo, null, null }); }

        /// <summary>
        /// Returns the record laid over the UI default DataSet, or an empty DataSet when the
        /// provider returns no tables.
        /// </summary>
        public DataSet GetPOSOrdersLastRecordR1V1(string stringID, string stringBetrnt_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSOrders), Merge, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringBetrnt_id, stringInfo, null, null }); }

        /// <summary>
        /// Security | List: Call fills slot 0 with the data access conditions, and slot 7 is seeded
        /// with 0 and receives the total record count.
        /// </summary>
        public DataSet ListPOSOrdersR1V1(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordcount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 1 is passed as null. The expression and ordering go in slots 2 and 3,
            // stringInfo in 4, and the paging range in 5 and 6.
            object[] objParameters = { null, null, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSOrders), Security | List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            // Read even when Call failed. If the provider never ran, slot 7 still holds the seed
            // 0, so intRecordcount is 0; Convert.ToInt32 also gives 0 if the provider wrote null.
            intRecordcount = Convert.ToInt32(objParameters[7]);
            return objDataSet;
        }

        /// <summary>
        /// Kind 0 means no preparation and no DataSet shaping. The provider's return value is cast
        /// to string, so the provider must return a string or null.
        /// </summary>
        public string ConfirmPOSOrderStatusR1V1(string stringID, string stringCompleteFlag, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringCompleteFlag, stringInfo, null, null }); }

        /// <summary>
        /// A new POS order number, drawn as the order save draws it without a warehouse ("PORD"),
        /// with the server's date in stringOutputResult[0], which the windows take as the order's
        /// transaction date.
        /// </summary>
        public string GetPOSOrdersequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Formatted with the current culture, so the month abbreviation follows the server's
            // culture. The same string goes to the sequence generator and back to the client, so
            // both use one date.
            string stringTransDate = DateTime.Now.ToString("dd-MMM-yyyy");
            // Skips the settings lookup and Call. The POS data provider's own clsCommonFunction
            // draws the number directly, with "PORD" as both key arguments and no warehouse.
            string stringSequence = new Evtaren.G8CLS.DataProvider.POS.clsCommonFunction().GenerateSequences("PORD", "PORD", "Y", stringInfo, stringTransDate, out stringStatus, out stringOutputResult);
            // The generator's messages are replaced only on success, with the date in slot 0; on
            // failure the generator's messages are kept.
            if (stringStatus == "SUCCESS")
                stringOutputResult = new string[] { stringTransDate, null, null };
            return stringSequence;
        }

        /// <summary>
        /// The sequence getters pass only stringInfo and the two status slots; the provider method
        /// named in settings decides which number is drawn.
        /// </summary>
        public string GetPOSOrderItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        public string GetPOSOrderPaymentDetailSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        /// <summary>
        /// Order id and warehouse go before stringInfo; like every kind 0 call, status and messages
        /// come from the provider's last two slots.
        /// </summary>
        public string POSSendToPickingR1V1(string stringID, string stringWarehouse, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringWarehouse, stringInfo, null, null }); }

        /// <summary>
        /// Ten slots: the seven invoice arguments in signature order, then stringInfo and the two
        /// status slots.
        /// </summary>
        public string POSGenerateInvoiceR1V1(string stringID, string stringCustomer, string stringSupplier, string stringCutOffDate, string stringBillingOption, string stringWarehouse, string stringMachineNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringCustomer, stringSupplier, stringCutOffDate, stringBillingOption, stringWarehouse, stringMachineNo, stringInfo, null, null }); }

        public string ProcessGeneratePOR1V1(string stringID, string stringSUPID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringSUPID, stringInfo, null, null }); }

        /// <summary>The sale and item of the first row of the first table (the order line being returned).</summary>
        public string ProcessPosOrderToCusretR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Declared outside the try so the array built from the row can be passed to Call after
            // it.
            object[] objParameters;
            // Requires a first table with at least one row that has PORD_ID and PORDI_ID. A
            // missing table, row or column throws and is reported through the handler before any
            // settings lookup. Slots 2 and 3 are passed as null.
            try { DataRow objDataRow = objDataset.Tables[0].Rows[0]; objParameters = new object[] { objDataRow["PORD_ID"].ToString(), objDataRow["PORDI_ID"].ToString(), null, null, stringInfo, null, null }; }
            catch (Exception objException) { Exception(stringInfo, objException, out stringStatus, out stringOutputResult); return null; }
            // Only the status, messages and return value are used; slots 2 and 3 are not read back
            // after the call.
            return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
        }

        public string CancelPOSOrderR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        /// <summary>
        /// Plain List without Security: slot 0 holds the POS id, not data access conditions, and
        /// the count comes back in slot 6.
        /// </summary>
        public DataSet ListPOSItemCostR1V1(string stringPOSID, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordcount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            object[] objParameters = { stringPOSID, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSOrders), List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objDataSet;
        }

        public string GetPOSUnitPriceR1V1(string stringPriceBookID, string stringProduct, string stringQty, string[] stringInfo, out double doubleUnitPrice, out string stringMessage, out string stringStatus, out string[] stringOutputResult)
        {
            // Slot 4 is seeded with 0.0, so doubleUnitPrice is 0 if the provider never ran. Slot 5
            // carries the message, and slots 6 and 7 the status and messages.
            object[] objParameters = { stringPriceBookID, stringProduct, stringQty, stringInfo, 0.0, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            doubleUnitPrice = Convert.ToDouble(objParameters[4]);
            stringMessage = (string)objParameters[5];
            return stringResult;
        }

        /// <summary>
        /// Kind 0 with the quantity passed as a boxed double in slot 2.
        /// </summary>
        public string ValidateReturnOrderR1V1(string stringID, string stringProduct, double doubleQty, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringProduct, doubleQty, stringInfo, null, null }); }

        public string ValidateBatchCodeR1V1(string stringBatchID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringBatchID, stringInfo, null, null }); }

        /// <summary>
        /// The order number and the receipt number of a new order of the warehouse stringWarehouse
        /// in stringOutputResult[0] and [1], drawn as the saves draw them: the order's in the
        /// warehouse with the form's key (POS for the FPS0101/FPS0102 forms, else PORD), the
        /// receipt's under the warehouse with RCT. The windows send "DIY" as stringType; no save
        /// draws a number by it.
        /// </summary>
        public string GetPOSOrderWarehouseSequence(string stringWarehouse, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            Evtaren.G8CLS.DataProvider.POS.clsCommonFunction objCommonFunction = new Evtaren.G8CLS.DataProvider.POS.clsCommonFunction();
            string stringTransDate = DateTime.Now.ToString("dd-MMM-yyyy");
            // A form id in stringInfo[8] starting with "FPS0101" or "FPS0102" selects the "POS"
            // key; any other form id selects "PORD". This method has no catch, so a null or
            // too-short stringInfo throws straight to the caller.
            string stringKey = stringInfo[8].StartsWith("FPS0101") || stringInfo[8].StartsWith("FPS0102") ? "POS" : "PORD";
            // The overload that takes a warehouse draws the order number within stringWarehouse,
            // using the chosen key for both key arguments.
            string stringOrderID = objCommonFunction.GenerateSequences(stringKey, stringKey, "Y", stringInfo, stringTransDate, stringWarehouse, out stringStatus, out stringOutputResult);
            // A failure returns null and keeps the generator's status and messages.
            if (stringStatus != "SUCCESS") return null;
            // The receipt number uses the warehouse as the first key and "RCT" as the second, with
            // the same date string as the order number.
            string stringReceiptNo = objCommonFunction.GenerateSequences(stringWarehouse, "RCT", "Y", stringInfo, stringTransDate, out stringStatus, out stringOutputResult);
            // A failure here also returns null; the order number already drawn is not passed back.
            if (stringStatus != "SUCCESS") return null;
            // Both numbers travel only in stringOutputResult[0] and [1]; the result is the status
            // string, which is SUCCESS at this point.
            stringOutputResult = new string[] { stringOrderID, stringReceiptNo, null };
            return stringStatus;
        }

        public DataSet GetPOSDetailListR1V1(string stringPOSID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPOSID, stringInfo, null, null }); }

        public DataSet GetPOSItemListR1V1(string stringPOSID, string stringProduct, string stringColorID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPOSID, stringProduct, stringColorID, stringInfo, null, null }); }

        /// <summary>
        /// Kind 0 even though it returns a DataSet. Only Merge and List kinds replace a null
        /// result, so a null provider result reaches the client as null.
        /// </summary>
        public DataSet GetBarcodeforCorporateSOListR1V1(string stringPriceBookID, string stringProduct, string stringCustomer, string stringBarcode, double doubleQty, string stringWarehouse, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPriceBookID, stringProduct, stringCustomer, stringBarcode, doubleQty, stringWarehouse, stringType, stringInfo, null, null }); }

        public string UpdatePrintStatusR1V1(string stringID, string stringPrintStatus, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringPrintStatus, stringInfo, null, null }); }

        /// <summary>
        /// The DateTime is boxed into slot 0 and passed to the provider as is.
        /// </summary>
        public string AutoAllocatePOSR1V1(DateTime objDateTimeTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDateTimeTransDate, stringInfo, null, null }); }

        public string GLReceiptPostingR1V1(DataSet objDataset, string stringTransDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, stringInfo, null, null }); }

        public string GLReceiptUnPostingR1V1(string stringPOSID, string stringPOSOrdPaymentID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPOSID, stringPOSOrdPaymentID, stringInfo, null, null }); }

        /// <summary>
        /// Same layout and kind as DataManipulationPOSOrdersR1V1; only the settings key differs.
        /// </summary>
        public string DataManipulationPOSOrdersR1V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), Save | Defaults, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, null, stringInfo, null, null }); }

        public string ValidateReturnOrderR1V21(string stringID, string stringProduct, double doubleQty, string stringColorID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringProduct, doubleQty, stringColorID, stringInfo, null, null }); }

        public string DataManipulationPOSOrdersR1V21_Test(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), Save | Defaults, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, null, stringInfo, null, null }); }

        public string DataManipulationPOSOrdersR2V21(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), Save | Defaults, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, null, stringInfo, null, null }); }

        /// <summary>
        /// Same Save | Defaults layout as the order saves, invoked on a new clsPOSPicking.
        /// </summary>
        public string DataManipulationPOSPickingR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), Save | Defaults, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, null, stringInfo, null, null }); }

        /// <summary>
        /// Merge on clsPOSPicking, with the transaction id in slot 1.
        /// </summary>
        public DataSet GetPOSPickingLastRecordR1V1(string stringID, string stringTrans_id, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSPicking), Merge, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringTrans_id, stringInfo, null, null }); }

        public DataSet ListPOSPickingR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordcount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Shorter secured layout: data access conditions in slot 0, expression in 1,
            // stringInfo in 2, range in 3 and 4, and count in 5.
            object[] objParameters = { null, stringExpression, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSPicking), Security | List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intRecordcount = Convert.ToInt32(objParameters[5]);
            return objDataSet;
        }

        public string POSOrderSendToPickingR1V1(string stringID, string stringDate, string stringType, ref string stringBatchNo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // stringBatchNo goes in slot 3. If the provider declares that parameter ref or out,
            // its new value is copied back below; otherwise the caller gets back the value it
            // sent.
            object[] objParameters = { stringID, stringDate, stringType, stringBatchNo, stringInfo, null, null };
            string stringResult = (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringBatchNo = (string)objParameters[3];
            return stringResult;
        }

        public string GetPOSPickingSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        /// <summary>
        /// Same arguments as GetPOSPickingSequence, but the separate operation name gives it its
        /// own settings key, which may name a different provider method.
        /// </summary>
        public string GetPOSPickingSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        public string GetPOSPickingItemsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        public string GetPOSPickingItemDetailsSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        public DataSet ProductFrmBarcodeListR1V1(string stringPriceBookID, string stringProduct, string stringBarcode, string stringQty, string stringWarehouse, string stringType, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringPriceBookID, stringProduct, stringBarcode, stringQty, stringWarehouse, stringType, stringInfo, null, null }); }

        public string GetProductUnitPriceR1V1(string stringProduct, string stringPriceBookID, string[] stringInfo, out double doubleUnitPrice, out double doubleDiscAmt, out double doubleRetailCost, out string stringStatus, out string[] stringOutputResult)
        {
            // The unit price, discount amount and retail cost come back in slots 3 to 5, each
            // seeded with 0.0 so a provider that never ran yields zeros.
            object[] objParameters = { stringProduct, stringPriceBookID, stringInfo, 0.0, 0.0, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            doubleUnitPrice = Convert.ToDouble(objParameters[3]);
            doubleDiscAmt = Convert.ToDouble(objParameters[4]);
            doubleRetailCost = Convert.ToDouble(objParameters[5]);
            return stringResult;
        }

        /// <summary>
        /// Kind 0 returning a DataSet: the provider result is cast as is, and null stays null.
        /// </summary>
        public DataSet ConfirmPOSPickingR1V1(string stringID, string stringConfirmDate, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringConfirmDate, stringInfo, null, null }); }

        public DataSet BatchProductDetailListR1V1(string stringFromProduct, string stringToProduct, string stringBrandID, string stringproductType, string stringCategory1, string stringCategory2, string stringCategory5, string stringCategory6, string stringCategory11, string stringBarcode, string stringSupplier, string stringRef1, string stringRef2, string stringColorID, string stringInternalBarcode, string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intTotal, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // 23 slots: fifteen filters, the expression and ordering, stringInfo at 17, the range
            // at 18 and 19, and the total at 20.
            object[] objParameters = { stringFromProduct, stringToProduct, stringBrandID, stringproductType, stringCategory1, stringCategory2, stringCategory5, stringCategory6, stringCategory11, stringBarcode, stringSupplier, stringRef1, stringRef2, stringColorID, stringInternalBarcode, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSPicking), List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intTotal = Convert.ToInt32(objParameters[20]);
            return objDataSet;
        }

        public string GenerateInvoiceFromPickingR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string GeneratePickLocations1R1V1(string stringBatchID, string stringStoreID, string stringPILID, string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSPicking), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringBatchID, stringStoreID, stringPILID, stringID, stringInfo, null, null }); }

        public DataSet ListPOSPickingR1V21(string stringExpression, string stringOrderby, int intRecordFrom, int intRecordTo, out int intRecordcount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Like ListPOSPickingR1V1 but with ordering in slot 2, which shifts stringInfo to 3
            // and the count to slot 6.
            object[] objParameters = { null, stringExpression, stringOrderby, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSPicking), Security | List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intRecordcount = Convert.ToInt32(objParameters[6]);
            return objDataSet;
        }

        /// <summary>
        /// Save without Defaults, so the array has no defaults slot and stringInfo sits in slot 1.
        /// </summary>
        public string DataManipulationSalesDiscountR1V1(DataSet objDataset, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsSalesDiscount), Save, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, stringInfo, null, null }); }

        /// <summary>
        /// Merge with only the id before stringInfo; tables are renamed t1..tn and laid over the UI
        /// defaults.
        /// </summary>
        public DataSet GetSalesDiscountLastRecordR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsSalesDiscount), Merge, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public DataSet ListSalesDiscountR1V1(string stringExpression, int intRecordFrom, int intRecordTo, out int intRecordcount, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Plain List with no data access conditions: expression in slot 0, range in 2 and 3,
            // and count in 4.
            object[] objParameters = { stringExpression, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsSalesDiscount), List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intRecordcount = Convert.ToInt32(objParameters[4]);
            return objDataSet;
        }

        public string ProcessPOSOrdersMobileR1V1(string stringCustomer, string stringProduct, string stringWarehouse, double doubleQty, double doubleUnitPrice, string[] stringInfo, out string stringOrderID, out string stringStatus, out string[] stringOutputResult)
        {
            // The mobile operations follow one layout: inputs, stringInfo, the extra out slots,
            // then status and messages. Here the order id comes back in slot 6.
            object[] objParameters = { stringCustomer, stringProduct, stringWarehouse, doubleQty, doubleUnitPrice, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringOrderID = (string)objParameters[6];
            return stringResult;
        }

        public string ValidateBarcodePOSOrdersMobileR1V1(string stringBarcode, string stringID, string[] stringInfo, out string stringProductID, out string stringProductName, out string stringStatus, out string[] stringOutputResult)
        {
            // Product id and name come back in slots 3 and 4.
            object[] objParameters = { stringBarcode, stringID, stringInfo, null, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringProductID = (string)objParameters[3];
            stringProductName = (string)objParameters[4];
            return stringResult;
        }

        public string CompletePOSOrdersMobileR1V1(string stringID, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringID, stringInfo, null, null }); }

        public string GetProductPriceDetailsMobileR1V1(string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringFOCItem, string stringMemberSale, string stringMarginType, string stringPriceBookID, string stringSalesDiscID, string stringQty, double doubleUnitPrice, string[] stringInfo, out string stringID, out string stringProductID, out string stringProductName, out double doubleRetailPrice, out double doubleDiscAmt, out double doubleNetPrice, out double doubleTotalPrice, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult)
        {
            // 22 slots: eleven inputs, stringInfo at 11, and outputs at 12 to 19 with the four
            // prices seeded 0.0. Status is at 20 and messages at 21.
            object[] objParameters = { stringTransDate, stringWarehouse, stringBarcode, stringProduct, stringFOCItem, stringMemberSale, stringMarginType, stringPriceBookID, stringSalesDiscID, stringQty, doubleUnitPrice, stringInfo, null, null, null, 0.0, 0.0, 0.0, 0.0, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[12];
            stringProductID = (string)objParameters[13];
            stringProductName = (string)objParameters[14];
            doubleRetailPrice = Convert.ToDouble(objParameters[15]);
            doubleDiscAmt = Convert.ToDouble(objParameters[16]);
            doubleNetPrice = Convert.ToDouble(objParameters[17]);
            doubleTotalPrice = Convert.ToDouble(objParameters[18]);
            stringBarcode1 = (string)objParameters[19];
            return stringResult;
        }

        public string ConfirmPOSSalesMobileR1V1(string stringWarehouse, string stringBarcode, string stringProduct, double doubleQty, double doubleRetailPrice, double doubleDiscAmt, double doubleNetPrice, double doubleTotalAmt, string stringFOCItem, string stringMembersale, DateTime? objDateTime, string stringRemarks, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // A nullable DateTime boxes to null when it has no value, or to a plain DateTime
            // otherwise. The new id comes back in slot 13.
            object[] objParameters = { stringWarehouse, stringBarcode, stringProduct, doubleQty, doubleRetailPrice, doubleDiscAmt, doubleNetPrice, doubleTotalAmt, stringFOCItem, stringMembersale, objDateTime, stringRemarks, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[13];
            return stringResult;
        }

        public string InsertStockReqMobileR1V1(string stringOrderID, string stringTransDate, string stringWarehouse, string stringBarcode, string stringProduct, string stringQty, double doubleSalesPrice, string stringSKUNumber, string stringConfiguredWarehouse, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Nine inputs, stringInfo at 9, the new id at 10, then status and messages.
            object[] objParameters = { stringOrderID, stringTransDate, stringWarehouse, stringBarcode, stringProduct, stringQty, doubleSalesPrice, stringSKUNumber, stringConfiguredWarehouse, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[10];
            return stringResult;
        }

        public string GetStockReqPdtsMobileR1V1(string stringProduct, string stringBarcode, string stringWarehouse, string[] stringInfo, out string stringProductID, out string stringProductName, out string stringBarcode1, out double doubleQty, out double doubleSalesPrice, out string stringStatus, out string[] stringOutputResult)
        {
            // Product id, name and barcode come back in slots 4 to 6. The quantity and sales price
            // come back in 7 and 8, seeded 0.0.
            object[] objParameters = { stringProduct, stringBarcode, stringWarehouse, stringInfo, null, null, null, 0.0, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringProductID = (string)objParameters[4];
            stringProductName = (string)objParameters[5];
            stringBarcode1 = (string)objParameters[6];
            doubleQty = Convert.ToDouble(objParameters[7]);
            doubleSalesPrice = Convert.ToDouble(objParameters[8]);
            return stringResult;
        }

        public string ConfirmStockReqMobileR1V1(DataSet objDataset, DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo, out string stringProcessStatus, out string stringStatus, out string[] stringOutputResult)
        {
            // The provider's process status comes back in slot 4, separate from the call status in
            // slot 5.
            object[] objParameters = { objDataset, objDateTimeConfirmDate, stringRemarks, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringProcessStatus = (string)objParameters[4];
            return stringResult;
        }

        public string UpdateStockReqDetailsMobileR1V1(DataSet objDataset, DateTime objDateTimeConfirmDate, string stringRemarks, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataset, objDateTimeConfirmDate, stringRemarks, stringInfo, null, null }); }

        public DataSet GetStockReqListMobileR1V1(string stringWarehouse, string stringExpression, string[] stringInfo, int intRecordFrom, int intRecordTo, out int intTotal, out string stringStatus, out string[] stringOutputResult)
        {
            // stringInfo sits before the paging range in both the signature and the array; the
            // total comes back in slot 5.
            object[] objParameters = { stringWarehouse, stringExpression, stringInfo, intRecordFrom, intRecordTo, 0, null, null };
            DataSet objDataSet = (DataSet)Call(typeof(clsPOSOrders), List, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            intTotal = Convert.ToInt32(objParameters[5]);
            return objDataSet;
        }

        public string ValidateOpenStockReqMobileR1V1(string stringWarehouse, string stringHQWarehouse, string[] stringInfo, out string stringID, out double doubleCount, out string stringStatus, out string[] stringOutputResult)
        {
            // The open request id comes back in slot 3 and the count in slot 4, seeded 0.0.
            object[] objParameters = { stringWarehouse, stringHQWarehouse, stringInfo, null, 0.0, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[3];
            doubleCount = Convert.ToDouble(objParameters[4]);
            return stringResult;
        }

        public DataSet GetPurchaseDONoMobileR1V1(string stringWarehouse, string stringDONo, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (DataSet)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringWarehouse, stringDONo, stringInfo, null, null }); }

        public string GetStockReceiveDOPdtsMobileR1V1(string stringDONo, string stringBarcode, string stringProduct, string[] stringInfo, out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult)
        {
            // Three inputs, stringInfo at 3, seven string outputs at 4 to 10, then status and
            // messages.
            object[] objParameters = { stringDONo, stringBarcode, stringProduct, stringInfo, null, null, null, null, null, null, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringPOID = (string)objParameters[4];
            stringPOItemID = (string)objParameters[5];
            stringDOId = (string)objParameters[6];
            stringProductID = (string)objParameters[7];
            stringProductName = (string)objParameters[8];
            stringQty = (string)objParameters[9];
            stringBarcode1 = (string)objParameters[10];
            return stringResult;
        }

        public string StockReceiveConfirmMobileR1V1(string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Eight inputs, stringInfo at 8, the new id at 9.
            object[] objParameters = { stringTransDate, stringWarehouse, stringPOID, stringPOItemID, stringDOId, stringProduct, stringBarcode, stringQty, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[9];
            return stringResult;
        }

        public string GetPackingPdtsMobileR1V1(string stringPackingNo, string stringBarcode, string stringProduct, string stringCartonID, string[] stringInfo, out string stringPOID, out string stringPOItemID, out string stringDOId, out string stringProductID, out string stringProductName, out string stringQty, out string stringBarcode1, out string stringStatus, out string[] stringOutputResult)
        {
            // Like GetStockReceiveDOPdtsMobileR1V1 with the carton id added as a fourth input, so
            // every output moves up one slot, to 5 through 11.
            object[] objParameters = { stringPackingNo, stringBarcode, stringProduct, stringCartonID, stringInfo, null, null, null, null, null, null, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringPOID = (string)objParameters[5];
            stringPOItemID = (string)objParameters[6];
            stringDOId = (string)objParameters[7];
            stringProductID = (string)objParameters[8];
            stringProductName = (string)objParameters[9];
            stringQty = (string)objParameters[10];
            stringBarcode1 = (string)objParameters[11];
            return stringResult;
        }

        public string UpdateStockReceiveConfirmMobileR1V1(string stringTransDate, string stringWarehouse, string stringPOID, string stringPOItemID, string stringDOId, string stringProduct, string stringBarcode, string stringQty, string stringExcessQty, string stringLocation, string stringRef1, string stringRef2, string stringRef3, string stringRef4, string stringRef5, string[] stringInfo, out string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            // Fifteen inputs, stringInfo at 15, the new id at 16, then status and messages.
            object[] objParameters = { stringTransDate, stringWarehouse, stringPOID, stringPOItemID, stringDOId, stringProduct, stringBarcode, stringQty, stringExcessQty, stringLocation, stringRef1, stringRef2, stringRef3, stringRef4, stringRef5, stringInfo, null, null, null };
            string stringResult = (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, objParameters);
            stringID = (string)objParameters[16];
            return stringResult;
        }

        /// <summary>
        /// Kind 0 with five inputs, the boxed DateTime first.
        /// </summary>
        public string ExportPOSInterface(DateTime objDataTimeTransdate, string stringWarehouse, string stringSymbol, string stringFolderName, string stringFileSeq, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { objDataTimeTransdate, stringWarehouse, stringSymbol, stringFolderName, stringFileSeq, stringInfo, null, null }); }

        public string GetPOSInterfaceSequence(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        /// <summary>
        /// Same arguments as GetPOSInterfaceSequence under its own settings key.
        /// </summary>
        public string GetPOSInterfaceSequence1(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return (string)Call(typeof(clsPOSOrders), 0, stringInfo, out stringStatus, out stringOutputResult, new object[] { stringInfo, null, null }); }

        /// <summary>The form's default DataSet (DefaultPOSSettings/{stringInfo[8]}_UI.xml).</summary>
        public DataSet POSDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return GetDefaultValues(stringInfo, "POS", true, out stringStatus, out stringOutputResult); }

        /// <summary>
        /// Same call as POSDefaultStructure: the UI defaults for stringInfo, with no settings
        /// lookup, so neither operation needs a key in the POS section.
        /// </summary>
        public DataSet CompomentDefaultStructure(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        { return GetDefaultValues(stringInfo, "POS", true, out stringStatus, out stringOutputResult); }
    }
}
