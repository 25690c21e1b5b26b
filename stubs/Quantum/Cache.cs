// Stand-in for the maker's framework (Quantum.FrameWorkCore.Cache, not served): a hash cache
// that keeps each field until its expiry, handing on to its own IMemoryCache.
using Microsoft.Extensions.Caching.Memory;
using Quantum.FrameWorkCore.Cache.Interface;
using System;

namespace Quantum.FrameWorkCore.Cache.Interface
{
    public interface ICache
    {
        /// <summary>
        /// The field's value in the hash, default when it is not there or has expired
        /// </summary>
        T GetHash<T>(string key, string field);

        void SetHash<T>(string key, string field, T value, DateTime expiry);
    }
}

namespace Quantum.FrameWorkCore.Cache
{
    public static class CacheManager
    {
        private static readonly ICache cache = new MemoryHashCache();

        public static ICache GetCache()
        {
            return cache;
        }

        private class MemoryHashCache : ICache
        {
            private readonly IMemoryCache memoryCache = new MemoryCache(new MemoryCacheOptions());

            public T GetHash<T>(string key, string field)
            {
                return memoryCache.TryGetValue((key, field), out T value) ? value : default(T);
            }

            public void SetHash<T>(string key, string field, T value, DateTime expiry)
            {
                memoryCache.Set((key, field), value, new DateTimeOffset(expiry));
            }
        }
    }
}
