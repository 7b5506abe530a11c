namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Media handling scoped to the employee set through SetConfiguration.
    /// </summary>
    public interface IMediaManagementService
    {
        void SetConfiguration(int employeeId);
    }
}
