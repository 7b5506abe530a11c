namespace Monitor.Common.Models
{
    /// <summary>
    /// Bandwidth measurements that the client sends for a client user.
    /// </summary>
    public class ClientBandwidthInfo
    {
    }
}
