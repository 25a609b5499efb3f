// Stand-in for the NVelocity template engine, which no registry here serves.
using System.Collections.Generic;
using NVelocity.Context;

namespace NVelocity.Context
{
    /// <summary>
    /// What a template reads its references from.
    /// </summary>
    public interface IContext
    {
        object Get(string key);
    }
}

namespace NVelocity
{
    public class VelocityContext : IContext
    {
        #region methods
        public void Put(string key, object value)
        {
            _values[key] = value;
        }

        /// <summary>
        /// A name never put gives null.
        /// </summary>
        public object Get(string key)
        {
            object value;
            _values.TryGetValue(key, out value);
            return value;
        }
        #endregion


        private Dictionary<string, object> _values = new Dictionary<string, object>();
    }
}
