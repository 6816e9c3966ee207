/*
 * Read-only holder of a set's settings, its groups and a collector pass settings object, exposing
 * the set's id from those settings.
 */
using System.Collections.ObjectModel;

namespace Welrevel.Collections.Data
{
    /// <summary>
    /// A collection set with its groups and the collector pass settings that belong to it.
    /// </summary>
    public class CollectionSet
    {
        #region Fields
        private readonly Settings.CollectionSet _data;
        private readonly ReadOnlyCollection<CollectionGroup> _groups;
        private readonly Settings.CollectorPassSettings _collectorPassSettings;
        #endregion Fields

        #region Create
        public CollectionSet
        (
            Settings.CollectionSet data,
            ReadOnlyCollection<CollectionGroup> groups,
            Settings.CollectorPassSettings collectorPassSettings
        )
        {
            // Stored as passed. Id reads through _data, so a set built with null data throws only
            // when Id is read.
            _data = data;
            _groups = groups;
            _collectorPassSettings = collectorPassSettings;
        }
        #endregion Create

        #region API
        public int Id { get { return _data.Id; } }
        /// <summary>
        /// The same group collection that was passed in, not a copy.
        /// </summary>
        public ReadOnlyCollection<CollectionGroup> Groups { get { return _groups; } }
        public Settings.CollectorPassSettings CollectorPassSettings { get { return _collectorPassSettings; } }
        #endregion API
    }
}
