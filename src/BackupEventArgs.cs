using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    /// <summary>
    /// Unlike the other event args this type is not marked Serializable.
    /// </summary>
    public class BackupEventArgs : EventArgs
    {
        private int percent;
        private string message;

        /// <summary>
        /// Called on each backup progressed
        /// </summary>
        /// <param name="percent">progression percentage [0-100]</param>
        /// <param name="message">description of current stage of the backup</param>
        public BackupEventArgs(int percent, string message)
        {
            // Percent is stored as given; nothing here limits it to the 0 to 100 range the
            // parameter describes.
            Percent = percent;
            Message = message;
        }
        public int Percent
        {
            get { return percent; }
            private set { percent = value; }
        }
        public string Message
        {
            get { return message; }
            private set { message = value; }
        }
    }
}
