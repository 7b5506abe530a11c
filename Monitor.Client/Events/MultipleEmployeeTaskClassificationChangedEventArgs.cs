using Monitor.Common.Models;
using System;
using System.Collections.Generic;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries a batch of classification rules, used for the plural update event instead of raising
    /// one event per rule.
    /// </summary>
    public class MultipleEmployeeTaskClassificationChangedEventArgs : EventArgs
    {
        public MultipleEmployeeTaskClassificationChangedEventArgs(List<TaskClassificationRule> taskClassificationRules)
        {
            this.TaskClassificationRules = taskClassificationRules;
        }

        public List<TaskClassificationRule> TaskClassificationRules { get; set; }
    }
}
