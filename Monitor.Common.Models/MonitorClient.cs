namespace Monitor.Common.Models
{
    /// <summary>
    /// The client record carried by the UpdateClient event.
    /// </summary>
    public class MonitorClient
    {
    }
}
