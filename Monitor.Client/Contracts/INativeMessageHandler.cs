using Newtonsoft.Json.Linq;

namespace Monitor.Client.Contracts
{
    /// <summary>
    /// Manages a native messaging host. The manifest is not replaced unless overwrite is true.
    /// </summary>
    public interface INativeMessageHandler
    {
        void GenerateManifest(string description, string[] allowedOrigins, bool overwrite = false);
        void Register();
        void Unregister();
        void Start();
        void SendMessage(JObject data);
    }
}
