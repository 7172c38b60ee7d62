/*
 * Event data for a failed backup that pairs the BackupOperation with a message text; both values
 * are fixed at construction because their setters are private.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class BackupErrorEventArgs : EventArgs
    {
        private BackupOperation operation;
        private string message;
        public BackupOperation Operation
        {
            get { return operation; }
            private set { operation = value; }
        }
        /// <param name="backupOperation">the operation that failed</param>
        /// <param name="message">description of the error</param>
        public BackupErrorEventArgs(BackupOperation backupOperation, string message)
        {
            // Neither argument is checked, so a null operation or message is stored as given.
            Operation = backupOperation;
            Message = message;
        }

        public string Message
        {
            get { return message; }
            private set { message = value; }
        }
    }
}
