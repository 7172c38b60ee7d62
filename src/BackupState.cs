/*
 * Tracks a backup's current status and a rolling log of recent progress reports, inheriting from
 * NotifiableObject.
 */
using System;
using System.Collections.Generic;
using PELDEBEX.ServerCluster.Object;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    [Serializable]
    public class BackupState : NotifiableObject
    {
        private readonly Queue<BackupProgress> m_backupProgresses;
        private BackupStatus status;

        public BackupState()
        {
            m_backupProgresses = new Queue<BackupProgress>();
        }

        public BackupStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public IEnumerable<BackupProgress> BackupProgresses
        {
            // Exposes the live queue, oldest first; calling Add or Clear during enumeration makes
            // the enumerator throw.
            get { return m_backupProgresses; }
        }

        public void Add(BackupProgress backupProgress)
        {
            // Holds at most 30 entries: with 30 present, the oldest is dropped before the new one
            // is queued, so after the 31st Add the log holds reports 2 to 31.
            if (m_backupProgresses.Count == 30)
            {
                m_backupProgresses.Dequeue();
            }

            m_backupProgresses.Enqueue(backupProgress);
        }

        public void Clear()
        {
            m_backupProgresses.Clear();
        }
    }
}
