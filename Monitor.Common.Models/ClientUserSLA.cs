namespace Monitor.Common.Models
{
    /// <summary>
    /// The SLA that configures interaction monitoring for a client user.
    /// </summary>
    public class ClientUserSLA
    {
    }
}
