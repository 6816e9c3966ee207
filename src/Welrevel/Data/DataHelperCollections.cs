/*
 * Converts the card, collection set, drop and smart drop settings into runtime collection objects
 * and answers lookups by id. SetData clears and refills every list, so a second call replaces the
 * earlier data. Cards are built first, because building a set walks CreateSet, then CreateGroup,
 * then CreateCollection, and that last step resolves card ids through GetCard against the card
 * list. GetCardDropSources joins a set's drop settings with the smart drop groups to find the
 * client views that can yield a card.
 */
using System.Collections.ObjectModel;

using Welrevel.Collections.Data;
using Welrevel.Settings;
using Welrevel.Utils.Log;

using System.Collections.Generic;
using System.Linq;

using CollectionCard = Welrevel.Collections.Data.CollectionCard;
using CollectionSet = Welrevel.Collections.Data.CollectionSet;
using Collection = Welrevel.Collections.Data.CardsCollection;
using CollectionsDropSettings = Welrevel.Settings.CollectionsDropSettings;

namespace Welrevel.Data
{
    public class DataHelperCollections
    {
        #region Fields
        /// <summary>
        /// Runtime sets and cards built by SetData, plus the raw drop settings that
        /// GetCardDropSources searches.
        /// </summary>
        private readonly List<CollectionSet> _sets = new List<CollectionSet>();
        private readonly List<CollectionCard> _cards = new List<CollectionCard>();
        private readonly List<CollectionsDropSettings> _dropSettings = new List<CollectionsDropSettings> ();
        private readonly List<CollectionsSmartDropGroup> _smartDropSettings = new List<CollectionsSmartDropGroup>();
        #endregion Fields

        #region Init
        public void SetData
        (
            ReadOnlyCollection<Settings.CollectionCard> cards,
		    ReadOnlyCollection<Settings.CollectionSet> collectionSets,
            ReadOnlyCollection<Settings.CollectionsDropSettings> dropSettingsList,
            ReadOnlyCollection<Settings.CollectionsSmartDropGroup> smartDrops,
            ReadOnlyCollection<Settings.CollectorPassSettings> collectorPass
        )
        {
            _dropSettings.Clear();
            _dropSettings.AddRange( dropSettingsList );
            _smartDropSettings.Clear();
            _smartDropSettings.AddRange( smartDrops );
            // Cards must be filled before the sets are built on the next lines. Otherwise every
            // GetCard call in CreateCollection would miss, and all collections would come out
            // empty.
            _cards.Clear();
            _cards.AddRange( cards.Select( cardData => new CollectionCard( cardData ) ) );
            _sets.Clear();
            _sets.AddRange( collectionSets.Select( data => CreateSet( data, collectorPass ) ) );
            
        }

        private CollectionSet CreateSet( Settings.CollectionSet setData, ReadOnlyCollection<Settings.CollectorPassSettings> collectorPass )
        {
            // The first pass entry whose set id matches is used. If none matches, an error is
            // logged and the default instance is used, so the set is still built.
            Settings.CollectorPassSettings collectorPassSettings = collectorPass.FirstOrDefault( settings => settings.CollectionSetId == setData.Id );
            if( collectorPassSettings == null )
            {
                Logger.Error( "DataHelperCollections.CreateSet no pass settings for collectionSet" );
                collectorPassSettings = Settings.CollectorPassSettings.DefaultInstance;
            }
            IEnumerable<Settings.CollectionGroup> collectionGroups = setData.CollectionGroupsList;
            // ToList runs the group and collection construction right away, while the card list is
            // already complete, and shares one pass settings object with every group of the set.
            return new CollectionSet( setData, collectionGroups.Select( data => CreateGroup( data, collectorPassSettings ) ).ToList().AsReadOnly() , collectorPassSettings );
        }

        private Collections.Data.CollectionGroup CreateGroup( Settings.CollectionGroup groupData, Settings.CollectorPassSettings collectorPassSettings )
        {
            IEnumerable<Settings.Collection> groupDataCollections = groupData.CollectionsList;
            return new Collections.Data.CollectionGroup( groupData, groupDataCollections.Select( CreateCollection ).ToList().AsReadOnly(), collectorPassSettings );
		}

	    private Collections.Data.CardsCollection CreateCollection( Settings.Collection groupDataCollections )
	    {
		    // Each card id is resolved through GetCard. Ids with no card are logged there and then
		    // removed by the Where, so a collection can hold fewer cards than its settings list.
		    return new Collections.Data.CardsCollection( groupDataCollections,
		      groupDataCollections.CardIdsList.Select( (cardId, index) => GetCard(cardId) ).Where( card => card != null ).ToList().AsReadOnly() );
	    }

	    #endregion Init


		/// <summary>
		/// Returns the card with the given id, or null after logging an error. The quiet lookup is
		/// kept separate so the search itself never logs.
		/// </summary>
		public CollectionCard GetCard(int id)
		{
			CollectionCard result = GetCardByIdSafe(id);
			if (result == null)
			{
				Logger.ErrorFormat("DataHelperCollections.GetCardById no card with id {0}", id);
			}
			return result;
		}

		/// <summary>
		/// Linear scan of the card list, and the first card with a matching id wins.
		/// </summary>
		private CollectionCard GetCardByIdSafe(int id)
		{
			for (int i = 0, cnt = _cards.Count; i < cnt; i++)
			{
				if (_cards[i].Id == id)
					return _cards[i];
			}
			return null;
		}
		
		/// <summary>
		/// Linear scan over the built sets. A missing id logs an error and returns null, so callers
		/// must check the result.
		/// </summary>
		public CollectionSet GetSetById(int setId)
		{	
			for(int i = 0; i < _sets.Count; i++)
			{
				if(_sets[i].Id == setId)
					return _sets[i];
			}
            Logger.ErrorFormat("DataHelperCollections.GetSetById no set with id {0}", setId);
			return null;
        }

		/// <summary>
		/// Returns the distinct client views of the drop settings whose smart group contains the
		/// card. For example, if set 5 has two drop entries whose groups both contain the card and
		/// whose client views are equal, only one view is returned, in first-seen order.
		/// </summary>
		public ReadOnlyCollection<ClientDropSourceView> GetCardDropSources(int cardId, int collectionSetId)
		{
			List<ClientDropSourceView> result = new List<ClientDropSourceView>();
            CollectionsDropSettings settings = _dropSettings.FirstOrDefault(settings1 => settings1.CollectionsSetId == collectionSetId);
            // No drop settings for the set gives an empty list rather than null.
            if (settings == null)
            {
                Logger.Error("DataHelperCollections.GetCardDropSources no data for given setId");
                return result.AsReadOnly();
            }
		    foreach (var collectionsDropSetting in settings.DropSettingsList)
		    {
				int smartGroupId = collectionsDropSetting.SmartDropGroupId;
				CollectionsSmartDropGroup smartGroup = _smartDropSettings.FirstOrDefault(group => group.Id == smartGroupId);
				// A drop entry that points to an unknown smart group is logged and skipped, and
				// the remaining entries are still checked.
				if (smartGroup == null)
				{
					Logger.Error("DataHelperCollections.GetCardDropSources no smart group for given smartGroupId");
					continue;
				}
				if (smartGroup.CardDropsList.Any(drop => drop.CardId == cardId))
				{
					// Uses Equals to skip views that have already been added, so duplicate views
					// from several drop entries appear once.
					if (result.Any(view => view.Equals(collectionsDropSetting.ClientView)))
						continue;
			        result.Add(collectionsDropSetting.ClientView);
				}
			}
            return result.AsReadOnly();
		}
	}
}
