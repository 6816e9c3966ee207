using Sh.Settings;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The slot of craft pieces; merged rewards of one piece show their summed count.
    /// </summary>
    public class CraftPieceRewardSlot : BaseRewardSlot
    {
        [SerializeField] private Text _countLabel;

        protected override void OnBuilderSet()
        {
            int count = 0;
            foreach (Reward reward in GetAllRewards())
            {
                count += reward.GetExtension(ServerInteraction.CraftPieceReward.Ext).Count;
            }

            _countLabel.text = count.ToString();
        }
    }
}
