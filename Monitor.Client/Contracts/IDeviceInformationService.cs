using DeviceInformation = Monitor.Client.Models.DeviceInformation;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Gathers antivirus and firewall details and sends them for the configured user.
    /// </summary>
    public interface IDeviceInformationService
    {
        void SetConfiguration(int clientUserId);
        List<DeviceInformation> GetDeviceInformation();
        void SendDeviceInformation();
    }
}
