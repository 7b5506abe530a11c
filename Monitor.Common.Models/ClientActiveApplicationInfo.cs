namespace Monitor.Common.Models
{
    /// <summary>
    /// The application that became active on the client.
    /// </summary>
    public class ClientActiveApplicationInfo
    {
    }
}
