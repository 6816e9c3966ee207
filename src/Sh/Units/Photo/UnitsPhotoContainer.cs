using System.Collections.Generic;

namespace Sh.Units.Photo
{
    /// <summary>
    /// The rendered unit photos by unit key, kept while they may be shown again; leaving the
    /// location releases them all.
    /// </summary>
    public class UnitsPhotoContainer
    {
        private static UnitsPhotoContainer _instance;

        private readonly Dictionary<string, IUnitPhotoResult> _photos = new Dictionary<string, IUnitPhotoResult>();

        public static UnitsPhotoContainer Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UnitsPhotoContainer();
                }
                return _instance;
            }
        }

        public bool TryGet(string key, out IUnitPhotoResult photo)
        {
            return _photos.TryGetValue(key, out photo);
        }

        /// <summary>
        /// A photo kept under the same key before is released.
        /// </summary>
        public void Put(string key, IUnitPhotoResult photo)
        {
            IUnitPhotoResult previous;
            if (_photos.TryGetValue(key, out previous) && previous != photo)
            {
                previous.Release();
            }
            _photos[key] = photo;
        }

        public void ResetCache()
        {
            foreach (IUnitPhotoResult photo in _photos.Values)
            {
                photo.Release();
            }
            _photos.Clear();
        }
    }
}
