using Monitor.Client.Helpers;
using Monitor.Common.Enumerations;
using System.Collections.Generic;
using System.IO;
using Xunit;
using DeviceInformationModel = Monitor.Client.Models.DeviceInformation;

namespace Monitor.Client.Tests
{
    /// <summary>
    /// The antivirus and firewall inventory, with the products in the WMI stand-in's JSON files.
    /// </summary>
    public class DeviceInformationTests
    {
        [Fact]
        public void AntivirusRowsBecomeModelsAndRowsWithShortStatesAreLoggedAndSkipped()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // The machine override supplies MachineName, which the test expects lower-cased as
                // "desk01".
                scope.WriteFile("IxriVex.machine", "Desk01");
                File.WriteAllText("AntivirusProduct.json", @"[
                    { ""displayName"": ""Shield"", ""instanceGuid"": ""{A1}"", ""pathToSignedProductExe"": ""shield.exe"", ""productState"": 397568 },
                    { ""displayName"": ""Short"", ""instanceGuid"": ""{B2}"", ""pathToSignedProductExe"": ""short.exe"", ""productState"": 16 },
                    { ""displayName"": ""Guard"", ""instanceGuid"": ""{C3}"", ""pathToSignedProductExe"": ""guard.exe"", ""productState"": 393488 }
                ]");
                var loggingService = new RecordingLoggingService();

                List<DeviceInformationModel> products = DeviceInformation.GetAntiVirusSoftwareOnDevice(loggingService);

                // Three rows give two models: the "Short" row is logged and dropped, not returned.
                Assert.Equal(2, products.Count);
                Assert.Equal("Shield", products[0].DisplayName);
                Assert.Equal("{A1}", products[0].InstanceGuid);
                Assert.Equal("shield.exe", products[0].PathToSignedProductExe);
                Assert.Equal("desk01", products[0].MachineName);
                Assert.Equal(DeviceInformationEnum.AntiVirus, products[0].Type);
                Assert.True(products[0].Enabled && products[0].UpToDate);
                Assert.Equal("Guard", products[1].DisplayName);
                // Guard's state, 393488, leaves both flags false, while Shield's 397568 sets both.
                Assert.False(products[1].Enabled || products[1].UpToDate);
                // The skipped row is reported through the logging service instead of an exception.
                Assert.Contains(loggingService.Messages, message => message.StartsWith("DeviceInformation GetData"));
            }
        }

        [Fact]
        public void FirewallRowsComeFirstThenTheWindowsFirewallEntry()
        {
            using (new CurrentDirectoryScope())
            {
                File.WriteAllText("FirewallProduct.json", @"[
                    { ""displayName"": ""Wall"", ""instanceGuid"": ""{D4}"", ""pathToSignedProductExe"": ""wall.exe"", ""productState"": 397568 }
                ]");
                var loggingService = new RecordingLoggingService();

                List<DeviceInformationModel> products = DeviceInformation.GetFirewallSoftwareOnDevice(loggingService);

                Assert.Equal(2, products.Count);
                Assert.Equal("Wall", products[0].DisplayName);
                Assert.Equal(DeviceInformationEnum.Firewall, products[0].Type);
                // The Windows Firewall entry always comes after the products and is null here; its
                // lookup logs instead of throwing.
                Assert.Null(products[1]);
                Assert.Contains(loggingService.Messages, message => message.StartsWith("DeviceInformation GetWindowsFirewallInformation"));
            }
        }
    }
}
