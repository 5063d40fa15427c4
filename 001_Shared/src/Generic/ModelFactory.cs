using System;
using System.Collections.Concurrent;

namespace Generic.ModeledBusiness
{
    /// <summary>
    /// Hands out one shared instance per key, created from the given type on first request.
    /// </summary>
    public static class ModelFactory
    {
        private static readonly ConcurrentDictionary<string, object> _Models = new ConcurrentDictionary<string, object>();

        public static object GetModel(string pKey, Type pType)
        {
            return _Models.GetOrAdd(pKey, k => Activator.CreateInstance(pType, true));
        }
    }
}
