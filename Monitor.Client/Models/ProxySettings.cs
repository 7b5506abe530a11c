namespace Monitor.Client.Models
{
    /// <summary>
    /// The proxy read from the first line of the proxy override file, in the form "host,port,url".
    /// </summary>
    public class ProxySettings
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string Url { get; set; }
    }
}
