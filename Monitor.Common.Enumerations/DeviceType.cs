/*
 * Device kinds numbered 1 to 4, so the default value 0 names no member.
 */
namespace Monitor.Common.Enumerations
{
    public enum DeviceType
    {
        Screen = 1,
        Webcam,
        Speakers,
        Microphone,
    }
}
