/*
 * Application event kinds: Closed is 0, Opened 1 and Alerting 2.
 */
namespace Monitor.Common.Enumerations
{
    public enum ClientApplicationEventType
    { 
        Closed = 0,
        Opened ,
        Alerting
    }
}
