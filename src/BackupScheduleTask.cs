using System;
using PELDEBEX.Library.Schedule;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    /// <summary>
    /// Schedule entry whose Data payload is a string, as the IScheduleTask type argument requires.
    /// </summary>
    [Serializable]
    public class BackupScheduleTask : IScheduleTask<string>
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>
        /// The ID.
        /// </value>
        private Guid id;
        /// <summary>
        /// Identifies the task, so edits and removals find the right entry among saved tasks.
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        /// <summary>
        /// Gets or sets the schedule.
        /// </summary>
        /// <value>
        /// The schedule.
        /// </value>
        private ISchedule schedule;
        public ISchedule Schedule
        {
            get
            {
                return schedule;
            }
            set
            {
                schedule = value;
            }
        }
        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>
        /// The data.
        /// </value>
        private string data;
        /// <summary>
        /// Free-form string payload handed over with the task when the schedule fires; this type
        /// does not interpret it.
        /// </summary>
        public string Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }
        /// <summary>
        /// Gets or sets the last run time.
        /// </summary>
        /// <value>
        /// The last run time.
        /// </value>
        private DateTime lastRunTime;
        /// <summary>
        /// Defaults to DateTime.MinValue until a run is recorded, so a new task looks as if it has
        /// never run.
        /// </summary>
        public DateTime LastRunTime
        {
            get
            {
                return lastRunTime;
            }
            set
            {
                lastRunTime = value;
            }
        }
    }
}
