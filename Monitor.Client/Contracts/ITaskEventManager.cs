using Monitor.Common.Models;
using Monitor.ShellEventHook;
using System;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Raises process change events; the browser list tells it which processes are browsers.
    /// </summary>
    public interface ITaskEventManager
    {
        event EventHandler<TaskProcessEvent> TaskProcessChangedEvent;
        void Start();
        void SetConfiguration(List<BrowserProcess> browserList);
    }
}
