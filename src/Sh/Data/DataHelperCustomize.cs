/*
 * Serves castle customization settings supplied through SetData: categories by type, items within
 * a category, groups, source groups, item prices and free status, and the bundle names of each
 * category's default item. Item id 1 acts as each category's default, both for the fallback in
 * GetCategoryItem and for the default bundle list, so every category is expected to contain it.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Battle.LoadingTasks;
using Sh.Location;
using Sh.Settings;

namespace Sh.Data
{
	public class DataHelperCustomize
	{
		private CustomizeCastleSettings _customizeCastleSettings;

		public DataHelperCustomize()
		{
		}

		public int MinThroneRoomGrade {
			get { return _customizeCastleSettings.MinThroneRoomGrade; }
		}

		public void SetData( CustomizeCastleSettings customizeSettings )
		{
			_customizeCastleSettings = customizeSettings;
		}

		public IList<CustomizeCastleItemInfo> GetCategoryItems( CustomizeCastleType forType )
		{
			return GetCategory( forType ).ItemsList;
		}

		public IEnumerable<CustomizeCastleCategory> GetCategories()
		{
			return _customizeCastleSettings.CategoriesList;
		}

		public CustomizeCastleCategory GetCategory( CustomizeCastleType category )
		{
			// First throws when no category has the requested type, so every type passed in must
			// appear in the settings.
			return _customizeCastleSettings.CategoriesList.First( c => c.Type == category );
		}

		public CustomizeCastleItemInfo GetCategoryItem( CustomizeCastleType category, int itemId,
		                                                bool defaultIfNotExists )
		{
			IList<CustomizeCastleItemInfo> data = GetCategoryItems( category );
			CustomizeCastleItemInfo result = data.FirstOrDefault( i => i.Id == itemId );

			// With defaultIfNotExists, a missing id falls back to item 1, and First throws if that
			// item is also absent. Without it, a missing id returns null.
			return result == null && defaultIfNotExists ? data.First( i => i.Id == 1 ) : result;
		}

		public CustomizeCastleGroup GetGroup( int group )
		{
			// Unlike GetCategory, an unknown id returns null here instead of throwing.
			return _customizeCastleSettings.GroupsList.FirstOrDefault( g => g.Id == group );
		}

		public CustomizeSourceGroup GetSourceGroup( int groupId ) {
			return _customizeCastleSettings.SourceGroupsList.FirstOrDefault( g => g.Id == groupId );
		}

		public string GetGroupName( int groupId )
		{
			CustomizeCastleGroup group = GetGroup( groupId );
			if ( group != null ) {
				return Localization.Get( group.NameLid );
			}
			// Unknown group ids fall back to the localized name for the various group.
			return Localization.Get( "LID.Customize.Groups.Various" );
		}

		public Resources GetItemPrice( CustomizeCastleType category, int itemId ) {
			CustomizeCastleItemInfo item = GetCategoryItem( category, itemId, false );
			// Items without obtain rules have no unlock price and yield null.
			return item.ObtainRules != null ? item.ObtainRules.UnlockPrice : null;
		}

		public bool IsItemFree( CustomizeCastleType category, int itemId ) {
			CustomizeCastleItemInfo item = GetCategoryItem( category, itemId, false );
			// An item is free when it has no obtain rules, or when its rules carry neither an
			// unlock price nor a source group.
			return item.ObtainRules == null
			    || ( !item.ObtainRules.HasUnlockPrice && !item.ObtainRules.HasSourceGroupId );
		}

		public IEnumerable<string> GetDefaultCustomizationBundleNames()
		{
			var result = new List<string>();
			// The castle bundle comes first. Background and bridge defaults each add a customize
			// bundle and a battleground bundle. Rooftop, walls and windows each add one texture
			// bundle. Other category types add nothing.
			result.Add( CustomizedCastleBattlegroundLoader.GetCastleBundleName() );
			foreach ( CustomizeCastleCategory category in _customizeCastleSettings.CategoriesList ) {
				CustomizeCastleItemInfo defaultItem =
					category.ItemsList.First(
						                       i => i.Id == 1 );
				// Prefab and texture names are lowercased before the loaders turn them into bundle
				// names.
				switch ( category.Type ) {
					case CustomizeCastleType.CUSTOMIZE_BACKGROUND:
						result.Add( CustomizeBackgroundLoader.GetFullBundleName(
							               defaultItem.PrefabName.ToLower() ) );
						result.Add( CustomizedCastleBattlegroundLoader.GetBackgroundBundleName(
							               defaultItem.BattlePrefabName.ToLower() ) );
						break;
					case CustomizeCastleType.CUSTOMIZE_BRIDGE:
						result.Add( CustomizeBridgeLoader.GetFullBundleName(
							               defaultItem.PrefabName.ToLower() ) );
						result.Add( CustomizedCastleBattlegroundLoader.GetBridgeBundleName(
							               defaultItem.BattlePrefabName.ToLower() ) );
						break;
					case CustomizeCastleType.CUSTOMIZE_ROOFTOP:
					case CustomizeCastleType.CUSTOMIZE_WALLS:
					case CustomizeCastleType.CUSTOMIZE_WINDOWS:
						result.Add( BaseCustomizeMaterialTextureLoader.GetFullBundleName(
							               defaultItem.TextureName.ToLower() ) );
						break;
				}
			}
			return result;
		}
	}
}
