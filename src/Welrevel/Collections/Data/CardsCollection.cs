using System.Collections.ObjectModel;

namespace Welrevel.Collections.Data
{
    /// <summary>
    /// One collection of a group: its settings entry and the cards its card ids name, in the order
    /// of the ids.
    /// </summary>
    public class CardsCollection
    {
        #region Fields
        private readonly Settings.Collection _data;
        private readonly ReadOnlyCollection<CollectionCard> _cards;
        #endregion Fields

        #region Create
        public CardsCollection
        (
            Settings.Collection data,
            ReadOnlyCollection<CollectionCard> cards
        )
        {
            _data = data;
            _cards = cards;
        }
        #endregion Create

        #region API
        public ReadOnlyCollection<CollectionCard> Cards { get { return _cards; } }
        #endregion API
    }
}
