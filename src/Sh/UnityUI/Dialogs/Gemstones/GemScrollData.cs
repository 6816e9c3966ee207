using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Gemstones
{
    /// <summary>
    /// A gem scroll of one rarity and its amount.
    /// </summary>
    public class GemScrollData : GemDragItemData
    {
        public GemScrollData(ResourceType resourceType, int count) : base(resourceType, count)
        {
        }
    }
}
