using Sh.Settings;

namespace Sh.UnityUI.Dialogs.Gemstones
{
    /// <summary>
    /// A gem resource (dust or scroll) and its amount, as the gem dialogs show and drag it.
    /// </summary>
    public abstract class GemDragItemData
    {
        public readonly ResourceType ResourceType;
        public readonly int Count;

        protected GemDragItemData(ResourceType resourceType, int count)
        {
            ResourceType = resourceType;
            Count = count;
        }
    }
}
