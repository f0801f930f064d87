/*
 * Maps area keys to AreaCache objects. GetOrAdd returns the stored instance for a key, so an
 * area's loaded lists persist for as long as this session object lives.
 */
using System;
using System.Collections.Concurrent;

namespace brimelio.myCheckMobile.Cache
{
    public class UserSessionData
    {
        private ConcurrentDictionary<Guid, AreaCache> _areas = new ConcurrentDictionary<Guid, AreaCache>();

        public AreaCache Area(Guid key)
        {
            return _areas.GetOrAdd(key, c =>
            {
                return new AreaCache(c);
            });
        }
    }
}
