namespace Monitor.Common.Models
{
    /// <summary>
    /// An application that was opened or closed on the client.
    /// </summary>
    public class ClientApplicationInfo
    {
    }
}
