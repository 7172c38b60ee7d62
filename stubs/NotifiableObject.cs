// Stand-in for the maker's library PELDEBEX.ServerCluster.Object: only what src/ uses.
using System;

namespace PELDEBEX.ServerCluster.Object
{
    /// <summary>
    /// Base of BackupState; Serializable because BackupState is. BackupState calls none of its
    /// members, so it has none here.
    /// </summary>
    [Serializable]
    public class NotifiableObject
    {
    }
}
