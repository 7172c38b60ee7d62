/*
 * Holds the server and credentials for a restore, with Server, Username and Password marked as
 * data contract members for serialization. ConnectionString decrypts Password on each read and,
 * unlike BackupConfiguration, always requires a password.
 */
using System;
using System.Runtime.Serialization;
using PELDEBEX.Utils.Common;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [DataContract]
    [Serializable]
    public class RestoreConfiguration
    {
        private string server;
        private string username;
        private string password;

        /// <summary>
        /// A data contract serializer does not run this constructor, so a deserialized instance
        /// gets its fields only from the serialized members.
        /// </summary>
        public RestoreConfiguration(string username)
        {
            Username = username;
        }
        public string ConnectionString
        {
            get
            {
                // The check is on the stored encrypted value, so a null or empty Password throws
                // before any decryption is tried.
                if (string.IsNullOrEmpty(Password))
                {
                    throw new ApplicationException("Please provide password for SQL Management access.");
                }
                // Password is stored encrypted and is decrypted only while the connection string
                // is built; it and the user name are quoted as in BackupConfiguration.
                return @"Data Source=" + Server + @";
Initial Catalog=master;
User ID=""" + Username.Replace("\"", "\"\"") + @""";
Password=""" + Encryption.DecryptRegistry(Password).Replace("\"", "\"\"") + "\";";
            }

        }
        [DataMember]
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
        [DataMember]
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
        [DataMember]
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
    }
}
