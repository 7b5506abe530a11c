namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Logs service messages at an integer level, scoped to the configured employee.
    /// </summary>
    public interface ILoggingService
    {
        void LogServiceMessage(int logLevel, string message);
        void SetConfiguration(int employeeId);
    }
}
