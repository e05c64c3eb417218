/*
 * Supplies audit fields and a log level: the created/modified "At" getters return the Windows user
 * domain name and the "By" getters return the user name, both read fresh on each call; GetLogLevel
 * parses the "level" app setting.
 */
using System;
using System.Configuration;

namespace Evtaren.PlatformServices.DataProvider.Server
{
    public class GSSystemInformation
    {
        public GSSystemInformation()
        {
        }
        ~GSSystemInformation()
        {
        }
        
        public string getCreatedAt()
        {
            return System.Windows.Forms.SystemInformation.UserDomainName.ToString();
        }
        public string getCreatedBy()
        {
            return System.Windows.Forms.SystemInformation.UserName.ToString();
        }
        public string getModifiedAt()
        {
            return System.Windows.Forms.SystemInformation.UserDomainName.ToString();
        }
        public string getModifiedBy()
        {
            return System.Windows.Forms.SystemInformation.UserName.ToString();
        }
        public int GetLogLevel()
        {
            // A missing "level" key yields null and throws here; a non-numeric value throws
            // FormatException, while "3" returns 3.
            int iLogLevel = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["level"].ToString());
            return iLogLevel;
        }


    }
}
