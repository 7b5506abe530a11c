/*
 * Holds a single message kind, ClientSpeedTestConfigNotSet, with value 0.
 */
namespace Monitor.Common.Enumerations
{
    public enum ClientServiceMessageType
    { 
        ClientSpeedTestConfigNotSet = 0
    }
}
