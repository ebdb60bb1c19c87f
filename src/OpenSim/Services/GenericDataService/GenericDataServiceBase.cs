/*
 * Loads the key/value storage provider named in the GenericDataService config section, passing it
 * the configured connection string, and keeps it for subclasses to call. Construction fails with
 * an exception if the section, the provider name or a matching provider is missing.
 */
using System;
using Nini.Config;
using log4net;
using OpenSim.Services.Interfaces;
using OpenSim.Services.Base;
using OpenSim.Data;

namespace OpenSim.Services.GenericDataService
{
    public class GenericDataServiceBase : ServiceBase
    {
        protected IGenericData m_Database = null;

        public GenericDataServiceBase(IConfigSource config)
            : base(config)
        {
            IConfig dataConfig = config.Configs["GenericDataService"];
            if (dataConfig == null)
            {
                throw new Exception("No GenericDataService configuration");
            }

            String dllName = dataConfig.GetString("StorageProvider", String.Empty);
            if (String.IsNullOrEmpty(dllName))
            {
                throw new Exception("No StorageProvider configured");
            }

            // A missing connection string is not an error here; the provider receives the default
            // instead.
            String connString = dataConfig.GetString("ConnectionString", String.Empty);

            m_Database = LoadPlugin<IGenericData>(dllName, new Object[] { connString });
            if (m_Database == null)
            {
                throw new Exception("Could not find a generic data storage interface in the given module");
            }
        }
    }
}
