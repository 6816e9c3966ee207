using Sh.Settings;

namespace Sh.Rewards
{
	/// <summary>
	/// Order of clan resource rewards: equipment, gemstones, craft pieces, then resources, and
	/// rarer items first within each kind. Unknown rewards take 20000, after all of these.
	/// </summary>
	public static class ClanResourceRewardsOrder
	{
		public static int ForEquipment(Rarity rarity)
		{
			return 1000 - (int) rarity;
		}

		public static int ForGemstone(Rarity rarity)
		{
			return 2000 - (int) rarity;
		}

		public static int ForCraftPiece(Rarity rarity)
		{
			return 3000 - (int) rarity;
		}

		public static int ForResources(ResourceType resourceType)
		{
			return 4000 + (int) resourceType;
		}
	}
}
