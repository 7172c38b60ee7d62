/*
 * Exception type for backup failures, derived from ApplicationException; each constructor passes
 * straight to the base, and the protected one rebuilds an instance during serialization.
 */
using System;
using System.Runtime.Serialization;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class BackupException : System.ApplicationException
    {
        public BackupException() { }
        public BackupException(string message) : base(message) { }
        public BackupException(string message, Exception inner) : base(message, inner) { }
        protected BackupException(SerializationInfo info, StreamingContext context) : base(info, context) { }

    }
}
