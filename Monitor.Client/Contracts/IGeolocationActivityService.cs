namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Collects location data for the configured employee.
    /// </summary>
    public interface IGeolocationActivityService
    {
        void StartDataCollection();
        void StopDataCollection();
        void SetConfiguration(int employeeId);
    }
}
