/*
 * Builds the service from an in-memory config that names OpenSim.dll as the storage provider, then
 * checks that equal keys in two scopes stay apart.
 */
using Nini.Config;
using Xunit;

namespace OpenSim.Services.GenericDataService
{
    public class GenericDataServiceTests
    {
        [Fact]
        public void StoresGetsAndRemovesByScope()
        {
            GenericDataService service = new GenericDataService(new IniConfigSource { Configs = { { "GenericDataService", new IniConfig { { "StorageProvider", "OpenSim.dll" } } } } });
            service.Store("a", "k", "1");
            Assert.True(service.Store("b", "k", "2"));
            Assert.Equal("1", service.Get("a", "k"));
            Assert.True(service.Remove("a", "k"));
            // A second removal of the same pair is expected to report false.
            Assert.False(service.Remove("a", "k"));
            Assert.Null(service.Get("a", "k"));
            // Removing scope "a" must leave scope "b" untouched.
            Assert.Equal("2", service.Get("b", "k"));
        }
    }
}
