using Monitor.Common.Enumerations;
using System;
using Xunit;

namespace Monitor.Client.Tests
{
    /// <summary>
    /// The string-to-enum extension, which matches member names exactly.
    /// </summary>
    public class ExtensionsTests
    {
        [Fact]
        public void GetEnumFromStringMatchesTheMemberNameExactly()
        {
            Assert.Equal(AutomationTypeEnum.chrome, "chrome".GetEnumFromString<AutomationTypeEnum>());
            Assert.Throws<ArgumentException>(() => "Chrome".GetEnumFromString<AutomationTypeEnum>());
        }
    }
}
