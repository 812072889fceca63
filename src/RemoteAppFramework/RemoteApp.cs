/*
 * Declares two enumerations: one listing remote app lifecycle states in declaration order, and one
 * listing reasons for a state change.
 */
namespace RENBEMEX.OMS.PSC.RemoteAppFramework
{
    public enum RemoteAppState
    {
        /// <summary>
        /// This has value zero, so an unassigned field of this type defaults to it.
        /// </summary>
        UnInitialized,
        LaunchBegin,
        Launching,
        Launched,
        InitializeBegin,
        Initializing,
        Initialized,
        StartBegin,
        Starting,
        Started,
        StopBegin,
        Stopping,
        Stopped,
        SyncBegin,
        Synced,
        EODBegin,
        EODEnd,
        ErrorOccured,
        Terminated
    }
    public enum STATECHANGEREASON
    {
        SETDEFAULT,
        APPLIED,
        QUERIED,
        KEEPALIVEEXPIRED
    }
}
