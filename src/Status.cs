using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    /// <summary>
    /// Last-run record, used for example to decide whether the outcome still needs reporting.
    /// </summary>
    [Serializable]
    public class Status
    {
        private bool isSuccessful;
        private DateTime backupTime;
        private bool notified;

        /// <summary>
        /// Returns True when the last backup operation is successful
        /// </summary>
        public bool IsSuccessful
        {
            get
            {
                return isSuccessful;
            }
            set
            {
                isSuccessful = value;
            }
        }
        /// <summary>
        /// Returns the time of the last backup operation
        /// </summary>
        public DateTime BackupTime
        {
            get
            {
                return backupTime;
            }
            // Defaults to DateTime.MinValue until a backup has been recorded.
            set
            {
                backupTime = value;
            }
        }

        /// <summary>
        /// Returns True when it has been notified
        /// </summary>
        public bool Notified
        {
            get
            {
                return notified;
            }
            // Tracks whether the result in this record has already been reported, so the same
            // result is not reported twice.
            set
            {
                notified = value;
            }
        }
    }
}
