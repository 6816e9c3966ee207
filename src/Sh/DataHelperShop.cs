/*
 * Builds a flat, queryable list of shop goods from the shop settings and the server's good groups,
 * then answers lookups by id, category, content type, room, diamond or premium status. SetData
 * must run first: it fills the groups, then walks the settings goods so that each good belonging
 * to a group is represented by that group's entity, added once, and every other good gets its own
 * entity. Every query reads the resulting _goods list, while category lookups read the stored
 * settings. SetAdsShopGood later attaches ad entries to the ad chest entities already built.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Utils;
using Sh.Utils.Log;

namespace Sh {
    public class DataHelperShop {
        /// <summary>
        /// Shop settings from the last SetData; they supply GoodsList and CategoriesList.
        /// </summary>
        private Settings.Shop _data;

        /// <summary>
        /// Flat list of goods in settings order; a grouped good appears here only through its group
        /// entity, at most once per group.
        /// </summary>
        private List<IShopGoodEntity> _goods;
        private List<IShopGoodGroup> _groups;

        public IEnumerable<CategoryDescription> CategoriesList => _data.CategoriesList;

        /// <summary>
        /// Replaces all state; groups must be built before the goods loop because TrySelectGroup
        /// searches _groups.
        /// </summary>
        public void SetData(Settings.Shop value, IList<ShopGoodView> goodGroups) {
            _data = value;

            _goods = new List<IShopGoodEntity>();
            _groups = new List<IShopGoodGroup>();

            var normalShop = ShopManager.GetShop<NormalShop>();
            foreach (var group in goodGroups) {
                // A null result from the factory drops that group, so its goods fall through to
                // individual entities below.
                var shopGoodGroup = ShopGoodEntitiesFactory.CreateShopGoodGroup(group, _data.GoodsList, normalShop);
                if (shopGoodGroup == null) {
                    continue;
                }

                _groups.Add(shopGoodGroup);
            }

            // Example: goods 5 and 6 both belong to group G; good 5 adds G, good 6 finds G already
            // present and is skipped, so G sits once at good 5's position. The cast assumes each
            // group is also a shop good entity.
            foreach (var good in _data.GoodsList) {
                var groupWithGood = TrySelectGroup(good.Id, _groups);
                if (groupWithGood == null) {
                    _goods.Add(ShopGoodEntitiesFactory.CreateShopGoodEntity(good, normalShop));
                }
                else if (!_goods.Contains((IShopGoodEntity) groupWithGood)) {
                    _goods.Add((IShopGoodEntity) groupWithGood);
                }
            }
        }

        /// <summary>
        /// Matches an entry by ShopGoodId against the entity's int id, taking the first match;
        /// entities without a match keep their current entry.
        /// </summary>
        public void SetAdsShopGood(IList<AdsChestGoodEntry> adsChests) {
            foreach (var good in _goods) {
                if (good is AdsChestGoodEntity adsChestGood) {
                    var adsChestEntry = adsChests.FirstOrDefault(item => item.ShopGoodId == good.GetId().AsInt());
                    if (adsChestEntry != null) {
                        adsChestGood.SetEntry(adsChestEntry);
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of groups in order, returning the first whose goods contain the id, or null
        /// when none does.
        /// </summary>
        private static IShopGoodGroup TrySelectGroup(int shopGoodId, List<IShopGoodGroup> goodGroups) {
            for (var i = 0; i < goodGroups.Count; i++) {
                var group = goodGroups[i];
                for (int j = 0; j < group.GetShopGoods().Count; j++) {
                    var shopGood = group.GetShopGoods()[j];
                    if (shopGood.GetId().AsInt() == shopGoodId) {
                        return group;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Logs when nothing matches but still returns null, so callers must check.
        /// </summary>
        public IShopGoodEntity GetShopGood(int id) {
            var shopGood = GetFirstShopGood(entity => entity.GetId().AsInt() == id);
            if (shopGood == null) {
                Logger.ErrorFormat("No ShopGood for id {0}", id);
            }

            return shopGood;
        }

        private IShopGoodEntity GetFirstShopGood(System.Func<IShopGoodEntity, bool> predicate) {
            return _goods.FirstOrDefault(predicate);
        }

        /// <summary>
        /// FindAll builds a new list each call, unlike GetAllGoods, which hands out the internal
        /// list itself.
        /// </summary>
        public IList<IShopGoodEntity> GetGoods(System.Func<IShopGoodEntity, bool> predicate) {
            return _goods.FindAll(entity => predicate(entity));
        }

        public List<IShopGoodEntity> GetAllGoods() {
            return _goods;
        }

        /// <summary>
        /// Searches the members inside groups, not _goods, so it reports goods that _goods
        /// represents only through their group.
        /// </summary>
        public bool IsShopGoodInGroup(IShopGoodEntity shopGood) {
            foreach (var shopGoodGroup in _groups) {
                if (shopGoodGroup.GetShopGoods().Contains(shopGood)) {
                    return true;
                }
            }

            return false;
        }

        public IList<IShopGoodEntity> GetInCategory(CategoryType category) {
            return GetGoods(entity => entity.IsInCategory(category));
        }
        
        public IList<IShopGoodEntity> GetGoodsByType(ShopGoodContentType contentType) {
            return GetGoods(entity => entity.GetShopGoodType() == contentType);
        }

        /// <summary>
        /// A Room-type entity that is not a RoomGoodEntity is logged and skipped rather than
        /// matched.
        /// </summary>
        public IShopGoodEntity GetShopGoodWithRoomType(Sh.Settings.Room.Types.Type roomType) {
            return _goods.FirstOrDefault(entity => {
                if (entity.GetShopGoodType() != ShopGoodContentType.Room) return false;
                var roomGoodEntity = entity as RoomGoodEntity;
                if (roomGoodEntity == null) {
                    Logger.Error("GetShopGoodWithRoom ROOM_GOOD is not RoomGoodEntity");
                    return false;
                }
                return roomGoodEntity.IsRoomOfType(roomType);
            });
        }

        public IShopGoodEntity GetShopGoodWithRoom(int roomId) {
            return GetFirstShopGood(entity => 
                   entity.GetShopGoodType() == ShopGoodContentType.Room && 
                   entity is RoomGoodEntity && 
                   ((RoomGoodEntity) entity).GetRoomId() == roomId);
        }

        /// <summary>
        /// Same search as the room-type lookup above but compares GetRoom().Type and logs nothing
        /// on a type mismatch.
        /// </summary>
        public RoomGoodEntity GetShopGoodWithRoom(Sh.Settings.Room.Types.Type roomType) {
            return GetFirstShopGood(entity =>
                       entity.GetShopGoodType() == ShopGoodContentType.Room &&
                       entity is RoomGoodEntity &&
                       ((RoomGoodEntity) entity).GetRoom().Type == roomType) as RoomGoodEntity;
        }

        /// <summary>
        /// Returns the first description of that type, or DefaultInstance when the settings list
        /// has none, so the result is never null.
        /// </summary>
        public CategoryDescription GetShopCategoryDescription(CategoryType categoryType) {
            var categoriesDescriptions = _data.CategoriesList;
            foreach (var description in categoriesDescriptions) {
                if (description.Type == categoryType) {
                    return description;
                }
            }
            return CategoryDescription.DefaultInstance;
        }

        public IShopGoodEntity GetRoomShopGoodForTraining(UnitStat unitStat) {
            return GetFirstShopGood(entity =>
                entity.GetShopGoodType() == ShopGoodContentType.Room
                && entity is RoomGoodEntity
                && ((RoomGoodEntity) entity).IsTrainingRoomWithStat(unitStat));
        }

        /// <summary>
        /// Filters by ECONOMY_CATEGORY rather than by the Room content type used by the other room
        /// lookups.
        /// </summary>
        public IShopGoodEntity GetRoomShopGoodForStorage(ResourceType resourceType) {
            return GetFirstShopGood(entity =>
                entity.GetCategory() == CategoryType.ECONOMY_CATEGORY
                && entity is RoomGoodEntity
                && ((RoomGoodEntity) entity).IsStorageRoomWithResourceType(resourceType));
        }

        public PremiumGoodEntity GetPremiumShopGoodEntity() {
            var shopGood = GetFirstShopGood(e => e.GetCategory() == CategoryType.DIAMOND_CATEGORY && e is PremiumGoodEntity);
            return shopGood as PremiumGoodEntity;
        }

        /// <summary>
        /// Static and independent of shop state: returns the first STORAGE room whose storage
        /// values include the resource, or null.
        /// </summary>
        public static Room GetStorageRoomByResource(ResourceType resourceType) {
            var villageRooms = DataHelper.GetAllRooms();
            foreach (var villageRoom in villageRooms) {
                if (villageRoom.Type != Room.Types.Type.STORAGE) continue;
                
                var storageArticle = villageRoom.GetExtension<StorageArticle>(StorageArticle.Ext);
                if (storageArticle.Storage.ValuesList.All(value => value.Type != resourceType)) continue;
                
                return villageRoom;
            }

            return null;
        }

        /// <summary>
        /// Only DiamondGoodEntity instances are considered; returns the first with a matching
        /// diamond id, or null.
        /// </summary>
        public IShopGoodEntity GetShopGoodWithDiamond(int diamondId) {
            return _goods.OfType<DiamondGoodEntity>().Where((entity, index) => entity.GetDiamondId() == diamondId).FirstOrDefault();
        }
    }
}
