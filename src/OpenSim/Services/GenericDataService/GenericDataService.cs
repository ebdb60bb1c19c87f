/*
 * Serves scoped key/value reads, writes and removals by handing each call unchanged to the storage
 * object the base constructor loads from configuration, which throws before any call if setup
 * fails.
 */
using Nini.Config;
using log4net;
using System.Reflection;
using System.Collections.Generic;
using OpenSim.Services.Interfaces;

namespace OpenSim.Services.GenericDataService
{
    public class GenericDataService : GenericDataServiceBase, IGenericDataService
    {
        private static readonly ILog m_log =
                LogManager.GetLogger(
                MethodBase.GetCurrentMethod().DeclaringType);

        public GenericDataService(IConfigSource config)
            : base(config)
        {
            m_log.Info("[ASSET CONNECTOR]: Local asset service enabled");
        }

        public string Get(string scope, string key)
        {
            // Results, including misses, come straight from the provider; nothing is cached or
            // checked here.
            return m_Database.Get(scope, key);
        }

        public bool Store(string scope, string key, string value)
        {
            return m_Database.Store(scope, key, value);
        }

        public bool Remove(string scope, string key)
        {
            return m_Database.Remove(scope, key);
        }
    }
}
