using Monitor.Common.Models;
using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// Carries one changed task classification rule to be applied on the client.
    /// </summary>
    public class EmployeeTaskClassificationChangedEventArgs : EventArgs
    {
        public EmployeeTaskClassificationChangedEventArgs(TaskClassificationRule taskClassificationRule)
        {
            this.TaskClassificationRule = taskClassificationRule;
        }

        public TaskClassificationRule TaskClassificationRule { get; set; }
    }
}
