/*
 * Client states numbered by position, from Offline (0) to UpdateRequired (6).
 */
namespace Monitor.Common.Enumerations
{
    public enum ClientStateType
    {
        Offline = 0,
        Online,
        Streaming,
        Configuring,
        Fault,
        Recording,
        UpdateRequired
    }
}
