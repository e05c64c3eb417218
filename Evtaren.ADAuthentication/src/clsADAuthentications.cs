/*
 * Searches Active Directory over LDAP for user accounts and returns each match as a row of a
 * DataTable with username, userid, mail and mobile columns. SearchADUsers binds to the domain,
 * builds a search filter, runs the search and copies selected attributes into rows. It reads each
 * attribute with GetProperty and escapes filter input with EscapeLdapFilter. Any exception during
 * the search makes it return null rather than a partial table.
 */
using System;

using System.Text;
using System.Data;
using System.Collections.Specialized;
using System.DirectoryServices;


namespace Evtaren.ADAuthentication
{
    public class clsADAuthentications
    {
        private string[] stringInfo;
        DirectoryEntry objDirectoryEntry;
        DirectorySearcher objDirectorySearcher;
        SearchResult objSearchResult;
        string stringAccountExpired = null;
        string stringPath = null;
        string stringFilterAttribute = null;
        public clsADAuthentications()
        {
            try
            {
            }
            catch (Exception ex)
            {
                ex = null;
            }
        }
        /// <summary>
        /// Keeps the reference to the caller's array in stringInfo. It does not copy the array.
        /// </summary>
        public clsADAuthentications(string[] stringServiceInfo)
        {
            try
            {
                stringInfo = stringServiceInfo;             
            }
            catch (Exception ex)
            {
                ex = null;
            }
        }
        ~clsADAuthentications()
        {

        }

