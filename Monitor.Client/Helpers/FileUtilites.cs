using Microsoft.Extensions.Logging;
using Monitor.Client.Models;
using System;
using System.IO;

namespace Monitor.Client.Helpers
{
    /// <summary>
    /// Reads marker and override files from the current directory. Every lookup swallows its
    /// exceptions and falls back to the environment value, false or null.
    /// </summary>
    public static class FileUtilites
    {
        /// <summary>
        /// Returns false only when creating the folder or copying the executable throws; otherwise
        /// it reports true.
        /// </summary>
        public static bool IsFFMPegInstalled(ILogger logger)
        {
            string binPath = $"{Environment.CurrentDirectory}\\encoder\\ixrivex_encoder.exe";

            if (File.Exists(binPath))
                return true;
            else
            {
                string sourcePath = $"{AppContext.BaseDirectory}encoder\\ixrivex_encoder.exe";

                try
                {
                    if (Directory.Exists(binPath.Replace("ixrivex_encoder.exe", string.Empty)))
                        File.Copy(sourcePath, binPath);
                    else
                    {
                        Directory.CreateDirectory(binPath.Replace("ixrivex_encoder.exe", string.Empty));
                        File.Copy(sourcePath, binPath);
                    }
                }
                catch (Exception ex)
                {
                    logger.LogError("IsFFMPegInstalled: {Message}", ex.Message);
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// A file that exists but is empty gives the marker "BLANK_DOMAIN_FILE", not the
        /// environment domain, so an empty file can be told apart from a missing one.
        /// </summary>
        public static string GetDomainOverride()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.domain");

                if (File.Exists(filepath))
                {
                    string domain = ReadSingleLineOfTextFromFile(filepath);
                    return string.IsNullOrEmpty(domain) ? "BLANK_DOMAIN_FILE" : domain;
                }
                else
                    return Environment.UserDomainName.ToLower();
            }
            catch (Exception)
            {
                return Environment.UserDomainName.ToLower();
            }
        }

        /// <summary>
        /// Only the file's presence matters; its content is never read.
        /// </summary>
        public static bool GetVDIOverride()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.vdi");

                return File.Exists(filepath);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string GetUserOverride()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.user");

                if (File.Exists(filepath))
                    return ReadSingleLineOfTextFromFile(filepath);
                else
                    return Environment.UserName.ToLower();
            }
            catch (Exception)
            {
                return Environment.UserName.ToLower();
            }
        }

        /// <summary>
        /// The shared marker wins over the machine file. On a shared host the user override becomes
        /// the machine name, so each user appears as a separate machine.
        /// </summary>
        public static string GetMachineNameOverride()
        {
            try
            {
                bool isTerminalServer = GetTerminalServicesOverride();
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.machine");
                bool isUsingMachineOverrideFile = File.Exists(filepath);

                if (isTerminalServer)
                    return GetUserOverride();
                else if (isUsingMachineOverrideFile)
                    return ReadSingleLineOfTextFromFile(filepath);
                else
                    return Environment.MachineName.ToLower();
            }
            catch (Exception)
            {
                return Environment.MachineName.ToLower();
            }
        }

        public static bool GetGUIOverride()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.gui");

                return File.Exists(filepath);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool GetTerminalServicesOverride()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.shared");

                return File.Exists(filepath);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only the first line is used, in the form "host,port,url", for example
        /// "proxyhost,8080,path". A missing file, too few fields or a port that is not a number all
        /// return null.
        /// </summary>
        public static ProxySettings GetProxySettings()
        {
            try
            {
                string filepath = BuildFilePathFromCurrentDirectory("IxriVex.proxy");

                if (!File.Exists(filepath))
                    return null;

                string content = File.ReadAllLines(filepath)[0];
                string[] data = content.Split(',');

                ProxySettings settings = new ProxySettings
                {
                    Host = data[0],
                    Port = Convert.ToInt32(data[1]),
                    Url = data[2]
                };

                return settings;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Relative to the process current directory, not the executable folder, so the working
        /// directory decides which override files are seen.
        /// </summary>
        private static string BuildFilePathFromCurrentDirectory(string fileName)
        {
            return $"{Directory.GetCurrentDirectory()}\\{fileName}";
        }

        /// <summary>
        /// Lowercases the text and drops every CR and LF, so a trailing newline in the file does
        /// not change the value.
        /// </summary>
        private static string ReadSingleLineOfTextFromFile(string filePath)
        {
            return File.ReadAllText(filePath).ToLower().Replace("\r", "").Replace("\n", "");
        }
    }
}
