using Monitor.Common.Models;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the speed test settings for the SetClientSpeedTestConfig event.
    /// </summary>
    public class SetBandwidthSpeedTestConfigEventArgs
    {
        public SetBandwidthSpeedTestConfigEventArgs(ClientSpeedTestSettings clientSpeedTestSettings)
        {
            this.ClientSpeedTestSettings = clientSpeedTestSettings;
        }

        public ClientSpeedTestSettings ClientSpeedTestSettings { get; set; }
    }
}
