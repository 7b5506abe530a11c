/*
 * Names browser kinds, with implicit values that make unknown 0, the default.
 */
namespace Monitor.Common.Enumerations
{
    public enum AutomationTypeEnum
    {
        unknown,
        chrome,
        msedge,
        firefox,
        iexplore
    }
}
