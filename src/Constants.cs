/*
 * Fixed values shared by the backup code: a product identifier and the JSON file names for the
 * restore list, backup configuration, schedule and restore configuration.
 */
using System;

namespace PELDEBEX.ServerCluster.Personal.Backup
{
    public class Constants
    {
        public static readonly Guid ProductId = new Guid("9FA14E92-2128-4000-8868-29217DE53C4A");
        public const string RestoreListFile = "RestoreList.json";
        public const string BackupConfigFile = "BackupConfigFile.json";
        public const string ScheduleFile = "Schedule.json";
        public const string RestoreConfigFile = "RestoreConfigFile.json";
    }
}
