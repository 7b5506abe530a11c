namespace Monitor.Common.Models
{
    /// <summary>
    /// Task activity that is held until it is sent for a client user.
    /// </summary>
    public class TaskActivityInfo
    {
    }
}
