/*
 * Dialog that builds clan reward distribution content and hides after distribution.
 */
namespace Sh.UnityUI
{
    public interface IDistributeClanRewardInfoDialog
    {
        DistributeClanRewardInfoContent CreateDistributeClanRewardContent();
        void HideAfterDistribute();
    }
}
