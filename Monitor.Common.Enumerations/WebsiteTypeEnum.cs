/*
 * Holds only Undefined, 0, which is also the default value.
 */
namespace Monitor.Common.Enumerations
{
    public enum WebsiteTypeEnum
    {
        Undefined = 0
    }
}
