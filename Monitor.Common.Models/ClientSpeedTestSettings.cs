namespace Monitor.Common.Models
{
    /// <summary>
    /// Speed test settings that configure the bandwidth service for a client user.
    /// </summary>
    public class ClientSpeedTestSettings
    {
    }
}
