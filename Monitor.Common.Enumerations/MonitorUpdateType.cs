/*
 * Update kinds for clients and users, numbered 0 to 17 by position.
 */
namespace Monitor.Common.Enumerations
{
    public enum MonitorUpdateType
    {
        ClientAdded = 0,
        ClientRemoved,
        ClientUpdated,
        ClientList,

        UserAdded,
        UserRemoved,
        UserUpdated,
        UserList,
        UserTimeoutNotification,
        UserLoggedOff,
        UserMaxSessionsReached,
        UserSessionRequest,
        UserSessionRequestAccepted,
        UserSessionRequestRejected,
        UserSessionUpgraded,

        ClientCustomStateUpdated,
        RefreshClientList,
        /// <summary>
        /// The explicit 17 matches the implicit value after RefreshClientList (16); inserting a
        /// member earlier would give two members the value 17.
        /// </summary>
        ClientDeleted = 17
    }
}
