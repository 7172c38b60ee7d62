// Stand-in for the maker's library PELDEBEX.Library.Schedule: only the members that src/ uses.
using System;

namespace PELDEBEX.Library.Schedule
{
    /// <summary>
    /// A schedule; nothing in src/ calls one, so it has no members here.
    /// </summary>
    public interface ISchedule
    {
    }

    /// <summary>
    /// A scheduled task carrying a payload of type T.
    /// </summary>
    public interface IScheduleTask<T>
    {
        Guid Id { get; set; }
        ISchedule Schedule { get; set; }
        T Data { get; set; }
        DateTime LastRunTime { get; set; }
    }
}
