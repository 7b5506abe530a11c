namespace Monitor.Common.Models
{
    /// <summary>
    /// A task classification rule, looked up by its task identifier.
    /// </summary>
    public class TaskClassificationRule
    {
    }
}
