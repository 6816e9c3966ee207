/*
 * Wraps one card's settings entry and exposes that entry's id to the collection code.
 */
namespace Welrevel.Collections.Data
{
    /// <summary>
    /// One collectible card, read from its settings entry.
    /// </summary>
    public class CollectionCard
    {
        #region Fields
        private readonly Settings.CollectionCard _data;
        #endregion Fields

        #region Create
        public CollectionCard
        (
            Settings.CollectionCard data
        )
        {
            _data = data;
        }
        #endregion Create

        #region API
        /// <summary>
        /// Read from the stored entry on each access instead of being copied when the card is made.
        /// </summary>
        public int Id { get { return _data.Id; } }
        #endregion API
    }
}
