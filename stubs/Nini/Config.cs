// Stand-in for Nini, which no registry serves.
using System.Collections.Generic;

namespace Nini.Config
{
    public interface IConfigSource
    {
        ConfigCollection Configs { get; }
    }

    public interface IConfig
    {
        string GetString(string key, string defaultValue);
    }

    public class ConfigCollection : Dictionary<string, IConfig>
    {
        public new IConfig this[string name]
        {
            get { return this.GetValueOrDefault(name); }
        }
    }

    public class IniConfig : Dictionary<string, string>, IConfig
    {
        public string GetString(string key, string defaultValue)
        {
            return this.GetValueOrDefault(key, defaultValue);
        }
    }

    public class IniConfigSource : IConfigSource
    {
        public ConfigCollection Configs { get; } = new();
    }
}
