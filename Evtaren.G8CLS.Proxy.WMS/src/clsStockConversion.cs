/*
 * Acts as a client-side proxy that forwards each public call to one matching operation on
 * WMSServiceClient, passing along the service-info string array given to the constructor. Every
 * method follows the same pattern: it gets a new client from
 * Authentication.GetServiceAuthentication, makes a single service call, closes the client and
 * returns the service's value together with the status and result-array out parameters. When an
 * exception is caught, the method aborts the client, logs through the inherited WriteLog, sets the
 * status to "FAILED", lets the inherited GetOutputResult assign the result array and returns null.
 * The client is kept in one instance field that each call overwrites. A finally block closes it if
 * it is not already in the Closed state.
 */
using System;
using ExceptionUtility;
using Evtaren.ServiceSecurity;
using Evtaren.G8CLS.Proxy.WMS.DALVIZAService;
using System.Data;


namespace Evtaren.G8CLS.Proxy.WMS
{
    /// <summary>
    /// Inherits WriteLog and GetOutputResult from ExceptionManager, and these are the only base
    /// members the methods use. Every catch block, the constructor's included, calls WriteLog with
    /// the stored info array and the caught exception. Every method's catch block also calls
    /// GetOutputResult.
    /// </summary>
    public class clsStockConversion : ExceptionManager
    {
        /// <summary>
        /// Replaced by a new Authentication at the start of each method, just before the client is
        /// requested, and not read anywhere else.
        /// </summary>
        Authentication objAuthentication;
        /// <summary>
        /// Holds the client of whichever call assigned it last. The catch and finally blocks test
        /// it for null because on a brand-new instance an exception can occur before any client has
        /// been assigned.
        /// </summary>
        WMSServiceClient objWMSServiceClient;
        /// <summary>
        /// The service-info array from the constructor. It goes unchanged to
        /// GetServiceAuthentication, as the last argument of every service operation, and to
        /// WriteLog and GetOutputResult.
        /// </summary>
        private string[] stringInfo;

        /// <summary>
        /// Only stores the array reference and does no checks, so a null or short array is passed
        /// on as is to every later call.
        /// </summary>
        public clsStockConversion(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;
            }

            catch (Exception ex)
            {
                WriteLog(stringInfo, ex);
            }
        } // constructor

        /// <summary>
        /// Finalizer run when the garbage collector reclaims the instance. It only drops the client
        /// reference and does not close or abort the channel; each method already does that itself.
        /// </summary>
        ~clsStockConversion()
        {//dtor

            objWMSServiceClient = null;

        }

       /// <summary>
       /// Asks the service for a stock conversion sequence value. On success it returns the
       /// service's string and passes through the service's status and result array. On failure it
       /// returns null with status "FAILED".
       /// </summary>
       public string GetStockConversionSequence(out string stringStatus, out string[] stringResult)
       {
           string stringNewID = null;

           // Gives the out parameter a value before the try. Either the service call or
           // GetOutputResult in the catch block then replaces it.
           stringResult = null;
         
           try
           {
               //authentication call
               objAuthentication = new Authentication();
               // Each call gets its own client built from the stored info array rather than
               // keeping one open across methods.
               objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

               // The status and result out parameters are bound directly to the caller's out
               // parameters, so on success the caller sees exactly what the service produced.
               stringNewID = objWMSServiceClient.GetStockConversionSequence(out stringStatus, out stringResult, stringInfo);
             
               // Closing here, before the return, moves the channel to Closed. That is what lets
               // the finally block skip its own Close on the success path.
               objWMSServiceClient.Close();

               // The return value is captured here, before finally runs, so the later assignment
               // of null to stringNewID does not change it. A service result of "X" still reaches
               // the caller as "X".
               return stringNewID;
            }

            catch (Exception ex)
            {
                // Abort ends the channel without a graceful close and also moves it to Closed, so
                // the finally block will not call Close on it again.
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                
                WriteLog(stringInfo, ex);

                // The literal "FAILED" is the only status value this wrapper sets itself, so
                // callers can compare against it to recognise the exception path.
                stringStatus = "FAILED";
                // GetOutputResult receives the info array and the exception and must assign the
                // result out array, replacing whatever it held.
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                // Only a channel left in a state other than Closed is closed here. After the Close
                // in the try or the Abort in the catch, the state is already Closed and this
                // branch is skipped.
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // This does not affect the value already captured by the return in the try. On the
                // failure path the catch block does not return, so control continues to the return
                // below with stringNewID null.
                stringNewID = null;
            }  // finally
           // Reached only after the catch block has run, so it always returns null.
           return stringNewID;
       }  // method GetStockConversionSequence

      
        /// <summary>
        /// Sends an ID and a date to the service's ConfirmConversionR1V1 and returns the DataSet it
        /// gives back. If any step throws, it returns null with status "FAILED".
        /// </summary>
        public DataSet ConfirmConversion(string stringID, DateTime ObjDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            // This empty DataSet is never what gets returned: the success path returns the
            // service's DataSet and the catch returns null.
            DataSet dataSetProcess = new DataSet();
            // Gives the out array a three-element value up front. On every path that returns
            // normally, either the service call or GetOutputResult assigns it again.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service operation carries an R1V1 suffix that this wrapper's own name lacks,
                // so search for ConfirmConversionR1V1 when tracing the other side.
                dataSetProcess = objWMSServiceClient.ConfirmConversionR1V1(out stringStatus, out stringOutputResult, stringID, ObjDateTime, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                // Unlike the sequence getters, this catch returns null directly, so the finally
                // block's reset of the local cannot change the outcome on either path.
                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                // Clearing the local after the return value has been evaluated leaves the caller's
                // reference intact. A DataSet with two tables from the service still reaches the
                // caller with both tables.
                dataSetProcess = null;
            }
        } // method ConfirmConversion


