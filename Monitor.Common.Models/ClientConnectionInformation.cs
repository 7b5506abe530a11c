namespace Monitor.Common.Models
{
    /// <summary>
    /// Details that the client sends once its connection is complete.
    /// </summary>
    public class ClientConnectionInformation
    {
    }
}
