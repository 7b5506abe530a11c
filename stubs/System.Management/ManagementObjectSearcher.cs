// Stand-in for Windows' WMI (System.Management), built off Windows only. It is no WMI client: a
// query is answered from a JSON file in the current directory, named after the queried class.
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>
    /// Answers "SELECT * FROM Class" with the objects of the JSON array in Class.json in the current
    /// directory; with no such file there are no objects, as on a machine without that product.
    /// </summary>
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string scope, string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string[] words = this.queryString.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            string filePath = Path.Combine(Directory.GetCurrentDirectory(), words[words.Length - 1] + ".json");
            var objects = new List<ManagementObject>();

            if (File.Exists(filePath))
            {
                foreach (JObject properties in JArray.Parse(File.ReadAllText(filePath)))
                {
                    objects.Add(new ManagementObject(properties));
                }
            }

            return new ManagementObjectCollection(objects);
        }

        /// <summary>
        /// Holds no WMI connection, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
