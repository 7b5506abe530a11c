/*
 * Device information kinds: AntiVirus is 0 and Firewall follows as 1.
 */
namespace Monitor.Common.Enumerations
{
    public enum DeviceInformationEnum
    {
        AntiVirus= 0,
        Firewall
    }
}
