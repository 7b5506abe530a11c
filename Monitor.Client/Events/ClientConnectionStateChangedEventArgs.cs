using Microsoft.AspNetCore.SignalR.Client;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the new hub connection state whenever the connection changes state.
    /// </summary>
    public class ClientConnectionStateChangedEventArgs : EventArgs
    {
        public ClientConnectionStateChangedEventArgs(HubConnectionState state)
        {
            this.State = state;
        }

        public HubConnectionState State { get; set; }
    }
}
