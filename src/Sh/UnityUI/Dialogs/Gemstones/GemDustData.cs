using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Gemstones
{
    /// <summary>
    /// Gem dust of one rarity and its amount.
    /// </summary>
    public class GemDustData : GemDragItemData
    {
        public GemDustData(ResourceType resourceType, int count) : base(resourceType, count)
        {
        }
    }
}
