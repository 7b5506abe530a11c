using Monitor.Client.Contracts;
using System.Collections.Generic;

namespace Monitor.Client.Tests
{
    /// <summary>
    /// Keeps every message that the device helpers log.
    /// </summary>
    public class RecordingLoggingService : ILoggingService
    {
        public List<string> Messages { get; } = new List<string>();

        public void LogServiceMessage(int logLevel, string message)
        {
            this.Messages.Add(message);
        }

        public void SetConfiguration(int employeeId)
        {
        }
    }
}
