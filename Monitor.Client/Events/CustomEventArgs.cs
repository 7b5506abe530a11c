using System;

namespace Monitor.Client.Events
{
    /// <summary>
    /// General event payload holding a single message string.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(string s)
        {
            this.Message = s;
        }

        public string Message { get; set; }
    }
}
