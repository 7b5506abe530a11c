/*
 * Task kinds: Application (0), Website (1), VDI (2) and Browser (3).
 */
namespace Monitor.Common.Enumerations
{
    public enum TaskTypeEnum
    {
        Application = 0,
        Website,
        VDI,
        Browser
    }
}
