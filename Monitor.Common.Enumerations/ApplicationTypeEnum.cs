/*
 * Holds only Undefined, 0, which is also default(ApplicationTypeEnum).
 */
namespace Monitor.Common.Enumerations
{
    public enum ApplicationTypeEnum
    {
        Undefined = 0,
    }
}
