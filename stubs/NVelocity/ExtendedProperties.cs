// Stand-in for the NVelocity template engine, which no registry here serves.
using System.Collections.Generic;

namespace Commons.Collections
{
    /// <summary>
    /// The engine's settings, by name.
    /// </summary>
    public class ExtendedProperties : Dictionary<string, object>
    {
        public void SetProperty(string key, object value)
        {
            this[key] = value;
        }
    }
}
