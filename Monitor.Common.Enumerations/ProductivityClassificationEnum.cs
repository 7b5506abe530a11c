/*
 * Productivity classes from Undefined (0) through Productive, Unproductive and Banned (3).
 */
namespace Monitor.Common.Enumerations
{
    public enum ProductivityClassificationEnum
    {
        Undefined = 0,
        Productive,
        Unproductive,
        Banned
    }
}
