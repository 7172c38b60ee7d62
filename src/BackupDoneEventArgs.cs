/*
 * Event data that carries the BackupOperation that finished; Operation is set only by the
 * constructor, so handlers can only read it.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [System.Serializable]
    public class BackupDoneEventArgs : System.EventArgs
    {
        private BackupOperation operation;
        public BackupOperation Operation
        {
            get { return operation; }
            private set { operation = value; }
        }
        public BackupDoneEventArgs(BackupOperation backupOperation)
        {
            Operation = backupOperation;
        }
    }
}
