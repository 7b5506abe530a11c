using Monitor.Common.Models;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the client record for the UpdateClient event.
    /// </summary>
    public class ClientUpdateEventArgs : EventArgs
    {
        public ClientUpdateEventArgs(MonitorClient monitorClient)
        {
            this.Client = monitorClient;
        }

        public MonitorClient Client { get; set; }
    }
}
