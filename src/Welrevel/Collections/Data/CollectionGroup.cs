/*
 * Read-only holder of a group's settings, its collections and a collector pass settings object,
 * all taken as given by the constructor.
 */
using System.Collections.ObjectModel;

namespace Welrevel.Collections.Data
{
    /// <summary>
    /// One group of a collection set with its collections; it shares the collector pass settings
    /// of its set.
    /// </summary>
    public class CollectionGroup
    {
        #region Fields
        private readonly Settings.CollectionGroup _data;
        private readonly ReadOnlyCollection<CardsCollection> _collections;
        private readonly Settings.CollectorPassSettings _collectorPassSettings;
        #endregion Fields

        #region Create
        public CollectionGroup
        (
            Settings.CollectionGroup data,
            ReadOnlyCollection<CardsCollection> collections,
            Settings.CollectorPassSettings collectorPassSettings
        )
        {
            // References are stored without copying or null checks; the caller owns the
            // collections and settings it passes in.
            _data = data;
            _collections = collections;
            _collectorPassSettings = collectorPassSettings;
        }
        #endregion Create

        #region API
        /// <summary>
        /// Returns the same collection instance given to the constructor, so its contents follow
        /// whatever list it wraps.
        /// </summary>
        public ReadOnlyCollection<CardsCollection> Collections { get { return _collections; } }
        public Settings.CollectorPassSettings CollectorPassSettings { get { return _collectorPassSettings; } }
        #endregion API
    }
}
