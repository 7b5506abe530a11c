namespace Monitor.Common.Models
{
    /// <summary>
    /// A website that was opened or closed on the client.
    /// </summary>
    public class ClientWebsiteInfo
    {
    }
}
