namespace Monitor.Common.Models
{
    /// <summary>
    /// Configuration settings delivered to the client.
    /// </summary>
    public class ClientConfigurationSettings
    {
    }
}
