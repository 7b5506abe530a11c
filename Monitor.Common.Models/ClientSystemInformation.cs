namespace Monitor.Common.Models
{
    /// <summary>
    /// System information that the client sends on request and on reset.
    /// </summary>
    public class ClientSystemInformation
    {
    }
}
