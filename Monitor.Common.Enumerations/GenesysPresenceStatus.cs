/*
 * Presence statuses, with Blank explicitly 0 and the rest following as 1 to 9.
 */
namespace Monitor.Common.Enumerations
{
    public enum GenesysPresenceStatus
    {
        Blank = 0,
        Available,
        Busy,
        Away,
        Break,
        Meal,
        Meeting,
        Training,
        Offline,
        OutOfOffice
    }
}
