using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Chests
{
    /// <summary>
    /// Kind and rarity of a reward, enough to pick its slot effect.
    /// </summary>
    public interface IRewardShortDescription
    {
        Reward.Types.Type GetRewardType();
        Rarity GetRarity();
    }
}
