namespace Monitor.Common.Models
{
    /// <summary>
    /// The result of a check for client updates.
    /// </summary>
    public class ClientUpdateCheckResult
    {
    }
}
