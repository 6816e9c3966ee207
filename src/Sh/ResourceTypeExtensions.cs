using Sh.Settings;

namespace Sh
{
    /// <summary>
    /// Kinds of resources: gem dust runs GEM_DUST_COMMON..GEM_DUST_LEGENDARY, gem scrolls
    /// GEM_SCROLL_COMMON..GEM_SCROLL_LEGENDARY.
    /// </summary>
    public static class ResourceTypeExtensions
    {
        public static bool IsGemDust(this ResourceType type)
        {
            return type >= ResourceType.GEM_DUST_COMMON && type <= ResourceType.GEM_DUST_LEGENDARY;
        }

        public static bool IsGemScroll(this ResourceType type)
        {
            return type >= ResourceType.GEM_SCROLL_COMMON && type <= ResourceType.GEM_SCROLL_LEGENDARY;
        }

        /// <summary>
        /// Gem dust and scrolls have small quantity pictures, drawn enlarged.
        /// </summary>
        public static bool HasIncreasedQuantityResourceSprite(this ResourceType type)
        {
            return type.IsGemDust() || type.IsGemScroll();
        }
    }
}
