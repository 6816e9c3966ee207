/*
 * Data for a shop banner: the shop good, equipment and simple rewards, description and discount
 * Lid strings, background sprite name, and old price.
 */
using System.Collections.Generic;
using Sh.Settings;

namespace Sh.UnityUI
{
    public interface IBannerData
    {
        IShopGoodEntity GetShopGood();
        IEnumerable<EquipmentTemplate> GetEquipmentRewards();
        IEnumerable<Reward> GetSimpleRewards();
        string GetDescriptionLid();
        string GetBackgroundSpriteName();
        string GetDiscountLid();
        ResourcesCollection GetOldPrice();
    }
}
