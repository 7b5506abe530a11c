using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// General event payload holding a single message string.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(string message)
        {
            this.Message = message;
        }

        public string Message { get; set; }
    }
}
