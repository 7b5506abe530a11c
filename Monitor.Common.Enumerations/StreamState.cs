/*
 * Stream states, with Fault as 0, which is also the default value.
 */
namespace Monitor.Common.Enumerations
{
    public enum StreamState
    {
        Fault = 0,
        Streaming,
        StreamStarted,
        StreamEnded,
        ConfigPending,
        Recording,
        Ready
    }
}
