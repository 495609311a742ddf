using System.Configuration;

namespace DravoLia.Core
{
    /// <summary>
    /// Base of the data access classes: the connection string is the "dbpath" appSetting, the key
    /// the installer writes into the program's configuration.
    /// </summary>
    public class ConnectionAccess
    {
        protected string ConnectionString
        {
            get { return ConfigurationManager.AppSettings["dbpath"]; }
        }
    }
}
