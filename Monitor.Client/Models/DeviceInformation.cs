using Monitor.Common.Enumerations;

namespace Monitor.Client.Models
{
    /// <summary>
    /// One antivirus or firewall product found on the device, as the DeviceInformation helper fills
    /// it.
    /// </summary>
    public class DeviceInformation
    {
        public string MachineName { get; set; }
        public string DisplayName { get; set; }
        public string InstanceGuid { get; set; }
        public string PathToSignedProductExe { get; set; }
        public string OperatingSystem { get; set; }
        public bool UpToDate { get; set; }
        public bool Enabled { get; set; }
        public DeviceInformationEnum Type { get; set; }
    }
}
