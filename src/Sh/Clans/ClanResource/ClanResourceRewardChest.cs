using Sh.Settings;
using UnityEngine;

namespace Sh.Clans.ClanResource
{
    /// <summary>
    /// A chest the clan earns with its resources: its settings chest, reward pack, icon and name.
    /// </summary>
    public class ClanResourceRewardChest
    {
        private readonly Chest _chest;

        public ClanResourceRewardChest(Chest chest)
        {
            _chest = chest;
        }

        public Welrevel.Settings.RewardPack GetRewardPack()
        {
            return DataHelper.GetReusableRewardPack(_chest.RewardPackId).RewardPack;
        }

        public Sprite GetSprite()
        {
            return _chest.GetIcon();
        }

        public string GetNameLid()
        {
            return _chest.Name;
        }
    }
}
