/*
 * Wraps a shop good's PremiumGood extension and exposes its small, large and merchant premium
 * tiers as real-money purchases and durations, along with the premium offer from the current
 * session. Each tier getter reads ShopGoodExtension on every call. A missing tier gives null or 0,
 * so callers can test for absence without extra checks. The offer getters query
 * Main.Instance.Session.Offers anew each time, so they follow offer changes without any cached
 * state. A chosen purchase goes to TryCompletePurchase, which hands it to the good's shop.
 */
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// Shop good that sells a premium account; the account is the PremiumAccount of GetPremiumId.
    /// </summary>
    public class PremiumGoodEntity : BaseShopGoodEntity<PremiumGood, PremiumGoodEntity>
    {
        /// <summary>
        /// Reads the PremiumGood extension from the ShopGood message; the other getters read their
        /// fields from ShopGoodExtension.
        /// </summary>
        protected override PremiumGood GetExtension(ShopGood shopGood)
        {
            return shopGood.GetExtension(PremiumGood.Ext);
        }

        public override ShopGoodContentType GetShopGoodType()
        {
            return ShopGoodContentType.Premium;
        }

        public int GetPremiumId()
        {
            return ShopGoodExtension.PremiumId;
        }

        public string GetIconName()
        {
            return ShopGoodExtension.Icon;
        }

        public string GetLocalizedDiscount()
        {
            return Localization.Get(ShopGoodExtension.Discount);
        }

        public RealPurchase GetSmallPremiumRealPurchase()
        {
            return ToRealPurchase(ShopGoodExtension.SmallPremium);
        }

        public RealPurchase GetLargePremiumRealPurchase()
        {
            return ToRealPurchase(ShopGoodExtension.LargePremium);
        }

        public RealPurchase GetMerchantRealPurchase()
        {
            return ToRealPurchase(ShopGoodExtension.MerchantPremium);
        }

        public int GetSmallPremiumDuration()
        {
            // A missing small tier gives 0 instead of throwing on the null tier; the other two
            // duration getters work the same way.
            return ShopGoodExtension.SmallPremium == null ? 0 : ShopGoodExtension.SmallPremium.Duration;
        }

        public int GetLargePremiumDuration()
        {
            return ShopGoodExtension.LargePremium == null ? 0 : ShopGoodExtension.LargePremium.Duration;
        }

        public int GetMerchantDuration()
        {
            return ShopGoodExtension.MerchantPremium == null ? 0 : ShopGoodExtension.MerchantPremium.Duration;
        }

        /// <summary>
        /// True while an offer that gives premium is running.
        /// </summary>
        public bool IsOfferActive()
        {
            return Main.Instance.Session.Offers.TryGetOfferPremium() != null;
        }

        public int GetOfferPremiumDuration()
        {
            // The offer is fetched once into a local, so the null check and the Duration read see
            // the same offer object.
            var offer = Main.Instance.Session.Offers.TryGetOfferPremium();
            return offer == null ? 0 : offer.Duration;
        }

        public RealPurchase GetOfferPremiumRealPurchase()
        {
            var offer = Main.Instance.Session.Offers.TryGetOfferPremium();
            return offer == null ? null : offer.Offer.GetPurchase();
        }

        /// <summary>
        /// Buys the premium for the real-money price through the good's shop.
        /// </summary>
        public void TryCompletePurchase(RealPurchase realPurchase)
        {
            // Does nothing when no purchase is given or the good has no shop, so a null from the
            // tier getters can be passed straight in.
            if (realPurchase != null && GetShop() != null)
            {
                GetShop().ProcessRealPurchaseGood(this, realPurchase);
            }
        }

        private static RealPurchase ToRealPurchase(PremiumGood.Types.Premium premium)
        {
            // Wraps the tier's purchase proto in a new RealPurchase on every call; a missing tier
            // maps to null.
            return premium == null ? null : new RealPurchase(premium.RealPurchase);
        }
    }
}
