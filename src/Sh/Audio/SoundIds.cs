/*
 * Collects sound id strings as static fields of one class, so code refers to sounds by field name
 * instead of by literal.
 */
namespace Sh.Audio
{
	internal static class SoundIds
	{
		/// <summary>
		/// Most ids are static readonly and read at run time. The const ones further down are
		/// copied into calling code when it is compiled, so changing one requires rebuilding its
		/// callers.
		/// </summary>
		public static readonly string Click = "click";

		public static readonly string UI_StartBuilding = "UI_StartBuilding";

		public static readonly string UI_Click_HumanInfo = "UI_Click_HumanInfo";

		public static readonly string UI_ObstacleRemove = "UI_ObstacleRemove";

		public static readonly string UI_SellItem = "UI_SellItem";

		public static readonly string UI_ChildBirth = "UI_ChildBirth";

		public static readonly string UI_ChildGrow = "UI_ChildGrow";

		public static readonly string UI_DropHuman_Start = "UI_DropHuman_Start";

		public static readonly string UI_DropHuman_End = "UI_DropHuman_End";

		public static readonly string UI_GainClass = "UI_GainClass";

		public static readonly string UI_GainExp = "UI_GainExp";

		public static readonly string UI_GainLevel = "UI_GainLevel";
		
		public static readonly string UI_Click_Collect = "UI_Click_Collect";

		public static readonly string UI_Click_RoomManaPool_Collect = "UI_Click_RoomManaPool_Collect";

		public static readonly string UI_Click_RoomTreasury_Collect = "UI_Click_RoomTreasury_Collect";

		public static readonly string UI_Click_RoomKitchen_Collect = "UI_Click_RoomKitchen_Collect";

		public static readonly string UI_Click_RoomInk_Collect = "UI_Click_RoomInk_Collect";

		public static readonly string UI_Click_RoomMine_Collect = "UI_Click_RoomMine_Collect";

		public static readonly string UI_Click_RoomLumber_Collect = "UI_Click_RoomLumber_Collect";

		/// <summary>
		/// For the two item drag fields, the names and values differ: both values carry an HC_Drag
		/// prefix.
		/// </summary>
		public static readonly string UI_DropItem_Start = "HC_Drag_ItemStart";

		public static readonly string UI_DropItem_End = "HC_Drag_ItemEnd";

		public static readonly string HC_Get_QuestReward = "HC_Get_QuestReward";

		public static readonly string UI_Battle_Win = "UI_Battle_Win";

		public static readonly string UI_Battle_Lose = "UI_Battle_Lose";

		public static readonly string UI_Get_AchivReward = "UI_Get_AchivReward";

		/// <summary>
		/// Each loot rarity has its own id, except that the legendary and ancient fields hold the
		/// same value.
		/// </summary>
		public static readonly string Common_Slot_Stub = "UI_ChestLoot_Grey";

		public static readonly string Uncommon_Slot_Stub = "UI_ChestLoot_Green";

		public static readonly string Rare_Slot_Stub = "UI_ChestLoot_Rare";

		public static readonly string Epic_Slot_Stub = "UI_ChestLoot_Epic";

		public static readonly string Legendary_Slot_Stub = "UI_ChestLoot_Legend";

		public static readonly string Ancient_Slot_Stub = "UI_ChestLoot_Legend";

		public static readonly string Resources_Slot_Stub = "UI_ChestLoot_Resources";

		/// <summary>
		/// Room_Building holds the same value as UI_StartBuilding, so either field selects the same
		/// sound.
		/// </summary>
		public static readonly string Room_Building = "UI_StartBuilding";

		public static readonly string UI_GetTrophy = "UI_GetTrophy";

		/// <summary>
		/// This gemstone collect id ends in a lowercase collect, unlike the room collect ids above.
		/// </summary>
		public const string GemstoneRoomCollectDust = "UI_Click_RoomGemstone_collect";
		
		public const string GemstoneRoomModificationSuccess = "UI_Gemstone_Process_Success";
		
		public const string GemstoneRoomModificationFail = "UI_Gemstone_Process_Fail";
		
		public static readonly string UI_Gemstone_Insert = "UI_Gemstone_Insert";
		
		public const string LotterySpin = "Lottery_Spin";

		public const string LotteryFinish = "Lottery_Finish";
		
		public const string CollectionCardsDrop = "UI_CollectionCards_Drop";
	}
}
