/*
 * Holds app-wide caches: image sources keyed by a hash of their bytes, and a pool of
 * UserSessionData through which callers reach per-area caches. Session access goes through the
 * pool's AquireAsync with a caller-supplied async function. Refresh puts a new, empty session
 * object into the pool.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using brimelio.myCheckMobile.Helpers;
using Xamarin.Forms;

namespace brimelio.myCheckMobile.Cache
{
    public class DataCache
    {
        private DataPool<UserSessionData> _userSessionData = new DataPool<UserSessionData>();

        #region Images

        private ConcurrentDictionary<string, ImageSource> _images = new ConcurrentDictionary<string, ImageSource>();

        /// <summary>
        /// Returns null for null input. Byte arrays with equal hashes share one ImageSource, whose
        /// stream factory wraps the same array in a new MemoryStream on each read.
        /// </summary>
        public ImageSource Image(byte[] resource)
        {
            if (resource == null) return null;
            var hash = resource.GetHashSHA1();
            var cachedImage = _images.GetOrAdd(hash, _ => ImageSource.FromStream(() => new System.IO.MemoryStream(resource)));

            return cachedImage;
        }

        #endregion

        #region Sessions
        public DataCache()
        {
            _userSessionData = new DataPool<UserSessionData>();
            _userSessionData.Put(new UserSessionData());
        }
        public Task<TResult> UserSessionData<TResult>(Func<UserSessionData, Task<TResult>> resolver)
        {
            return _userSessionData.AquireAsync(c =>
            {
                return resolver(c);
            });
        }

        public Task UserSessionData(Func<UserSessionData, Task> resolver)
        {
            return _userSessionData.AquireAsync(async c =>
            {
                await resolver(c);
                return true;
            });
        }

        public void Refresh()
        {
            _userSessionData.Put(new UserSessionData());
        }
        #endregion
    }
}
