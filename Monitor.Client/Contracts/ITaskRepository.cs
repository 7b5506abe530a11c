using Monitor.Common.Models;
using System;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Holds pending task activity until it is sent. RemoveActivity reports whether the id was
    /// found.
    /// </summary>
    public interface ITaskRepository
    {
        TaskActivityInfo AddActivity(TaskActivityInfo taskActivityInfo, double timeOffset);
        List<TaskActivityInfo> GetActivityToSend();
        bool RemoveActivity(Guid id);
    }
}
