using Microsoft.Extensions.Logging.Abstractions;
using Monitor.Client.Contracts;
using Monitor.Client.Helpers;
using Monitor.Common.Enumerations;
using System;
using DeviceInformationModel = Monitor.Client.Models.DeviceInformation;

namespace Monitor.Client.Example
{
    /// <summary>
    /// Runs each job of the library once, in the current directory, and prints a line for each
    /// result; every command-line argument is read as an AutomationTypeEnum.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            var loggingService = new ConsoleLoggingService();

            foreach (DeviceInformationModel product in DeviceInformation.GetAntiVirusSoftwareOnDevice(loggingService))
            {
                PrintDevice("Antivirus", product);
            }

            // The firewall list can end with a null entry after the products, so PrintDevice
            // checks for null.
            foreach (DeviceInformationModel product in DeviceInformation.GetFirewallSoftwareOnDevice(loggingService))
            {
                PrintDevice("Firewall", product);
            }

            // An empty domain file prints the marker "BLANK_DOMAIN_FILE", not a blank.
            Console.WriteLine("Domain override: " + FileUtilites.GetDomainOverride());
            Console.WriteLine("User override: " + FileUtilites.GetUserOverride());
            Console.WriteLine("Machine name override: " + FileUtilites.GetMachineNameOverride());
            Console.WriteLine("VDI marker: " + FileUtilites.GetVDIOverride());
            Console.WriteLine("GUI marker: " + FileUtilites.GetGUIOverride());
            Console.WriteLine("Shared marker: " + FileUtilites.GetTerminalServicesOverride());

            var proxySettings = FileUtilites.GetProxySettings();
            Console.WriteLine(proxySettings == null ? "Proxy: none" : $"Proxy: host {proxySettings.Host}, port {proxySettings.Port}, url {proxySettings.Url}");
            // The encoder check takes an ILogger rather than ILoggingService; NullLogger discards
            // what it logs.
            Console.WriteLine("Encoder installed: " + FileUtilites.IsFFMPegInstalled(NullLogger.Instance));

            foreach (string text in args)
            {
                // GetEnumFromString matches member names exactly, case included, and throws
                // ArgumentException otherwise, so one bad argument is reported and the rest still
                // run.
                try
                {
                    Console.WriteLine($"Automation type of \"{text}\": {text.GetEnumFromString<AutomationTypeEnum>()}");
                }
                catch (ArgumentException ex)
                {
                    Console.WriteLine($"Automation type of \"{text}\": {ex.Message}");
                }
            }
        }

        private static void PrintDevice(string kind, DeviceInformationModel device)
        {
            if (device == null)
                Console.WriteLine(kind + ": null entry");
            else
                Console.WriteLine($"{kind}: {device.DisplayName}, enabled {device.Enabled}, up to date {device.UpToDate}, machine {device.MachineName}");
        }

        /// <summary>
        /// Writes each message that the device helpers log to the console as "level: message".
        /// </summary>
        private class ConsoleLoggingService : ILoggingService
        {
            public void LogServiceMessage(int logLevel, string message)
            {
                Console.WriteLine($"{logLevel}: {message}");
            }

            /// <summary>
            /// Nothing is configured: every message is written whatever the employee.
            /// </summary>
            public void SetConfiguration(int employeeId)
            {
            }
        }
    }
}