        /// <summary>
        /// Same flow as GetStockConversionSequence, but forwards to the service's
        /// GetStockConversionItemSequence. On failure, the null comes from the trailing return
        /// after the finally block.
        /// </summary>
        public string GetStockConversionItemSequence(out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

               
                // The only input is the stored info array, so the value returned depends entirely
                // on the service.
                stringNewID = objWMSServiceClient.GetStockConversionItemSequence(out stringStatus, out stringResult, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            // Reached only when the catch ran, and stringNewID has already been set to null.
            return stringNewID;
        }  // method GetStockConversionItemSequence



        /// <summary>
        /// Same shape as the other sequence getters, forwarding to the service's
        /// GetStockConversionItemDetailsSequence with only the info array as input.
        /// </summary>
        public string GetStockConversionItemDetailsSequence(out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // On success this string is what the caller receives, even though the finally
                // block clears the local afterwards.
                stringNewID = objWMSServiceClient.GetStockConversionItemDetailsSequence(out stringStatus, out stringResult, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            // Returns null after an exception, matching the other sequence getters.
            return stringNewID;
        }  // method GetStockConversionItemDetailsSequence



        /// <summary>
        /// Passes a transaction type to the service's GetPledgingSequence. The R1V1 suffix appears
        /// only on this wrapper's name, not on the service operation.
        /// </summary>
        public string GetPledgingSequenceR1V1(string stringTransType, out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // On the service side the out parameters come first and the transaction type sits
                // just before the info array. The type is forwarded without any check, so null or
                // empty reaches the service as given.
                stringNewID = objWMSServiceClient.GetPledgingSequence(out stringStatus, out stringResult, stringTransType, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            // A failed call returns null here, in the same way as the other sequence getters.
            return stringNewID;
        }  // method GetPledgingSequenceR1V1




        /// <summary>
        /// Mirrors GetPledgingSequenceR1V1 but forwards the transaction type to the service's
        /// GetMergeSequence.
        /// </summary>
        public string GetMergeSequenceR1V1(string stringTransType, out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);


                // The argument order matches the pledging call: the out values first, then the
                // type, then the info array.
                stringNewID = objWMSServiceClient.GetMergeSequence(out stringStatus, out stringResult, stringTransType, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            // Returns null only when the catch ran, because the successful path has already
            // returned inside the try.
            return stringNewID;
        }  // method GetMergeSequenceR1V1


        /// <summary>
        /// Another parameterless sequence getter, forwarding to the service's
        /// GetStockConversionTransportSequence.
        /// </summary>
        public string GetStockConversionTransportSequence(out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The result array bound here becomes the caller's stringResult on success. The
                // earlier null assignment is overwritten.
                stringNewID = objWMSServiceClient.GetStockConversionTransportSequence(out stringStatus, out stringResult, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            return stringNewID;
        }  // method GetStockConversionTransportSequence


        /// <summary>
        /// Another parameterless sequence getter, forwarding to the service's
        /// GetStockConversionCustomsSequence.
        /// </summary>
        public string GetStockConversionCustomsSequence(out string stringStatus, out string[] stringResult)
        {
            string stringNewID = null;

            stringResult = null;

            try
            {
                //authentication call
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // As in the other getters, the service's status string is passed through untouched
                // on success. The wrapper sets a status only in the catch block.
                stringNewID = objWMSServiceClient.GetStockConversionCustomsSequence(out stringStatus, out stringResult, stringInfo);

                objWMSServiceClient.Close();

                return stringNewID;
            }

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringResult);
            }  // catch
            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringNewID = null;
            }  // finally
            // Reached after a caught exception, returning the null left by the finally block.
            return stringNewID;

        }  // method GetStockConversionCustomsSequence

      
        
        /// <summary>
        /// Sends a GRNID to the service's GetLottingCOAUpdateR1V1 (singular Update on the service
        /// side) and returns its string result. After a caught exception it returns null with
        /// status "FAILED".
        /// </summary>
        public string GetLottingCOAUpdatesR1V1(string stringGRNID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            // The three-element array is replaced by either the service's array or
            // GetOutputResult's array before the method returns normally.
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The GRNID is forwarded without any check, so null or empty values reach the
                // service as they are.
                stringRetVal = objWMSServiceClient.GetLottingCOAUpdateR1V1(out stringStatus, out stringOutputResult, stringGRNID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                // Returns null explicitly, so the finally block's reset of stringRetVal has no
                // visible effect.
                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method GetLottingCOAUpdatesR1V1


        /// <summary>
        /// Forwards a conversion ID, conversion item ID, WhRefNo, location and lot count to the
        /// service's SeparateSplitLottingR1V1, in the same order it receives them.
        /// </summary>
        public string SeparateSplitLottingsR1V1(string stringConversionID, string stringConversionItemID, string stringWhRefNo, string stringLocation, double doubleNoOfLot, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // doubleNoOfLot is passed as a double with no rounding or range check, so a value
                // such as 2.5, zero or a negative number reaches the service unchanged.
                stringRetVal = objWMSServiceClient.SeparateSplitLottingR1V1(out stringStatus, out stringOutputResult, stringConversionID, stringConversionItemID, stringWhRefNo, stringLocation, doubleNoOfLot, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method SeparateSplitLottingsR1V1


        /// <summary>
        /// Forwards to the service's UpdateWhRecIssuanceCancelR1V1 (no extra S there). Besides
        /// status and results, it returns a third out value, the receipt cancel ID.
        /// </summary>
        public string UpdateWhRecSIssuanceCancelR1V1(string stringID,  string stringProcessStatus, DateTime? objDateTimeConfirmDate,
                                                                  DateTime? objDateTimeRentStartDate, out string stringRcptCancelID,
                                                                  out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            stringOutputResult = new string[3];

            // Assigned an empty string rather than null. The catch block does not touch it, so an
            // exception raised before the service call leaves the caller with an empty cancel ID.
            stringRcptCancelID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Both dates are nullable and are sent as given, so the service may receive null
                // for either. The cancel ID is the first out argument on the service side.
                stringRetVal = objWMSServiceClient.UpdateWhRecIssuanceCancelR1V1(out stringRcptCancelID,
                                                                                                                                              out stringStatus, out stringOutputResult,
                                                                                                                                              stringID,  stringProcessStatus, 
                                                                                                                                              objDateTimeConfirmDate, objDateTimeRentStartDate,
                                                                                                                                              stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UpdateWhRecSIssuanceCancelR1V1


        /// <summary>
        /// Sends an ID and a date to the service's UpdateWhRecIssuanceStatusR1V1. Unlike the cancel
        /// updates, the date here is a non-nullable DateTime, so a value must always be supplied.
        /// </summary>
        public string UpdateWhRecsIssuanceStatusR1V1(string stringID, DateTime ObjDateTime, out string stringStatus, out string[] stringOutputResult)
        {                  
            string stringRetVal = null;

            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service's string result becomes the return value on success. Any exception
                // here falls to the catch, which returns null.
                stringRetVal = objWMSServiceClient.UpdateWhRecIssuanceStatusR1V1(out stringStatus, out stringOutputResult, stringID, ObjDateTime, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UpdateWhRecsIssuanceStatusR1V1

               
        /// <summary>
        /// Fetches a DataSet from the service's GetWhseReceiptIssuanceLastRecordMergedR1V1, keyed
        /// by a type and a transaction ID. It also reports a process type as an extra out value.
        /// </summary>
        public DataSet RetrieveWhseRecptIssuanceLastRecordMergedR1V1(string stringType, string stringTransID, out string stringProcessType,out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetProcess = new DataSet();
            // Empty string, not null. The catch block does not assign it, so it stays empty when
            // an exception occurs before the service call.
            stringProcessType = "";
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On the service side the process type is the first out argument, ahead of status
                // and results, and the type and transaction ID follow before the info array.
                dataSetProcess = objWMSServiceClient.GetWhseReceiptIssuanceLastRecordMergedR1V1(out stringProcessType, out stringStatus, out stringOutputResult, 
                                                                                                stringType, stringTransID, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dataSetProcess = null;
            }
        } // method RetrieveWhseRecptIssuanceLastRecordMergedR1V1








        /// <summary>
        /// Forwards transfer details to the service's GetWhseRcptIssuanceTransferR1V1 and returns
        /// its string result plus a transfer ID out value. Any of the three nullable dates may be
        /// null.
        /// </summary>
        public string GetWhseRcptIssuanceTransfersR1V1( string stringID, DateTime? objDateTransDate, 
                                                                              string stringToCustomer, DateTime? objDateTimeRentStartDate,
                                                                              DateTime? objDateTimeRentEndDate, string stringBankID,
                                                                              string stringToContract, string stringToStrgContract, string stringQtnGroupID,
                                                                              out string stringTransferID,  
                                                                              out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            stringOutputResult = new string[3];

            // Empty string, so a caller that fails before the service call sees an empty transfer
            // ID rather than null.
            stringTransferID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The arguments follow this method's own parameter order, with the three out
                // values moved to the front and the info array last.
                stringRetVal = objWMSServiceClient.GetWhseRcptIssuanceTransferR1V1(out stringTransferID,
                                                                                                                                               out stringStatus, out stringOutputResult,
                                                                                                                                               stringID, objDateTransDate,
                                                                                                                                               stringToCustomer, objDateTimeRentStartDate, objDateTimeRentEndDate,
                                                                                                                                               stringBankID,stringToContract,
                                                                                                                                               stringToStrgContract,
                                                                                                                                               stringQtnGroupID,
                                                                                                                                               stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
             } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }

        } // method GetWhseRcptIssuanceTransfersR1V1
       
        /// <summary>
        /// Same as the R1V1 transfer wrapper but with two extra billing party fields. These go to
        /// the service's GetWhseRcptIssuanceTransferR2V1 right after stringQtnGroupID.
        /// </summary>
        public string GetWhseRcptIssuanceTransfersR2V1(string stringID, DateTime? objDateTransDate,
                                                                              string stringToCustomer, DateTime? objDateTimeRentStartDate,
                                                                              DateTime? objDateTimeRentEndDate, string stringBankID,
                                                                              string stringToContract, string stringToStrgContract, string stringQtnGroupID,
                                                                              string stringToBillingParty, string stringToBillingPartyAttn, 
                                                                              out string stringTransferID,
                                                                              out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            stringOutputResult = new string[3];

            // Defaults the transfer ID to empty, exactly as in the R1V1 variant, so both versions
            // behave alike on failure.
            stringTransferID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Keeping the billing party fields directly before the info array is what
                // separates this call's argument list from the R1V1 one; swapping their order
                // would send each value into the other's slot.
                stringRetVal = objWMSServiceClient.GetWhseRcptIssuanceTransferR2V1(out stringTransferID,
                                                                                                                                               out stringStatus, out stringOutputResult,
                                                                                                                                               stringID, objDateTransDate,
                                                                                                                                               stringToCustomer, objDateTimeRentStartDate, objDateTimeRentEndDate,
                                                                                                                                               stringBankID, stringToContract,
                                                                                                                                               stringToStrgContract,
                                                                                                                                               stringQtnGroupID,
                                                                                                                                               stringToBillingParty, stringToBillingPartyAttn, 
                                                                                                                                               stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }

        } // method GetWhseRcptIssuanceTransfersR2V1

              
        /// <summary>
        /// Lists balances through the service's ListStockConcersionBalanceR1V1 (singular Balance
        /// there), using the given IDs and transaction type. Returns the DataSet, or null after a
        /// caught exception.
        /// </summary>
        public DataSet ListStockConcersionBalancesR1V1(string stringID, string stringConversionID, string stringConversionItemID, string stringConversionItemDetailID, string stringTransType, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetProcess = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // All five strings are forwarded with no defaults applied, so null or empty values
                // reach the service exactly as the caller gave them.
                dataSetProcess = objWMSServiceClient.ListStockConcersionBalanceR1V1(out stringStatus, out stringOutputResult, stringID, stringConversionID, stringConversionItemID, stringConversionItemDetailID, stringTransType, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dataSetProcess = null;
            }
        } // method ListStockConcersionBalancesR1V1

       
        /// <summary>
        /// Has the same signature as ConfirmConversion but forwards to the service's
        /// ConfirmConversionAllR1V1. It returns that DataSet, or null with status "FAILED".
        /// </summary>
        public DataSet ConfirmConversionAll(string stringID, DateTime ObjDateTime, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetProcess = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the ID, the date and the info array are sent. The status and result arrays
                // come straight back from the service.
                dataSetProcess = objWMSServiceClient.ConfirmConversionAllR1V1(out stringStatus, out stringOutputResult, stringID, ObjDateTime, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dataSetProcess = null;
            }
        } // method ConfirmConversionAll


       
        /// <summary>
        /// Sends one ID to the service's CopyConversionAllR1V1 and returns the DataSet it produces,
        /// or null after a caught exception.
        /// </summary>
        public DataSet CopyConversionsAllR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetProcess = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service's DataSet replaces the empty one created above. On success it is
                // what the caller receives, despite the reset in finally.
                dataSetProcess = objWMSServiceClient.CopyConversionAllR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dataSetProcess = null;
            }
        } // method CopyConversionsAllR1V1


        
        /// <summary>
        /// Like CopyConversionsAllR1V1, but adds a type string and forwards to the service's
        /// CopyConversionAllR2V1.
        /// </summary>
        public DataSet CopyConversionsAllR2V1(string stringID, string stringType, out string stringStatus, out string[] stringOutputResult)
        {
            DataSet dataSetProcess = new DataSet();
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The type goes right after the ID and before the info array. The wrapper applies
                // no check to it.
                dataSetProcess = objWMSServiceClient.CopyConversionAllR2V1(out stringStatus, out stringOutputResult, stringID, stringType, stringInfo);

                objWMSServiceClient.Close();

                return dataSetProcess;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                dataSetProcess = null;
            }
        } // method CopyConversionsAllR2V1




        /// <summary>
        /// Sends a conversion ID to the service's UnAllocateConversionAllR1V1 and returns its
        /// string result, or null with status "FAILED".
        /// </summary>
        public string UnAllocateConversionAllR1V1(string stringConversionID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The status and result arrays are bound straight to the caller's out parameters,
                // as in every other wrapper here.
                stringRetVal = objWMSServiceClient.UnAllocateConversionAllR1V1(out stringStatus, out stringOutputResult, stringConversionID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnAllocateConversionAllR1V1

        
        /// <summary>
        /// Forwards an ID to the service's UnconfirmWhRecIssuanceR1V1 and returns its string, or
        /// null if any step throws.
        /// </summary>
        public string UnconfirmWhseRecIssuanceR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Only the ID and the info array are sent. The R2V1 variant below adds a reason
                // string.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceR1V1


        /// <summary>
        /// Forwards an ID to the service's CancelWhRecIssuanceR1V1 with the same return and failure
        /// handling as the unconfirm wrappers.
        /// </summary>
        public string CancelWhseRecIssuanceR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The service's string result is returned unchanged, and the wrapper attaches no
                // meaning to its value.
                stringRetVal = objWMSServiceClient.CancelWhRecIssuanceR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method CancelWhseRecIssuanceR1V1

     
        /// <summary>
        /// Forwards an ID to the service's UnconfirmWhRecIssuanceTransferR1V1 and returns its
        /// string, or null with status "FAILED".
        /// </summary>
        public string UnconfirmWhseRecIssuanceTransferR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Same argument shape as the other single-ID wrappers: the two out values, then
                // the ID, then the info array.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceTransferR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceTransferR1V1



        /// <summary>
        /// Forwards an ID to the service's UnconfirmWhRecIssuanceCancelR1V1 and returns its string,
        /// or null after a caught exception.
        /// </summary>
        public string UnconfirmWhseRecIssuanceCancelR1V1(string stringID, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // On success the result array from the service replaces the three-element array
                // assigned above.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceCancelR1V1(out stringStatus, out stringOutputResult, stringID, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceCancelR1V1

        
        /// <summary>
        /// Adds a cancel-by string to the R1V1 cancel update and forwards everything to the
        /// service's UpdateWhRecIssuanceCancelR2V1. It still returns the receipt cancel ID as an
        /// out value.
        /// </summary>
        public string UpdateWhRecSIssuanceCancelR2V1(string stringID, string stringProcessStatus, DateTime? objDateTimeConfirmDate,
                                                                  DateTime? objDateTimeRentStartDate, string stringCancelby, 
                                                                  out string stringRcptCancelID,
                                                                  out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;

            stringOutputResult = new string[3];

            // Defaults the cancel ID to empty so that failures before the service call leave a
            // defined value, as in the R1V1 version.
            stringRcptCancelID = string.Empty;

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // stringCancelby sits between the two nullable dates and the info array. Apart
                // from that, the order matches the R1V1 call.
                stringRetVal = objWMSServiceClient.UpdateWhRecIssuanceCancelR2V1(out stringRcptCancelID,
                                                                                                                                              out stringStatus, out stringOutputResult,
                                                                                                                                              stringID, stringProcessStatus,
                                                                                                                                              objDateTimeConfirmDate, objDateTimeRentStartDate,
                                                                                                                                              stringCancelby,
                                                                                                                                              stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UpdateWhRecSIssuanceCancelR2V1

        
        /// <summary>
        /// R2V1 form of UnconfirmWhseRecIssuanceR1V1 that also sends a reason string to the
        /// service's UnconfirmWhRecIssuanceR2V1.
        /// </summary>
        public string UnconfirmWhseRecIssuanceR2V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // The reason is forwarded after the ID with no check, so null or empty reaches the
                // service as given.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceR2V1

        
        /// <summary>
        /// R2V1 form of the transfer unconfirm, sending an ID and a reason to the service's
        /// UnconfirmWhRecIssuanceTransferR2V1.
        /// </summary>
        public string UnconfirmWhseRecIssuanceTransferR2V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // Returns through the same Close-then-return sequence, so the finally block finds
                // the channel Closed and skips its own Close.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceTransferR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceTransferR2V1


        /// <summary>
        /// R2V1 form of the cancel unconfirm, sending an ID and a reason to the service's
        /// UnconfirmWhRecIssuanceCancelR2V1.
        /// </summary>
        public string UnconfirmWhseRecIssuanceCancelR2V1(string stringID, string stringReason, out string stringStatus, out string[] stringOutputResult)
        {
            string stringRetVal = null;
            stringOutputResult = new string[3];

            try
            {
                objAuthentication = new Authentication();
                objWMSServiceClient = objAuthentication.GetServiceAuthentication(stringInfo);

                // As in every wrapper, an exception here leads to Abort, logging, status "FAILED",
                // a result array from GetOutputResult and a null return.
                stringRetVal = objWMSServiceClient.UnconfirmWhRecIssuanceCancelR2V1(out stringStatus, out stringOutputResult, stringID, stringReason, stringInfo);

                objWMSServiceClient.Close();

                return stringRetVal;
            } // try

            catch (Exception ex)
            {
                if (objWMSServiceClient != null) objWMSServiceClient.Abort();
                //Write Log 
                WriteLog(stringInfo, ex);

                stringStatus = "FAILED";
                GetOutputResult(stringInfo, ex, out stringOutputResult);

                return null;
            } // catch

            finally
            {
                if (objWMSServiceClient != null && objWMSServiceClient.State != System.ServiceModel.CommunicationState.Closed)
                {
                    objWMSServiceClient.Close();
                }
                stringRetVal = null;
            }
        } // method UnconfirmWhseRecIssuanceCancelR2V1

        
    }

}
