namespace Monitor.Common.Models
{
    /// <summary>
    /// The details needed to run a client version update.
    /// </summary>
    public class ClientUpdateInformation
    {
    }
}
