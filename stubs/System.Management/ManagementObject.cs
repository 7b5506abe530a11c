// Stand-in for Windows' WMI (System.Management), built off Windows only: one object of the JSON
// array that the stand-in searcher read, its properties named as WMI names them.
using Newtonsoft.Json.Linq;

namespace System.Management
{
    /// <summary>
    /// One returned object. Reading a property that the object lacks throws, as WMI does.
    /// </summary>
    public class ManagementObject
    {
        private readonly JObject properties;

        internal ManagementObject(JObject properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                JToken value;

                if (!this.properties.TryGetValue(propertyName, out value))
                {
                    throw new ArgumentException("Not found: " + propertyName);
                }

                return ((JValue)value).Value;
            }
        }
    }
}
