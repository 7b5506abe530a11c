/*
 * Command kinds numbered implicitly by position, from StartStream (0) to
 * HRApplicationUserTeamMapUpdate (20).
 */
namespace Monitor.Common.Enumerations
{
    public enum MonitorCommandType
    {
        /// <summary>
        /// Only this value is explicit, so inserting a member renumbers every later command; for
        /// example, a new member after StopStream moves UpdateClient from 2 to 3.
        /// </summary>
        StartStream = 0,
        StopStream,
        UpdateClient,
        GetClientMachineInfo,
        SetClientDevices,
        GetClient,
        GetPendingClients,
        GetUserSessions,
        UpdateUserTimeout,
        UserLogout,
        ServerTimeSync,
        RequestUserSession,
        RejectUserSessionRequest,
        ClientUpdate,
        UserUpdate,
        SLAUpdate,
        HRClientUserUpdate,
        HRApplicationUserUpdate,
        HRTeamUpdate,
        HRClientUserTeamMapUpdate,
        HRApplicationUserTeamMapUpdate

    }
}
