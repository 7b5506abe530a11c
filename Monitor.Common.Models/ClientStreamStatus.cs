namespace Monitor.Common.Models
{
    /// <summary>
    /// The state of the client's stream, sent when it changes.
    /// </summary>
    public class ClientStreamStatus
    {
    }
}
