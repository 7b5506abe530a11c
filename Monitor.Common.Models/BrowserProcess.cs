namespace Monitor.Common.Models
{
    /// <summary>
    /// A process that the task services treat as a browser.
    /// </summary>
    public class BrowserProcess
    {
    }
}
