using System;
using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A price in real money: the store SKUs of the good. Two purchases are equal when their SKUs
    /// are, so a list of them can be made distinct.
    /// </summary>
    public class RealPurchase : IEquatable<RealPurchase>
    {
        private readonly SkusInfo _skus;

        public RealPurchase(SkusInfo skus)
        {
            _skus = skus;
        }

        /// <summary>
        /// The price in US dollars the store SKUs are sold for (0 when the settings give none).
        /// </summary>
        public float PriceUsd
        {
            get { return _skus != null ? _skus.PriceUsd : 0f; }
        }

        /// <summary>
        /// The store SKU on this player, the Android one (the stand-in player is no iOS device).
        /// </summary>
        public string GetSku()
        {
            return _skus == null ? null : _skus.AndroidSku;
        }

        public bool Equals(RealPurchase other)
        {
            if (ReferenceEquals(other, null))
            {
                return false;
            }

            return Equals(_skus, other._skus);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as RealPurchase);
        }

        public override int GetHashCode()
        {
            if (_skus == null)
            {
                return 0;
            }

            return ((_skus.AndroidSku ?? string.Empty).GetHashCode() * 397) ^ (_skus.IosSku ?? string.Empty).GetHashCode();
        }
    }
}
