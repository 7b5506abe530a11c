namespace Monitor.Common.Models
{
    /// <summary>
    /// SLA activity that the client sends for a client user.
    /// </summary>
    public class ClientSLAActivityInfo
    {
    }
}
