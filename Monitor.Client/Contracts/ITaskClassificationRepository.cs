using Monitor.Common.Models;
using System.Collections.Generic;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Stores task classification rules and looks up a rule by its task identifier.
    /// </summary>
    public interface ITaskClassificationRepository
    {
        TaskClassificationRule GetTaskClassificationRule(string taskIdentifier);
        void UpdateTaskClassificationRule(TaskClassificationRule taskClassificationRule);
        void UpdateTaskClassificationRules(List<TaskClassificationRule> taskClassificationRules);
    }
}
