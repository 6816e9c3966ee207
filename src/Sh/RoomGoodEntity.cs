/*
 * Represents a shop offer of a single room. It resolves the room definition from the extension's
 * room id, grade and stack size, and caches it. Purchasability combines a room availability
 * checker with the base class rules. The type queries let callers filter room goods by room type,
 * training stat or storage resource.
 */
using Sh.Checkers;
using Sh.Settings;
using static Sh.Settings.Resources.Types;
using System.Linq;

namespace Sh
{
  public class RoomGoodEntity : BaseShopGoodEntity<RoomGood, RoomGoodEntity>
  {
    /// <summary>
    /// Filled lazily by GetRoom. A null lookup result is not cached, so the lookup is retried on
    /// each call until it succeeds.
    /// </summary>
    private Room _room;
    protected override Sh.IPurchaseAction CreatePurchaseAction()
    {
      return null;
    }

    protected override RoomGood GetExtension(ShopGood shopGood)
    {
      return shopGood.GetExtension<RoomGood>(RoomGood.Ext);
    }

    public override int GetCount()
    {
      return 1;
    }

    public Room GetRoom()
    {
      return this._room ?? (this._room = DataHelper.GetRoom(this.ShopGoodExtension.RoomId, this.ShopGoodExtension.Grade, this.ShopGoodExtension.StackSize));
    }

    public override ShopGoodContentType GetShopGoodType()
    {
      return ShopGoodContentType.Room;
    }

    /// <summary>
    /// The room check runs first, and the base rules are consulted only when it passes.
    /// </summary>
    public override bool CanBuy()
    {
      if (!this.CanBuyRoom())
        return false;
      return base.CanBuy();
    }

    /// <summary>
    /// Room goods never report containing a resource, so
    /// BaseShop.ContainsAvailableShopGoodWithResource never matches them.
    /// </summary>
    public override bool ContainsResources(ResourceType resourceType)
    {
      return false;
    }

    private bool CanBuyRoom()
    {
      CheckerCase caseObject = CheckerCaseFactory.CreateForRoomAvailableCheck(this.GetRoom(), this.ShopGoodExtension);
      return ComplexChecker.Check(caseObject);
    }

    public bool IsRoomOfType(Room.Types.Type type)
    {
      if (this.GetRoom() != null)
        return this.GetRoom().Type == type;
      return false;
    }

    public bool IsTrainingRoomWithStat(UnitStat stat)
    {
      if (this.GetRoom() == null || this.GetRoom().Type != Room.Types.Type.TRAINING)
        return false;
      return this.GetRoom().GetExtension<TrainingRoomArticle>(TrainingRoomArticle.Ext).Stat == stat;
    }

    /// <summary>
    /// True when any entry in the storage room's values list has the given type.
    /// </summary>
    public bool IsStorageRoomWithResourceType(ResourceType resourceType)
    {
      if (this.GetRoom() == null || this.GetRoom().Type != Room.Types.Type.STORAGE)
        return false;
      return Enumerable.Any<ResourceValue>((System.Collections.Generic.IEnumerable<ResourceValue>) this.GetRoom().GetExtension<StorageArticle>(StorageArticle.Ext).Storage.ValuesList, (System.Func<ResourceValue, bool>) (item => item.Type == resourceType));
    }

    public int GetRoomId()
    {
      return this.ShopGoodExtension.RoomId;
    }

    public CheckerCase CreateCheckerForBuildRoom()
    {
      return CheckerCaseFactory.CreateForBuildRoom(this, this.GetRoom(), this.ShopGoodExtension);
    }

    public CheckerCase CreateCheckerForRoomAvailable()
    {
      return CheckerCaseFactory.CreateForRoomAvailableCheck(this.GetRoom(), this.ShopGoodExtension);
    }

    /// <summary>
    /// Returns true only in our normal location, only when the extension allows it, and only when
    /// no room of this type exists in the location yet. Looks the room up directly rather than
    /// through the cached GetRoom.
    /// </summary>
    public bool IsBuildAvailableWithoutWorkers()
    {
      if (Game.IsNotOurNormalLocation())
        return false;
      if (!this.ShopGoodExtension.BuildFirstRoomWithoutWorker)
        return false;
      Room room = DataHelper.GetRoom(this.ShopGoodExtension.RoomId, this.ShopGoodExtension.Grade, this.ShopGoodExtension.StackSize);
      if (room == null)
        return false;
      // The UnityEngine.Object casts make this null test use Unity's equality, which also treats
      // destroyed objects as null.
      return (UnityEngine.Object) Game.Instance.Location.Rooms.GetRoomByType(room.Type) == (UnityEngine.Object) null;
    }
  }
}
