namespace Monitor.Common.Models
{
    /// <summary>
    /// Location data that the client sends for a client user.
    /// </summary>
    public class ClientLocationInformation
    {
    }
}
