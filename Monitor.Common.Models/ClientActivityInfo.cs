namespace Monitor.Common.Models
{
    /// <summary>
    /// Activity data that the client sends for a client user.
    /// </summary>
    public class ClientActivityInfo
    {
    }
}
