namespace Monitor.Common.Models
{
    /// <summary>
    /// An event raised on the client and sent for a client user.
    /// </summary>
    public class ClientEventInfo
    {
    }
}
