namespace Monitor.ShellEventHook
{
    /// <summary>
    /// The payload of the task event manager's process changed event.
    /// </summary>
    public class TaskProcessEvent
    {
    }
}
