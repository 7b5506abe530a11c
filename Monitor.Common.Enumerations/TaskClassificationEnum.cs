/*
 * Task classes, with Unproductive as 0, which is therefore the default value.
 */
namespace Monitor.Common.Enumerations
{
    public enum TaskClassificationEnum
    {
        Unproductive = 0,
        Productive,
        Neutral,
        Prohibited
    }
}
