using Monitor.Common.Models;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the update details needed to run a client version update.
    /// </summary>
    public class UpdateClientVersionEventArgs : EventArgs
    {
        public UpdateClientVersionEventArgs(ClientUpdateInformation clientUpdateInformation)
        {
            this.ClientUpdateInformation = clientUpdateInformation;
        }

        public ClientUpdateInformation ClientUpdateInformation { get; set; }
    }
}
