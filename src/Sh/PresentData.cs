using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// A present of the settings (PresentSettings.Types.Present).
    /// </summary>
    public class PresentData : IPresentData
    {
        private readonly PresentSettings.Types.Present _data;
        private readonly RealPurchase _realPurchase;

        public PresentData(PresentSettings.Types.Present data)
        {
            _data = data;
            _realPurchase = data.HasRealPurchase ? new RealPurchase(data.RealPurchase) : null;
        }

        public int GetId()
        {
            return _data.Id;
        }

        public RealPurchase GetRealPurchasePrice()
        {
            return _realPurchase;
        }
    }
}
