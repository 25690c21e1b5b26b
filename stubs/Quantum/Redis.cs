// Stand-in for Redis and the maker's client of it (Quantum.Framework.Redis, not served): keeps
// each hash for its time to live, handing on to its own IMemoryCache, apart from the host's.
using Microsoft.Extensions.Caching.Memory;
using System;
using System.Collections.Generic;

namespace Quantum.Framework.Redis
{
    public interface IRedisClient
    {
        /// <summary>
        /// The hash's fields and values, empty when there is no such hash
        /// </summary>
        Dictionary<string, string> HashGetAll(string key);

        /// <summary>
        /// Sets the fields of the hash, which is then kept for the time to live
        /// </summary>
        void HashMSet(string key, IDictionary<string, string> values, TimeSpan timeToLive);
    }

    public class MemoryRedisClient : IRedisClient
    {
        private readonly IMemoryCache memoryCache = new MemoryCache(new MemoryCacheOptions());

        public Dictionary<string, string> HashGetAll(string key)
        {
            return memoryCache.TryGetValue(key, out Dictionary<string, string> hash)
                ? new Dictionary<string, string>(hash)
                : new Dictionary<string, string>();
        }

        public void HashMSet(string key, IDictionary<string, string> values, TimeSpan timeToLive)
        {
            var hash = HashGetAll(key);
            foreach (var pair in values)
            {
                hash[pair.Key] = pair.Value;
            }

            memoryCache.Set(key, hash, timeToLive);
        }
    }
}
