using Monitor.Common.Models;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries the application details for an application opened or closed event.
    /// </summary>
    public class ClientApplicationEventArgs : EventArgs
    {
        public ClientApplicationEventArgs(ClientApplicationInfo applicationInfo)
        {
            this.ApplicationInfo = applicationInfo;
        }

        public ClientApplicationInfo ApplicationInfo { get; set; }
    }
}
