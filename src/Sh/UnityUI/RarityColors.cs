/*
 * Builds four rarity-to-colour tables once from hex strings, and GetRarityColors picks one of
 * three of them by slot colour type.
 */
using System.Collections.Generic;
using Sh.Settings;
using Sh.Utils;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The colour of each rarity on reward slots, inventory slots, resource slots and on texts over a white background.
    /// </summary>
    public static class RarityColors
    {
        /// <summary>
        /// Argument order follows the Rarity values from 0, so the nth hex string colours
        /// (Rarity)n. A rarity past the sixth has no entry, and indexing it throws.
        /// </summary>
        public static readonly Dictionary<Rarity, Color> RewardSlot = Create("8C8C8C", "3FA33F", "2F7FD6", "9B3FD6", "E0961F", "D63F3F");
        public static readonly Dictionary<Rarity, Color> InventoryItem = Create("6E6E6E", "2E8A2E", "2466B3", "7A2EB3", "C27A12", "B32E2E");
        public static readonly Dictionary<Rarity, Color> Resources = Create("A38B5C", "3FA33F", "2F7FD6", "9B3FD6", "E0961F", "D63F3F");
        public static readonly Dictionary<Rarity, Color> TextOnWhiteBg = Create("4D4D4D", "1E7A1E", "1A56A3", "6A1EA3", "B26A00", "A31E1E");

        public static Dictionary<Rarity, Color> GetRarityColors(SlotColorType type)
        {
            switch (type)
            {
                case SlotColorType.Inventory:
                    return InventoryItem;
                case SlotColorType.Resources:
                    return Resources;
                default:
                    // Every other SlotColorType falls back to the reward slot colours;
                    // TextOnWhiteBg is never returned here.
                    return RewardSlot;
            }
        }

        private static Dictionary<Rarity, Color> Create(params string[] hexColors)
        {
            var result = new Dictionary<Rarity, Color>();
            for (int i = 0; i < hexColors.Length; i++)
            {
                Color color;
                // Adds the "#" prefix that TryParseHtmlString requires for hex colours.
                ColorUtility.TryParseHtmlString("#" + hexColors[i], out color);
                result[(Rarity) i] = color;
            }
            return result;
        }
    }
}
