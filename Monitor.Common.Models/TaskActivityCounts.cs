namespace Monitor.Common.Models
{
    /// <summary>
    /// Input counts collected since the previous call, returned by the interaction service.
    /// </summary>
    public class TaskActivityCounts
    {
    }
}
