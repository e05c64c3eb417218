/*
 * Stores license records as XML in a file in the application folder, kept on disk as encrypted
 * text ending in a marker. Every method first checks for that marker and decrypts; the write
 * methods put plain XML back on disk, load it, change it, save it and encrypt the whole file
 * again, while Search decrypts only in memory. The constructor must run first, because it sets the
 * file path and the exception helper that every method uses. Each method reports through out
 * parameters: "FAILED" by default, "SUCCESS" when done, or whatever the exception helper sets when
 * a call throws.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Security.Cryptography;
using GSEncyptionManager;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Uses its XML and DataSet fields as scratch space for each call and clears them in finally
    /// blocks, so the only state that lasts between calls is the file name and the helper objects
    /// set by the constructor.
    /// </summary>
    public class LicenseManagers
    {
        private AppPath objAppPath;
        /// <summary>
        /// Application folder returned by AppPath. It stays empty if the constructor's try block
        /// throws before that call returns.
        /// </summary>
        private string stringPath = string.Empty;
        private string stringFileName = string.Empty;
        private XElement objXElementRoot;
        private IEnumerable<XElement> objIEnumerableElements;
        private DataSet objDataSetRegion;
        private DataRow[] objDatarow;
        /// <summary>
        /// Set to true when a write method finds at least one record whose licenseTo matches, and
        /// returned as that method's result.
        /// </summary>
        private Boolean boolResult;
        private clsCommonFunction objCommonFunction;

        //Create LicenseManager
        public bool CreateNew(string stringlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringCreatedAt, string stringCreatedBy, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Callers get an empty three-slot result array unless the exception helper replaces
            // it.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            clsDecrypt objclsDecrypt;
            // Builds a DES encrypter from a fixed key string; its byteIV is appended to the file
            // when the method encrypts at the end.
            EncryptManager objEncryptManager = new EncryptManager(enumEncryptionAlgorithm.des, "EVTAREN");
            string stringData;
            try
            {
                // A file that lacks the "endDES" marker is treated as plain XML and loaded as it
                // is.
                if (File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    if (stringData.EndsWith("endDES"))
                    {
                        objclsDecrypt = new clsDecrypt();
                        stringData = objclsDecrypt.Decrypt(stringData);
                        // Writes the plain text back to disk because XElement.Load below reads
                        // from the file path, not from this string. If a later step throws, the
                        // file stays unencrypted, and the marker check accepts that on the next
                        // call.
                        File.WriteAllText(stringFileName, stringData);
                    }
                }

                // If the file does not exist, this throws and the catch block returns false, so a
                // new record can only be added to an existing file.
                objXElementRoot = XElement.Load(stringFileName);             
                // Empty counts are stored as "0". A null count, createdBy or modifiedBy throws,
                // and the catch block handles it. Every new record starts with gw_status
                // "Pending", update_id "I" and delmark "N", and both timestamps use the sortable
                // "s" format (yyyy-MM-ddTHH:mm:ss) in local time.
                objXElementRoot.Add(new XElement("LicenseManger", new XElement("licenseTo", stringlicenseTo),
                                                                  new XElement("type", stringType),
                                                                  new XElement("numberOfBO", stringNumberOfBO.Length>0?stringNumberOfBO:"0"),
                                                                  new XElement("numberofUsers", stringNumberofUsers.Length>0?stringNumberofUsers:"0"),
                                                                  new XElement("licenseKey", stringLicenseKey),
                                                                  new XElement("agreement", stringAgreement),
                                                                  new XElement("status", stringProcessStatus),
                                                                  new XElement("gw_status", "Pending"),
                                                                  new XElement("update_id", "I"),
                                                                  new XElement("createdOn", DateTime.Now.ToString("s")),
                                                                  new XElement("createdAt", stringCreatedAt),
                                                                  new XElement("createdBy", stringCreatedBy.ToUpper()),                                                                  
                                                                  new XElement("modifiedOn", DateTime.Now.ToString("s")),
                                                                  new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                                                                  new XElement("modifiedAt", stringModifiedAt),
                                                                  new XElement("delmark", "N")
                                                    )
                                       );
                objXElementRoot.Save(stringFileName);

                // Reads back the XML that was just saved and replaces it with ciphertext +
                // "ivector" + Base64 IV + "endDES", the layout the marker check at the top of each
                // method looks for.
                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    stringData = objEncryptManager.Encrypt(stringData) + "ivector" + Convert.ToBase64String(objEncryptManager.byteIV) + "endDES";
                    System.IO.File.WriteAllText(stringFileName, stringData);
                }

                // Success is reported only after the file has been saved and encrypted again.
                stringStatus = "SUCCESS";
                return true;
            }
            catch (System.Exception e)
            {
                // The helper sets stringStatus and stringOutputResult from the exception and the
                // caller's info array.
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objclsDecrypt = null;
                objEncryptManager = null;
                stringData = null;
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Must be constructed before any other call, because it creates the exception helper and
        /// works out the XML file path.
        /// </summary>
        public LicenseManagers(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                objCommonFunction = new clsCommonFunction();
                objAppPath = new AppPath();
                // The status and result returned here come from GetApplicationPath, so they
                // replace the "FAILED" default set above.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                // Joins the folder and file name with a backslash, as used on Windows paths.
                stringFileName = stringPath + "\\LicenseManager.xml";
            }
            catch (System.Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
            }

        }

        //Update LicenseManager
        public bool Edit(string stringlicenseTo, string stringNewlicenseTo, string stringType, string stringNumberOfBO, string stringNumberofUsers, string stringLicenseKey, string stringAgreement, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            clsDecrypt objclsDecrypt;
            EncryptManager objEncryptManager = new EncryptManager(enumEncryptionAlgorithm.des, "EVTAREN");
            // Reset on each call, so the result reflects only this call's matches.
            boolResult = false;
            string stringData;
            try
            {                
                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    if (stringData.EndsWith("endDES"))
                    {
                        objclsDecrypt = new clsDecrypt();
                        stringData = objclsDecrypt.Decrypt(stringData);
                        File.WriteAllText(stringFileName, stringData);
                    }
                }

                objXElementRoot = XElement.Load(stringFileName);                
                // Finds every record whose licenseTo equals the old name, so duplicate names are
                // all changed. A record without a licenseTo element casts to null and matches only
                // a null argument.
                objIEnumerableElements = objXElementRoot.Elements("LicenseManger").Where(element => (String)element.Element("licenseTo") == stringlicenseTo);
                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("licenseTo").Value = stringNewlicenseTo;
                    element.Element("type").Value = stringType;
                    // Unlike CreateNew, this stores the counts exactly as given, so an empty
                    // string stays empty.
                    element.Element("numberOfBO").Value = stringNumberOfBO;
                    element.Element("numberofUsers").Value = stringNumberofUsers;
                    element.Element("licenseKey").Value = stringLicenseKey;
                    element.Element("agreement").Value = stringAgreement;
                    element.Element("status").Value = stringProcessStatus;
                    // Only a record whose gw_status was "Completed" moves to update_id "U". For
                    // example, a record still marked "Pending" with update_id "I" keeps "I", and
                    // gw_status becomes "Pending" either way.
                    if (element.Element("gw_status").Value == "Completed")
                    element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";
                    
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is saved and encrypted again even when nothing matched. In that case
                // the method returns false with status "FAILED".
                objXElementRoot.Save(stringFileName);
                
                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    stringData = objEncryptManager.Encrypt(stringData) + "ivector" + Convert.ToBase64String(objEncryptManager.byteIV) + "endDES";
                    System.IO.File.WriteAllText(stringFileName, stringData);
                }

                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (System.Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objclsDecrypt = null;
                objEncryptManager = null;
                stringData = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }

        //Search LicenseManager
        public DataTable Search(string stringDelmark, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            clsDecrypt objclsDecrypt;
            EncryptManager objEncryptManager = new EncryptManager(enumEncryptionAlgorithm.des, "EVTAREN");
            // The DataSet infers its tables from the XML element names when ReadXml runs.
            objDataSetRegion = new DataSet();
            string stringData;
            byte[] byteArray;
            MemoryStream objMemoryStream = null;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            try
            {
                // For an encrypted file, the decrypted text is read through a MemoryStream and
                // never written to disk, unlike in the write methods.
                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    if (stringData.EndsWith("endDES"))
                    {
                        objclsDecrypt = new clsDecrypt();
                        stringData = objclsDecrypt.Decrypt(stringData);
                        // Converts with ASCII, so any non-ASCII characters in the decrypted XML
                        // become '?' before parsing.
                        byteArray = Encoding.ASCII.GetBytes(stringData);
                        objMemoryStream = new MemoryStream(byteArray);
                    }
                }
                // A null stream means the file had no marker, so ReadXml reads the file by its
                // path.
                if(objMemoryStream != null)
                objDataSetRegion.ReadXml(objMemoryStream);
                else
                objDataSetRegion.ReadXml(stringFileName);

                
                stringStatus = "SUCCESS";
                // DataSet table lookup by name returns null when no table of that name was
                // inferred. The returned table stays usable after the DataSet field is cleared
                // below.
                return objDataSetRegion.Tables["LicenseManager"];
            }
            catch (System.Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return null;
            }
            finally
            {
                // Clears the shared fields, including ones this method never set, so no instance
                // keeps data from the last call.
                objclsDecrypt = null;
                objEncryptManager = null;
                stringData = null;
                objDatarow = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
                objDataSetRegion = null;
            }
        }

        //Delete LicenseManager
        public bool Edit(string stringlicenseTo, string stringProcessStatus, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            // Changes only the status and the audit fields of the matching records; the delmark
            // and the license details are left as they are.
            stringOutputResult = new string[3];
            stringStatus = "FAILED";
            clsDecrypt objclsDecrypt;
            EncryptManager objEncryptManager = new EncryptManager(enumEncryptionAlgorithm.des, "EVTAREN");
            boolResult = false;
            string stringData;
            try
            {
                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    if (stringData.EndsWith("endDES"))
                    {
                        objclsDecrypt = new clsDecrypt();
                        stringData = objclsDecrypt.Decrypt(stringData);
                        File.WriteAllText(stringFileName, stringData);
                    }
                }

                objXElementRoot = XElement.Load(stringFileName);
                // Matches every record whose licenseTo equals the argument, as the full Edit
                // overload does.
                objIEnumerableElements = objXElementRoot.Elements("LicenseManger").Where(element => (String)element.Element("licenseTo") == stringlicenseTo);
                foreach (XElement element in objIEnumerableElements)
                {         
                    element.Element("status").Value = stringProcessStatus;
                    // Applies the same sync marking as the full Edit: a "Completed" record moves
                    // to update_id "U", and gw_status is reset to "Pending".
                    if (element.Element("gw_status").Value == "Completed")
                        element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";

                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");
                    boolResult = true;
                }

                // The file is always saved and encrypted again; whether any record matched decides
                // only the return value and the status.
                objXElementRoot.Save(stringFileName);

                if (System.IO.File.Exists(stringFileName))
                {
                    stringData = File.ReadAllText(stringFileName);
                    stringData = objEncryptManager.Encrypt(stringData) + "ivector" + Convert.ToBase64String(objEncryptManager.byteIV) + "endDES";
                    System.IO.File.WriteAllText(stringFileName, stringData);
                }

                if (boolResult)
                    stringStatus = "SUCCESS";
                return boolResult;
            }
            catch (System.Exception e)
            {
                objCommonFunction.Exceptions(stringInfo, e, out stringStatus, out stringOutputResult);
                e = null;
                return false;
            }
            finally
            {
                objclsDecrypt = null;
                objEncryptManager = null;
                stringData = null;
                objXElementRoot = null;
                objIEnumerableElements = null;
            }
        }
    }
}
