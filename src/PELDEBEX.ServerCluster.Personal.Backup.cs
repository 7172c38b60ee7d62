/*
 * Defines contracts for a backup and restore layer: one business interface runs backups and
 * restores, cancels them, reports state and license, and raises error, progress and done events.
 * Data-access interfaces load and save backup and restore configurations and restore records, with
 * small enums for operation, status, license and availability.
 */
namespace PELDEBEX.ServerCluster.Personal.Backup
{
    using System;
    using System.Collections.Generic;

    public enum BackupOperation
    {
        Backup,
        Restore
    }

    public enum BackupStatus
    {
        Idle,
        Busy
    }

    public interface IBackupAgentService
    {
        string GetBackupPath();
        void Delete(string filename);
    }

    public interface IBackupBiz
    {
        event EventHandler<BackupErrorEventArgs> BackupError;
        event EventHandler<BackupEventArgs> BackupProgress;
        event EventHandler<BackupDoneEventArgs> BackupDone;
        void Backup(BackupParam backupParam);
        void Restore(IList<string> srcFiles);
        /// <summary>
        /// Async variants return nothing, so callers follow them through the events above or the
        /// state queries.
        /// </summary>
        void BackupAsync(BackupConfiguration backupConfiguration);
        void RestoreAsync(IList<string> srcFiles);
        void Cancel();
        BackupState GetState();
        Status GetBackupStatus();
        bool HasLicense();
        /// <summary>
        /// Set-only: callers can assign this flag but cannot read it back.
        /// </summary>
        bool StartServiceAfterBackup { set; }
    }

    public interface IBackupConfigurationDao
    {
        BackupConfiguration Get();
        void Save(BackupConfiguration backupConfiguration);
        bool TestConnectoin();
    }

    public interface IRestoreConfigurationDao
    {
        RestoreConfiguration Get();
        void Save(RestoreConfiguration restoreConfiguration);
    }

    public interface IRestoreDao
    {
        void Save(RestoreEntity restoreEntity);
        void Remove(RestoreEntity restoreEntity);
        IList<RestoreEntity> LoadAll();
        RestoreEntity GetLatestFullBackup();
        int LoadLatestDifferialCount();
    }

    public enum LicenseStatus
    {
        None,
        Partial,
        Full
    }

    public enum RestoreStatus
    {
        Available,
        Offline
    }
}
