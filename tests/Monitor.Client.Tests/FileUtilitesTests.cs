using Microsoft.Extensions.Logging.Abstractions;
using Monitor.Client.Helpers;
using Monitor.Client.Models;
using Xunit;

namespace Monitor.Client.Tests
{
    /// <summary>
    /// The override files, mode markers, proxy settings and encoder check, read from a fresh
    /// current directory.
    /// </summary>
    public class FileUtilitesTests
    {
        [Fact]
        public void IdentityOverridesAreTheFileTextLowerCasedWithoutLineBreaks()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // Line breaks are dropped and the text lower-cased, as the expected values show.
                scope.WriteFile("IxriVex.domain", "Corp.Example\r\n");
                scope.WriteFile("IxriVex.user", "Jane.Doe\n");
                // Breaks inside the text go too: "Desk\r\n01" gives "desk01".
                scope.WriteFile("IxriVex.machine", "Desk\r\n01\r\n");

                Assert.Equal("corp.example", FileUtilites.GetDomainOverride());
                Assert.Equal("jane.doe", FileUtilites.GetUserOverride());
                Assert.Equal("desk01", FileUtilites.GetMachineNameOverride());
            }
        }

        [Fact]
        public void EmptyDomainFileGivesTheBlankDomainMarker()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // A file holding only a line break gives the marker string, not an empty domain.
                scope.WriteFile("IxriVex.domain", "\r\n");

                Assert.Equal("BLANK_DOMAIN_FILE", FileUtilites.GetDomainOverride());
            }
        }

        [Fact]
        public void SharedMarkerMakesTheUserOverrideTheMachineName()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                scope.WriteFile("IxriVex.machine", "desk01");
                scope.WriteFile("IxriVex.user", "jane");
                // With the shared marker present, the machine name override returns the user
                // override, "jane", not "desk01".
                scope.WriteFile("IxriVex.shared", string.Empty);

                Assert.Equal("jane", FileUtilites.GetMachineNameOverride());
            }
        }

        [Theory]
        [InlineData("IxriVex.vdi")]
        [InlineData("IxriVex.gui")]
        [InlineData("IxriVex.shared")]
        public void EachModeMarkerIsTrueOnlyWhileItsOwnFileExists(string marker)
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // With no marker files every flag is false; each check answers only for its own
                // file.
                Assert.False(FileUtilites.GetVDIOverride() || FileUtilites.GetGUIOverride() || FileUtilites.GetTerminalServicesOverride());

                scope.WriteFile(marker, string.Empty);

                Assert.Equal(marker == "IxriVex.vdi", FileUtilites.GetVDIOverride());
                Assert.Equal(marker == "IxriVex.gui", FileUtilites.GetGUIOverride());
                Assert.Equal(marker == "IxriVex.shared", FileUtilites.GetTerminalServicesOverride());
            }
        }

        [Fact]
        public void ProxyFirstLineGivesHostPortAndUrl()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // Only the first line is read; the second never affects the result.
                scope.WriteFile("IxriVex.proxy", "proxyhost,8080,path\nother,1,ignored");

                ProxySettings settings = FileUtilites.GetProxySettings();

                Assert.Equal("proxyhost", settings.Host);
                Assert.Equal(8080, settings.Port);
                Assert.Equal("path", settings.Url);
            }
        }

        [Theory]
        [InlineData("proxyhost,port,path")]
        [InlineData("proxyhost,8080")]
        [InlineData(null)]
        public void ProxyWithPortNotANumberTooFewFieldsOrNoFileIsNull(string firstLine)
        {
            using (var scope = new CurrentDirectoryScope())
            {
                if (firstLine != null)
                {
                    scope.WriteFile("IxriVex.proxy", firstLine);
                }

                // A non-numeric port, fewer than three fields or no file all give null without an
                // exception.
                Assert.Null(FileUtilites.GetProxySettings());
            }
        }

        [Fact]
        public void EncoderIsInstalledOnlyWhenItsExecutableExists()
        {
            using (var scope = new CurrentDirectoryScope())
            {
                // Checked first, so the true result below can come only from the file written
                // next.
                Assert.False(FileUtilites.IsFFMPegInstalled(NullLogger.Instance));

                // Written through WriteFile so the path matches the helper's backslash-joined one
                // exactly.
                scope.WriteFile("encoder\\ixrivex_encoder.exe", string.Empty);

                Assert.True(FileUtilites.IsFFMPegInstalled(NullLogger.Instance));
            }
        }
    }
}
