/*
 * Builds a backup and a restore connection string from the server, username and optional password
 * given on the command line, prints both, then prints when a trial licence made now would expire.
 */
using System;
using PELDEBEX.ServerCluster.Personal.Backup;
using PELDEBEX.Utils.Common;

namespace Example
{
    /// <summary>
    /// Usage: dotnet run --project example -- &lt;server&gt; &lt;username&gt; [&lt;password&gt;]
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: <server> <username> [<password>]");
                return 1;
            }
            // A missing third argument leaves password null, which keeps backup on its LocalDB
            // default and leaves the restore password unset.
            string password = args.Length > 2 ? args[2] : null;

            BackupConfiguration backupConfiguration = new BackupConfiguration(args[1]);
            backupConfiguration.Server = args[0];
            if (password != null)
            {
                backupConfiguration.IsLocalDB = false;
                backupConfiguration.Password = password;
            }
            Console.WriteLine("Backup connection:");
            Console.WriteLine(backupConfiguration.ConnectionString);

            RestoreConfiguration restoreConfiguration = new RestoreConfiguration(args[1]);
            restoreConfiguration.Server = args[0];
            if (password != null)
            {
                // Restore keeps its password encrypted; the tests expect ConnectionString to give
                // the plain text back.
                restoreConfiguration.Password = Encryption.EncryptRegistry(password);
            }
            Console.WriteLine("Restore connection:");
            // Without a password the restore ConnectionString throws ApplicationException, whose
            // message is printed instead.
            try
            {
                Console.WriteLine(restoreConfiguration.ConnectionString);
            }
            catch (ApplicationException e)
            {
                Console.WriteLine(e.Message);
            }

            LicenseInfo licenseInfo = new LicenseInfo(LicenseStatus.Partial, DateTime.UtcNow);
            Console.WriteLine("Trial expires: " + licenseInfo.ExpireDate.ToString("u") + ", expired: " + licenseInfo.IsExpired);
            return 0;
        }
    }
}
