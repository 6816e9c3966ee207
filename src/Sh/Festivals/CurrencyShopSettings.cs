namespace Sh.Festivals
{
    using Settings;

    /// <summary>
    /// The festival's currency shop as its content sets it up: which GUI shows it. Shared by
    /// the festival shops it is bound to.
    /// </summary>
    public class CurrencyShopSettings
    {
        public CurrencyShopSettings(CurrencyShopFestivalContent content)
        {
            ShopGuiType = content.GuiType;
        }

        public CurrencyShopFestivalContent.Types.GuiType ShopGuiType { get; private set; }

        public int CommanderPathId { get; set; }
    }
}
