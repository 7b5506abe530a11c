using Monitor.Common.Models;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Tracks task activity, with a debounce interval and a VDI flag supplied through
    /// configuration.
    /// </summary>
    public interface ITaskManagementService
    {
        void StartDataCollection();
        void StopDataCollection();
        void SetConfiguration(int employeeId, List<BrowserProcess> browserProcesses, int debounceInterval, bool isVDI);
        void Dispose();
    }
}
