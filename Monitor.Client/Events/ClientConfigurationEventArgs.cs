using Monitor.Common.Models;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries configuration settings delivered to the client for the SetClientConfiguration event.
    /// </summary>
    public class ClientConfigurationEventArgs : EventArgs
    {
        public ClientConfigurationEventArgs(ClientConfigurationSettings clientConfigurationSettings)
        {
            this.ClientConfigurationSettings = clientConfigurationSettings;
        }

        public ClientConfigurationSettings ClientConfigurationSettings { get; set; }
    }
}
