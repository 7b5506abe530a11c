namespace Monitor.Common.Models
{
    /// <summary>
    /// The website that became active on the client.
    /// </summary>
    public class ClientActiveWebsiteInfo
    {
    }
}
