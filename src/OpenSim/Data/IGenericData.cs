/*
 * Contract for string values addressed by a scope and a key.
 */
namespace OpenSim.Data
{
    public interface IGenericData
    {
        string Get(string scope, string key);
        bool Store(string scope, string key, string value);
        bool Remove(string scope, string key);
    }
}
