/*
 * LoadPlugin loads an assembly relative to the application's base directory and constructs the
 * first class assignable to T found there.
 */
using System;
using System.Reflection;
using Nini.Config;

namespace OpenSim.Services.Base
{
    public class ServiceBase
    {
        public ServiceBase(IConfigSource config)
        {
        }

        public T LoadPlugin<T>(string dllName, Object[] args)
        {
            // Array.Find returns null when no class matches.
            Type type = Array.Find(Assembly.LoadFrom(AppContext.BaseDirectory + dllName).GetTypes(), t => t.IsClass && typeof(T).IsAssignableFrom(t));
            // args must match a constructor of the found type.
            return type == null ? default : (T)Activator.CreateInstance(type, args);
        }
    }
}
