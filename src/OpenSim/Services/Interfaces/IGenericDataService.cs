/*
 * Service-level contract for getting, storing and removing values by scope and key.
 */
namespace OpenSim.Services.Interfaces
{
    public interface IGenericDataService
    {
        string Get(string scope, string key);
        bool Store(string scope, string key, string value);
        bool Remove(string scope, string key);
    }
}
