using Monitor.Common.Models;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Checks for client updates and runs the update that a check returns.
    /// </summary>
    public interface IUpdateService
    {
        ClientUpdateCheckResult GetUpdateSettings();

        void RunUpdate(ClientUpdateInformation clientUpdateInformation);
    }
}