        /// <summary>
        /// The local directory entry, searcher and filter variables hide the fields of the same
        /// names, so a search leaves those fields untouched. A null stringADID throws on Trim,
        /// which the catch block turns into a null result.
        /// </summary>
        public DataTable SearchADUsers(string stringDomain, string stringUserID, string stringPassword,string stringADID, bool boolUseAuthentication)
        {
            NameValueCollection objAppSettings = new NameValueCollection();
            DirectoryEntry objDirectoryEntry = null;
            DirectorySearcher objDirectorySearcher = null;
            string stringFilterAttribute = "";
            string stringAlias="";
            DataTable objDataTable = new DataTable();
            objDataTable.Columns.Add("username");
            objDataTable.Columns.Add("userid");
            objDataTable.Columns.Add("mail");
            objDataTable.Columns.Add("mobile");

            try
            {                
                // With credentials the bind uses Secure authentication. Otherwise it binds to the
                // domain with AuthenticationTypes.None and supplies no user name or password.
                if (boolUseAuthentication)
                {
                    objDirectoryEntry = new DirectoryEntry("LDAP://" + stringDomain, stringUserID, stringPassword);
                    objDirectoryEntry.AuthenticationType = AuthenticationTypes.Secure;
                }
                else
                {
                    objDirectoryEntry = new DirectoryEntry("LDAP://" + stringDomain);
                    objDirectoryEntry.AuthenticationType = AuthenticationTypes.None;               
                }
                // stringAlias starts empty, so the filter depends on stringADID alone. A non-blank
                // ID gives an exact sAMAccountName match. A blank ID falls to the final branch,
                // which matches every user object that has any sAMAccountName.
                if (stringADID.Trim().Length > 0 && stringAlias.Trim().Length > 0)
                {                    
                    stringFilterAttribute = string.Format("(&(sAMAccountName={0}*)", EscapeLdapFilter(stringADID));
                    stringFilterAttribute += string.Format( "(displayname={0}*))", EscapeLdapFilter(stringAlias));

                }
                else if (stringADID.Trim().Length > 0 && stringAlias.Trim().Length == 0)
                {
                    stringFilterAttribute = string.Format("(sAMAccountName={0})", EscapeLdapFilter(stringADID));
                }
                else if (stringADID.Trim().Length == 0 && stringAlias.Trim().Length > 0)
                {
                    stringFilterAttribute = string.Format("(displayname={0}*)", EscapeLdapFilter(stringAlias));
                }
                else
                {
                    stringFilterAttribute = string.Format( "(&(objectClass=user)(sAMAccountName=*))");
                }
                objDirectorySearcher = new DirectorySearcher(objDirectoryEntry);
                objDirectorySearcher.Filter = stringFilterAttribute;
                // Caps the result set at 10000 entries. A directory with more matches returns no
                // more than that many rows.
                objDirectorySearcher.SizeLimit = 10000;
                objDirectorySearcher.CacheResults = false;

                // The using block disposes the SearchResultCollection after enumeration. The
                // searcher and entry are disposed in the finally block.
                using (SearchResultCollection objSearchResults = objDirectorySearcher.FindAll())
                foreach (SearchResult objSearchResult in objSearchResults)
                {
                    if (objSearchResult != null)
                    {                        
                        string stringAliasName = GetProperty(objSearchResult, "displayname");
                        string stringLoginID = GetProperty(objSearchResult, "sAMAccountName");
                        string stringMobile = GetProperty(objSearchResult, "mobile");
                        string stringEmailID = GetProperty(objSearchResult, "mail");
                        string stringTelephoneNumber = GetProperty(objSearchResult, "telephoneNumber");
                        // Fills a blank mobile value from telephoneNumber. For example, an empty
                        // mobile with telephoneNumber 555-0100 yields 555-0100 in the mobile
                        // column.
                        if (stringMobile.Trim().Length == 0 && stringTelephoneNumber.Trim().Length > 0)
                        {
                            stringMobile = stringTelephoneNumber;
                        }
                    
                        // Entries with a blank displayname are skipped, so accounts without a
                        // display name never reach the table.
                        if (stringAliasName.Trim().Length > 0)
                        {
                            DataRow objDataRow = objDataTable.NewRow();
                            objDataRow["username"] = stringAliasName;
                            objDataRow["userid"] = stringLoginID;
                            objDataRow["mobile"] = stringMobile;
                            objDataRow["mail"] = stringEmailID;
                            objDataTable.Rows.Add(objDataRow);
                            
                        }
                    }
                }
                return objDataTable;

            }
            catch (Exception ex)
            {
                // Every failure, whether a bind error, a search error or a null ID, is reported to
                // the caller only as a null table.
                ex = null;
                return null;
            }
            finally
            {
                // Runs on both the success and failure paths, so the directory handles are
                // released even when the method returns null.
                if (objDirectorySearcher != null) objDirectorySearcher.Dispose();
                if (objDirectoryEntry != null) objDirectoryEntry.Dispose();
            }
        }
        /// <summary>
        /// Returns the first value of the named attribute as a string. A missing attribute, or any
        /// exception while reading it, gives an empty string, so callers can call Trim without null
        /// checks.
        /// </summary>
        private static string GetProperty(SearchResult searchResult, string PropertyName)
        {
            try
            {
                if (searchResult.Properties.Contains(PropertyName))
                {
                    return searchResult.Properties[PropertyName][0].ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch
            {
                return "";
            }


        }

        /// <summary>
        /// Replaces the characters that have special meaning inside an LDAP filter value with a
        /// backslash and two hex digits. For example, a*b becomes a\2ab, so user input cannot add
        /// wildcards or change the filter's structure.
        /// </summary>
        private static string EscapeLdapFilter(string stringValue)
        {
            if (string.IsNullOrEmpty(stringValue))
            {
                // Null or empty input is returned unchanged. A null value would therefore reach
                // string.Format and produce an empty match value.
                return stringValue;
            }
            StringBuilder objStringBuilder = new StringBuilder();
            foreach (char charValue in stringValue)
            {
                switch (charValue)
                {
                    case '\\':
                        objStringBuilder.Append("\\5c");
                        break;
                    case '*':
                        objStringBuilder.Append("\\2a");
                        break;
                    case '(':
                        objStringBuilder.Append("\\28");
                        break;
                    case ')':
                        objStringBuilder.Append("\\29");
                        break;
                    case '\0':
                        objStringBuilder.Append("\\00");
                        break;
                    default:
                        objStringBuilder.Append(charValue);
                        break;
                }
            }
            return objStringBuilder.ToString();
        }

    }
}
