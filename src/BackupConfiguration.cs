/*
 * Collects the settings of a SQL Server backup job (server, credentials, target directory and full
 * or differential options) and builds a connection string from the server and credentials on
 * demand. A new instance starts in LocalDB mode, where ConnectionString asks for no password. Once
 * IsLocalDB is set to false, reading ConnectionString throws until Password is non-empty. The
 * class is marked serializable, so all its fields travel with an instance.
 */
namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [System.Serializable]
    public class BackupConfiguration
    {
        private string databaseName;
        private bool isLocalDB;
        private bool isRemoteSqlServer;
        private string server;
        private string username;
        private string password;
        private string targetDir;
        private bool forceFullBackup;
        private int maximumDifferential;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="username">username</param>
        public BackupConfiguration(string username)
        {
            Username = username;
            // Because LocalDB is the default, a newly built configuration yields a connection
            // string even when no password has been set.
            IsLocalDB = true;
        }

        public string DatabaseName
        {
            get { return databaseName; }
            set { databaseName = value; }
        }
        /// <summary>
        /// The string is rebuilt on each read, so changes to Server, Username or Password show up
        /// at once. For example, the user name a"b becomes User ID="a""b". The verbatim literals
        /// put a line break after each semicolon, and a null Username throws from Replace.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Only non-LocalDB connections demand a password; on LocalDB a null Password is
                // taken as empty.
                if (!IsLocalDB && string.IsNullOrEmpty(Password))
                {
                    throw new System.ApplicationException("Please provide password for SQL Management access.");
                }
                // The user name and password are double-quoted, with inner double quotes doubled,
                // so a semicolon cannot end the key/value pair early. Initial Catalog is always
                // master, whatever DatabaseName holds.
                return @"Data Source=" + Server + @";
Initial Catalog=master;
User ID=""" + Username.Replace("\"", "\"\"") + @""";
Password=""" + Password?.Replace("\"", "\"\"") + "\";";
            }

        }
        public bool IsLocalDB
        {
            get { return isLocalDB; }
            set { isLocalDB = value; }
        }
        public bool IsRemoteSqlServer
        {
            get
            {
                return isRemoteSqlServer;
            }
            set
            {
                isRemoteSqlServer = value;
            }
        }
        public string Server
        {
            get
            {
                return server;
            }
            set
            {
                server = value;
            }
        }
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                username = value;
            }
        }
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
            }
        }
        public string TargetDir
        {
            get
            {
                return targetDir;
            }
            set
            {
                targetDir = value;
            }
        }
        public bool ForceFullBackup
        {
            get
            {
                return forceFullBackup;
            }
            set
            {
                forceFullBackup = value;
            }
        }
        public int MaximumDifferential
        {
            get
            {
                return maximumDifferential;
            }
            set
            {
                maximumDifferential = value;
            }
        }
    }
}
