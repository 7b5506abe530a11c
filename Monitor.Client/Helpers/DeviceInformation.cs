using Monitor.Client.Contracts;
using Monitor.Client.Models;
using Monitor.Common.Enumerations;
using Monitor.Common.Models;
using NetFwTypeLib;
using System;
using System.Collections.Generic;
using System.Management;
using DeviceInformationModel = Monitor.Client.Models.DeviceInformation;

namespace Monitor.Client.Helpers
{
    /// <summary>
    /// Reads antivirus and firewall products registered with the Windows Security Center over WMI
    /// and maps each one to a device information model.
    /// </summary>
    public static class DeviceInformation
    {
        public static List<DeviceInformationModel> GetAntiVirusSoftwareOnDevice(ILoggingService loggingService)
        {
            // The SecurityCenter2 namespace is queried, and each returned row becomes one list
            // entry.
            using var managementObjectSearcher = new ManagementObjectSearcher(@"root\SecurityCenter2", "SELECT * FROM AntivirusProduct");
            using ManagementObjectCollection results = managementObjectSearcher.Get();
            return GetData(results, loggingService, DeviceInformationEnum.AntiVirus);
        }

        /// <summary>
        /// Returns the Security Center firewall rows plus one extra entry for the built-in Windows
        /// Firewall, which is always appended after them.
        /// </summary>
        public static List<DeviceInformationModel> GetFirewallSoftwareOnDevice(ILoggingService loggingService)
        {
            using var managementObjectSearcher = new ManagementObjectSearcher(@"root\SecurityCenter2", "SELECT * FROM FirewallProduct");
            using ManagementObjectCollection results = managementObjectSearcher.Get();

            var data = GetData(results, loggingService, DeviceInformationEnum.Firewall);
            data.Add(GetWindowsFirewallInformation(loggingService));

            return data;
        }

        /// <summary>
        /// Reads the firewall state through COM. Any failure is logged and turns into a null result
        /// instead of an exception.
        /// </summary>
        private static DeviceInformationModel GetWindowsFirewallInformation(ILoggingService loggingService)
        {
            try
            {
                // Passing false means an unknown ProgID yields null rather than throwing. The
                // following CreateInstance then throws, which the catch below handles.
                Type netFwMgrType = Type.GetTypeFromProgID("HNetCfg.FwMgr", false);
                INetFwMgr windowsFirewall = (INetFwMgr)Activator.CreateInstance(netFwMgrType);

                // Only the current profile is checked, so other profiles do not affect Enabled.
                bool isEnabled = windowsFirewall.LocalPolicy.CurrentProfile.FirewallEnabled;

                DeviceInformationModel windowsFirewallInstance = new DeviceInformationModel
                {
                    MachineName = FileUtilites.GetMachineNameOverride(),
                    DisplayName = "Windows Firewall",
                    InstanceGuid = new Guid().ToString(),
                    PathToSignedProductExe = string.Empty,
                    OperatingSystem = Environment.OSVersion.ToString(),
                    UpToDate = true,
                    Enabled = isEnabled,
                    Type = DeviceInformationEnum.Firewall,
                };

                return windowsFirewallInstance;
            }
            catch (Exception ex)
            {
                loggingService.LogServiceMessage(1, "DeviceInformation GetWindowsFirewallInformation: " + ex.Message);
                loggingService.LogServiceMessage(1, "DeviceInformation GetWindowsFirewallInformation: " + ex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// A row that fails to convert is logged and skipped, so one bad product never stops the
        /// rest from being reported.
        /// </summary>
        private static List<DeviceInformationModel> GetData(ManagementObjectCollection data, ILoggingService loggingService, DeviceInformationEnum type)
        {
            var result = new List<DeviceInformationModel>();
            // Resolved once per call, so every row in the batch reports the same machine name.
            var machineName = FileUtilites.GetMachineNameOverride();

            foreach (ManagementObject instance in data)
            {
                try
                {
                    DeviceInformationModel item = new DeviceInformationModel
                    {
                        MachineName = machineName,
                        DisplayName = instance["displayName"].ToString(),
                        InstanceGuid = instance["instanceGuid"].ToString(),
                        PathToSignedProductExe = instance["pathToSignedProductExe"].ToString(),
                        OperatingSystem = Environment.OSVersion.ToString(),
                        Type = type,
                    };

                    // The state is read as hex and only its last four digits are kept. For
                    // example, 0x61100 gives "61100", then "1100", which reads as enabled and up
                    // to date. Fewer than four digits makes Substring throw, and that row is
                    // skipped.
                    string productState = Convert.ToInt32(instance["productState"]).ToString("X");
                    productState = productState.Substring(productState.Length - 4);

                    item.Enabled = IsEnabled(productState);
                    item.UpToDate = IsUpTodate(productState);

                    result.Add(item);
                }
                catch (Exception ex)
                {
                    loggingService.LogServiceMessage(1, "DeviceInformation GetData: " + ex.Message);
                    loggingService.LogServiceMessage(1, "DeviceInformation GetData: " + ex.StackTrace);
                }
            }

            return result;
        }

        /// <summary>
        /// Expects the four-digit hex suffix; enabled only when it begins with "1".
        /// </summary>
        private static bool IsEnabled(string productState)
        {
            return productState.StartsWith("1");
        }

        /// <summary>
        /// Up to date only when the last two hex digits are "00".
        /// </summary>
        private static bool IsUpTodate(string productState)
        {
            return productState.EndsWith("00");
        }
    }
}
