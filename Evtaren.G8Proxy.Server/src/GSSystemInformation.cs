/*
 * Reads the Windows user and domain names from SystemInformation for audit fields, and parses the
 * log level from the application settings.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace Evtaren.G8Proxy.Server
{
    public class GSSystemInformation
    {
        public GSSystemInformation()
        {
        }

        ~GSSystemInformation() { }

        public String getCreatedAt()
        {
        
            return SystemInformation.UserDomainName.ToString();
            
        }

        public String getCreatedBy()
        {
          
            return SystemInformation.UserName.ToString();
        }

        public String getModifiedAt()
        {
          
            return SystemInformation.UserDomainName.ToString();
        }

        public String getModifiedBy()
        {
          
            return SystemInformation.UserName.ToString();
        }

        /// <summary>
        /// Converts the "level" app setting to an integer, so "3" gives 3; a missing key throws at
        /// ToString, and non-numeric text throws FormatException.
        /// </summary>
        public int GetLogLevel()
        {
            int intlevel = Convert.ToInt32(ConfigurationManager.AppSettings["level"].ToString());
            
            return intlevel;
        }
    }
}
