/*
 * Keeps mail account settings as List records in a Mail.xml file and sends a test message through
 * SMTP. The constructor finds the file's folder, and every later call depends on that path.
 * CreateNew appends a record, Edit rewrites the records that match a userId, and the two Search
 * overloads return records as a DataTable. Each method first sets its status to FAILED and a fresh
 * three-slot result array, and sets SUCCESS only on the success path. Exceptions are passed to
 * objCommonFunction.Exceptions, which fills both out values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Collections;
using System.Net.Mail;
using System.Data.Odbc;
using System.Data.OleDb;


namespace Evtaren.PlatformServices.DataProvider.Server
{
    /// <summary>
    /// Methods reuse the instance fields below as scratch space and null them in finally, so one
    /// instance should serve one call at a time.
    /// </summary>
    public class EMails
    {
        AppPath objAppPath = new AppPath();

        string stringPath = string.Empty;
        /// <summary>
        /// Stays empty if the constructor fails, and then every load or save in the other methods
        /// fails into their catch blocks.
        /// </summary>
        string stringFileName = string.Empty;

        public EMails(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objCommonFunction = new clsCommonFunction();

                objAppPath = new AppPath();
                // The out values from GetApplicationPath replace the FAILED default, so the
                // constructor reports whatever status the path lookup gave.
                stringPath = objAppPath.GetApplicationPath(stringInfo, out stringStatus, out stringOutputResult);
                stringFileName = stringPath + @"\Mail.xml";
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
            }
            finally
            {
            }
        }

        XElement objXElementRoot;
        XElement objXElementTemp;
        IEnumerable<XElement> objIEnumerableElements;
        DataSet objDataSetMail;
        /// <summary>
        /// Static, so the flag is shared by all instances. Nothing resets it to false.
        /// </summary>
        private static bool boolMailSent = false;
        clsCommonFunction objCommonFunction;
        bool boolResult;

        #region Framework Methods

        #region EnablingSSL

        /// <summary>
        /// Builds an SmtpPermission that grants Connect access and returns it to the caller.
        /// </summary>
        public static SmtpPermission CreateConnectPermission()
        {
            SmtpPermission p = new SmtpPermission(SmtpAccess.Connect);
            return p;
        }

        #endregion

        #region Asynchronous send Methods
        /// <summary>
        /// The flag is set only when the operation finished without an error. An errored completion
        /// leaves it as it was.
        /// </summary>
        private static void SendCompletedCallback(object sender, AsyncCompletedEventArgs e)
        {
            // Get the unique identifier for this asynchronous operation.
            String token = (string)e.UserState;


            if (e.Error != null)
            {

            }
            else
            {
                boolMailSent = true;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Sends one message from stringUserId, with stringName as the display name, to a fixed
        /// test recipient. The server is stringOutgoing on port 25, and the call logs in with
        /// stringUserId and stringPassword.
        /// </summary>
        public bool TestSettings(string stringName, string stringMailAddress, string stringUserId, string stringPassword, string stringIncoming,string stringOutgoing,string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            MailAddress mailAddressFrom, mailAddressTo;
            MailMessage mailMessage;
            SmtpClient smtp;

            try
            {
                mailAddressFrom = new MailAddress(stringUserId,stringName , System.Text.Encoding.UTF8);
                mailAddressTo = new MailAddress("test.recipient@mailhost.example", "", System.Text.Encoding.UTF8);

                //Initializing a Mail Message using the Mailer object above
                mailMessage = new MailMessage(mailAddressFrom,mailAddressTo);
                mailMessage.SubjectEncoding = System.Text.Encoding.UTF8;
                mailMessage.BodyEncoding = System.Text.Encoding.UTF8;

                //SMTP Client Initialize
                smtp = new SmtpClient(stringOutgoing, 25);
                // The user id serves as both the sender address and the login name, so it must
                // parse as a mail address or the MailAddress constructor throws into the catch.
                smtp.Credentials = new System.Net.NetworkCredential(stringUserId, stringPassword);

                //Create Connect Permissions
                CreateConnectPermission();

                smtp.SendCompleted += new SendCompletedEventHandler(SendCompletedCallback);
                // Send is synchronous, so the code reaches the next line only when the server
                // accepted the message. Any rejection or connection failure goes to the catch and
                // returns false.
                smtp.Send(mailMessage);
                boolMailSent = true;

                if (boolMailSent)
                {
                    stringStatus = "SUCCESS";
                    return true;
                }
                else
                {
                    return false;
                }          
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                mailAddressFrom = null;
                mailAddressTo = null;
                mailMessage = null;
                smtp = null;
            }            
        }

        /// <summary>
        /// Appends one record. It does not check for duplicates, so repeated userIds are stored,
        /// and Edit then updates all of them.
        /// </summary>
        public bool CreateNew(string stringName, string stringMailAddress, string stringUserId, string stringPassword, string stringIncoming, string stringOutgoing, string stringOutgoingRequiredAuth, 
            string stringSubject, string stringContent, string stringCreatedBy, string stringCreatedAt, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {             
                // Needs Mail.xml to already exist with a root element. A missing file throws and
                // returns false.
                objXElementRoot = XElement.Load(stringFileName);
                objXElementRoot.Add(new XElement("List",
                    new XElement("name", stringName),
                    new XElement("mailAddress", stringMailAddress),
                    new XElement("userId", stringUserId),
                    new XElement("password", stringPassword),
                    new XElement("incoming", stringIncoming),
                    new XElement("outgoing", stringOutgoing),
                    new XElement("ogReqAuthentication", stringOutgoingRequiredAuth),
                    new XElement("ogUserId", ""),
                    new XElement("ogPassword", ""),
                    new XElement("subject", stringSubject),
                    new XElement("content", stringContent),
                    new XElement("gw_status", "Pending"),
                    new XElement("update_id","I"),
                    new XElement("createdOn", DateTime.Now.ToString("s")),
                    new XElement("createdAt", stringCreatedAt),
                    new XElement("createdBy", stringCreatedBy.ToUpper()),
                    new XElement("modifiedOn", DateTime.Now.ToString("s")),
                    new XElement("modifiedBy", stringModifiedBy.ToUpper()),
                    new XElement("modifiedAt", stringModifiedAt),
                    new XElement("delmark", "N")
                    ));

                // The whole document is written back, so any other change made to the file between
                // Load and Save is lost.
                objXElementRoot.Save(stringFileName);

                stringStatus = "SUCCESS";
         
                return true;
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                objXElementRoot = null;
            }
        }

        /// <summary>
        /// Updates every record whose userId equals stringUserId. The userId itself and the
        /// creation fields are left unchanged.
        /// </summary>
        public bool Edit(string stringName, string stringMailAddress, string stringUserId, string stringPassword, string stringIncoming, string stringOutgoing, string stringOutgoingRequiredAuth, 
            string stringSubject, string stringContent, string stringModifiedBy, string stringModifiedAt, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            boolResult = false;
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                // A record without a userId element casts to null, so it never matches a non-null
                // id.
                objIEnumerableElements = from element in objXElementRoot.Elements("List") where (string)element.Element("userId") == stringUserId select element;

                foreach (XElement element in objIEnumerableElements)
                {
                    element.Element("name").Value = stringName;
                    element.Element("mailAddress").Value = stringMailAddress;
                    element.Element("password").Value = stringPassword;
                    element.Element("incoming").Value = stringIncoming;
                    element.Element("outgoing").Value = stringOutgoing;
                    element.Element("ogReqAuthentication").Value = stringOutgoingRequiredAuth;
                    element.Element("subject").Value = stringSubject;
                    element.Element("content").Value = stringContent;
                    if (element.Element("gw_status").Value == "Completed") element.Element("update_id").Value = "U";
                    element.Element("gw_status").Value = "Pending";
                    element.Element("modifiedBy").Value = stringModifiedBy.ToUpper();
                    element.Element("modifiedAt").Value = stringModifiedAt;
                    element.Element("modifiedOn").Value = DateTime.Now.ToString("s");

                    boolResult = true;
                }

                // The file is saved even when nothing matched, so it is rewritten unchanged.
                objXElementRoot.Save(stringFileName);

                // With no match the status stays FAILED and the method returns false, though no
                // exception occurred.
                if (boolResult) stringStatus = "SUCCESS";

                return boolResult;
            }
            catch(Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return false;
            }
            finally
            {
                 objXElementRoot = null;
                 objIEnumerableElements = null;
            }
        }

        /// <summary>
        /// Returns the List records for one userId, an empty List table when none match, or null on
        /// error.
        /// </summary>
        public DataTable Search(string stringUserId, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            objDataSetMail = new DataSet();
            objXElementTemp = new XElement("Mail");

            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objXElementRoot = XElement.Load(stringFileName);

                objIEnumerableElements = from element in objXElementRoot.Elements("List") where (string)element.Element("userId") == stringUserId select element; 

                foreach (XElement element in objIEnumerableElements)
                {
                     // AddFirst puts each match at the front, so the result is in reverse file
                     // order. Matches A then B come out as B, A.
                     objXElementTemp.AddFirst(element);
                }

                // IsEmpty is true only when no record was added to the Mail wrapper.
                if (!objXElementTemp.IsEmpty)
                {
                    objDataSetMail.ReadXml(objXElementTemp.CreateReader());
                    stringStatus = "SUCCESS";
                    return objDataSetMail.Tables["List"];
                }
                else
                {
                    // The full file is read only to obtain a List schema. GetStoredTable supplies
                    // that schema when the file has no records.
                    objDataSetMail.ReadXml(objXElementRoot.CreateReader());
                    // A file with no entries yields no List table, so an empty one is built.
                    CommonFunction.GetStoredTable(objDataSetMail, "List", "name", "mailAddress", "userId", "password", "incoming", "outgoing",
                        "ogReqAuthentication", "ogUserId", "ogPassword", "subject", "content", "gw_status", "update_id", "createdOn", "createdAt",
                        "createdBy", "modifiedOn", "modifiedBy", "modifiedAt", "delmark");
                    stringStatus = "SUCCESS";
                    // Clone copies the columns but no rows, so the caller gets an empty table with
                    // the record's shape.
                    return objDataSetMail.Tables["List"].Clone();
                }
             }
             catch (Exception ex)
             {
                 objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                 ex = null;
                 return null;
             }
            finally
             {
                 objXElementRoot = null;
                 objXElementTemp = null;
                 objIEnumerableElements = null;
                 objDataSetMail = null;
             }
        }

        /// <summary>
        /// Reads the whole file into a DataSet with no filter. This overload does not set the
        /// fields to null afterward.
        /// </summary>
        public DataTable Search(string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            stringStatus = "FAILED";

            try
            {
                objDataSetMail = new DataSet();
                objDataSetMail.ReadXml(stringFileName);
                stringStatus = "SUCCESS";
                // Takes the second table the DataSet inferred by position, not by name. If fewer
                // tables are inferred, the lookup throws and the method returns null.
                return objDataSetMail.Tables[1];
            }
            catch (Exception ex)
            {
                objCommonFunction.Exceptions(stringInfo, ex, out stringStatus, out stringOutputResult);
                ex = null;
                return null;
            }
        }
    }
}
