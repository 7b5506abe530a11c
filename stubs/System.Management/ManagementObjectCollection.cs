// Stand-in for Windows' WMI (System.Management), built off Windows only: the objects that the
// stand-in searcher read from its JSON file.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    /// <summary>
    /// The objects that a query returned, in the order of the file.
    /// </summary>
    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return this.objects.GetEnumerator();
        }

        /// <summary>
        /// Holds no WMI enumerator, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
