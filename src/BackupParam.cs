using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class BackupParam
    {
        private bool isFullBackup;
        /// <summary>
        /// Meaningful only when IsFullBackup is false, since a full backup has no base file.
        /// </summary>
        private string fullBackupFile;
        /// <summary>
        /// Set to the time this full or differential backup was taken; it defaults to
        /// DateTime.MinValue when never assigned.
        /// </summary>
        private DateTime timestamp;
        private string backupFile;
        /// <summary>
        /// True if the backup is a full backup, false if differential.
        /// </summary>
        public bool IsFullBackup
        {
            get { return isFullBackup; }
            set { isFullBackup = value; }
        }
        /// <summary>
        /// File name of the full backup that the differential backup is based off.
        /// </summary>
        public string FullBackupFile
        {
            get { return fullBackupFile; }
            set { fullBackupFile = value; }
        }
        public DateTime Timestamp
        {
            get { return timestamp; }
            set { timestamp = value; }
        }
        /// <summary>
        /// File name of the current full or differential backup.
        /// </summary>
        public string BackupFile
        {
            get { return backupFile; }
            set { backupFile = value; }
        }
    }
}
