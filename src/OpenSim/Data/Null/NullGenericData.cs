/*
 * Keeps generic data only in memory, keyed by the (scope, key) tuple, so the same key in different
 * scopes holds separate values.
 */
using System.Collections.Generic;

namespace OpenSim.Data.Null
{
    public class NullGenericData : Dictionary<(string, string), string>, IGenericData
    {
        /// <summary>
        /// The connection string is ignored, so nothing persists between instances.
        /// </summary>
        public NullGenericData(string connectionString)
        {
        }

        public string Get(string scope, string key)
        {
            // A missing pair gives null.
            return this.GetValueOrDefault((scope, key));
        }

        public bool Store(string scope, string key, string value)
        {
            // Overwrites any existing value.
            this[(scope, key)] = value;
            return true;
        }

        public bool Remove(string scope, string key)
        {
            // False when the pair was absent.
            return Remove((scope, key));
        }
    }
}
