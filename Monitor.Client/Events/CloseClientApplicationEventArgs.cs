namespace Monitor.Client.Events
{
    /// <summary>
    /// Identifies, by hub connection id, which client application should close.
    /// </summary>
    public class CloseClientApplicationEventArgs
    {
        public CloseClientApplicationEventArgs(string clientConnectionId)
        {
            this.ClientConnectionId = clientConnectionId;
        }

        public string ClientConnectionId { get; set; }
    }
}
