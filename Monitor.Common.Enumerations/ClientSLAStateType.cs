/*
 * SLA states, ordered Ok (0), Warning (1) and Breach (2).
 */
namespace Monitor.Common.Enumerations
{
    public enum ClientSLAStateType
    {
        Ok,
        Warning,
        Breach
    }
}
