using Monitor.Common.Models;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Collects bandwidth data; configuration binds it to a client user id.
    /// </summary>
    public interface IBandwidthService
    {
        void StartDataCollection();
        void StopDataCollection();
        void SetConfiguration(int clientUserId, ClientSpeedTestSettings clientSpeedTestSettings);
    }
}
