using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the server's current time so the client can align its clock with it.
    /// </summary>
    public class ServerTimeSyncEventArgs : EventArgs
    {
        public ServerTimeSyncEventArgs(DateTime serverDateTime)
        {
            this.ServerTime = serverDateTime;
        }

        public DateTime ServerTime { get; set; }
    }
}
