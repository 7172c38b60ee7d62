/*
 * A serializable snapshot of one progress report: a percentage, a message, and separate flags for
 * start, completion and error. BackupState keeps the most recent of these in a bounded queue.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class BackupProgress
    {
        private int percentage;
        private string message;
        private bool isStart;
        private bool isComplete;
        private bool isError;

        /// <summary>
        /// Stored as given, with no clamping to 0 to 100.
        /// </summary>
        public int Percentage
        {
            get
            {
                return percentage;
            }
            set
            {
                percentage = value;
            }
        }

        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
        /// <summary>
        /// Returns true when backup progress starts
        /// </summary>
        public bool IsStart
        {
            // The three flags are independent public setters, so nothing here stops IsStart,
            // IsComplete and IsError from being true together; readers must settle which one wins.
            get
            {
                return isStart;
            }
            set
            {
                isStart = value;
            }
        }
        /// <summary>
        /// Returns true when the backup process completes 
        /// </summary>
        public bool IsComplete
        {
            get
            {
                return isComplete;
            }
            set
            {
                isComplete = value;
            }
        }
        /// <summary>
        /// Returns true when an error occurs in BackupProgress
        /// </summary>
        public bool IsError
        {
            get
            {
                return isError;
            }
            set
            {
                isError = value;
            }
        }
    }
}
