/*
 * Checks connection-string building and escaping for both configurations, DataContract round trips
 * of restore settings and backup state, trial licence expiry, the 30-entry progress history cap,
 * and which RestoreEntity fields take part in equality.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using PELDEBEX.ServerCluster.Personal.Backup;
using PELDEBEX.Utils.Common;
using Xunit;

namespace PELDEBEX.ServerCluster.Personal.Backup.Tests
{
    public class BackupTests
    {
        private const string NoPassword = "Please provide password for SQL Management access.";

        /// <summary>
        /// Writes the value to memory and reads it back with the same serializer; resetting
        /// Position to 0 is needed, or ReadObject would start at the end of the stream.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        /// <summary>
        /// Returns the key count, User ID and Password as the builder parses them, so a count of 4
        /// shows that quoted semicolons and quotes did not split or corrupt a value.
        /// </summary>
        private static string[] Parse(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return new[] { builder.Count.ToString(), (string)builder["User ID"], (string)builder["Password"] };
        }

        [Fact]
        public void BackupConnectionString()
        {
            BackupConfiguration configuration = new BackupConfiguration("sa");
            configuration.Server = @"(localdb)\v11.0";
            // A LocalDB configuration needs no password and gives an empty quoted one; keys are
            // separated by newlines.
            Assert.Equal("Data Source=(localdb)\\v11.0;\nInitial Catalog=master;\nUser ID=\"sa\";\nPassword=\"\";", configuration.ConnectionString);

            configuration.IsLocalDB = false;
            Assert.Equal(NoPassword, Assert.Throws<ApplicationException>(() => configuration.ConnectionString).Message);

            configuration.Username = "s;a";
            configuration.Password = "p;\"w";
            Assert.Equal(new[] { "4", "s;a", "p;\"w" }, Parse(configuration.ConnectionString));
        }

        [Fact]
        public void RestoreConnectionString()
        {
            RestoreConfiguration configuration = new RestoreConfiguration("sa");
            configuration.Server = "localhost";
            Assert.Equal(NoPassword, Assert.Throws<ApplicationException>(() => configuration.ConnectionString).Message);

            configuration.Username = "s;a";
            // The property holds the encrypted text, yet Parse below expects the plain password in
            // the connection string.
            configuration.Password = Encryption.EncryptRegistry("p;\"w");
            Assert.Equal(new[] { "4", "s;a", "p;\"w" }, Parse(configuration.ConnectionString));

            RestoreConfiguration copy = RoundTrip(configuration);
            // The copy keeps the stored ciphertext, so it is compared with configuration.Password,
            // not the plain text.
            Assert.Equal(new[] { "localhost", "s;a", configuration.Password }, new[] { copy.Server, copy.Username, copy.Password });
        }

        [Fact]
        public void TrialLicence()
        {
            DateTime created = DateTime.UtcNow;
            LicenseInfo licence = new LicenseInfo(LicenseStatus.Partial, created);
            Assert.Equal(created.AddDays(30), licence.ExpireDate);
            Assert.False(licence.IsExpired);
            // Created 31 days ago is one day past the 30-day trial, so it counts as expired.
            Assert.True(new LicenseInfo(LicenseStatus.Partial, created.AddDays(-31)).IsExpired);
            Assert.False(new LicenseInfo(LicenseStatus.Full, DateTime.MaxValue).IsExpired);
        }

        [Fact]
        public void ProgressHistory()
        {
            BackupState state = new BackupState();
            state.Status = BackupStatus.Busy;
            // Adding 31 entries with a 30-entry history drops the oldest, leaving percentages 2
            // through 31.
            for (int i = 1; i <= 31; i++)
            {
                state.Add(new BackupProgress { Percentage = i });
            }
            Assert.Equal(Enumerable.Range(2, 30), state.BackupProgresses.Select(p => p.Percentage));

            BackupState copy = RoundTrip(state);
            Assert.Equal(BackupStatus.Busy, copy.Status);
            Assert.Equal(Enumerable.Range(2, 30), copy.BackupProgresses.Select(p => p.Percentage));

            state.Clear();
            Assert.Empty(state.BackupProgresses);
        }

        [Fact]
        public void RestoreHistoryEquality()
        {
            DateTime date = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
            RestoreEntity entity = new RestoreEntity { Date = date, Destination = "db", Size = 10, Status = RestoreStatus.Available, IsFullBackup = true, FullBackupFile = "full.bak" };
            // This object lacks IsFullBackup and FullBackupFile yet still equals entity, so
            // neither field takes part in equality or the hash.
            RestoreEntity same = new RestoreEntity { Date = date, Destination = "db", Size = 10, Status = RestoreStatus.Available };
            Assert.True(entity == same);
            Assert.True(entity.Equals((object)same));
            Assert.Equal(entity.GetHashCode(), same.GetHashCode());

            // Each of these differs from entity in exactly one of Date, Destination, Size or
            // Status.
            Assert.NotEqual(entity, new RestoreEntity { Date = date.AddDays(1), Destination = "db", Size = 10, Status = RestoreStatus.Available });
            Assert.NotEqual(entity, new RestoreEntity { Date = date, Destination = "other", Size = 10, Status = RestoreStatus.Available });
            Assert.NotEqual(entity, new RestoreEntity { Date = date, Destination = "db", Size = 11, Status = RestoreStatus.Available });
            Assert.NotEqual(entity, new RestoreEntity { Date = date, Destination = "db", Size = 10, Status = RestoreStatus.Offline });
            // Comparing with null gives false through both the operator and Equals rather than
            // throwing.
            Assert.False(entity == null);
            Assert.False(entity.Equals(null));
        }
    }
}
