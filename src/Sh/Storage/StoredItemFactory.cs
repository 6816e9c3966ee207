using Sh.Settings;

namespace Sh.Storage
{
    /// <summary>
    /// Builds stored-item candidates: items shown as if in storage before the player owns them.
    /// </summary>
    public static class StoredItemFactory
    {
        /// <summary>
        /// Where a candidate lies: nowhere in the storage.
        /// </summary>
        private static readonly StoredItemIndex CandidateIndex = new StoredItemIndex(-1);

        public static StoredEquipment CreateEquipmentCandidate(EquipmentEntry equipment, int count = 1)
        {
            return new StoredEquipment(equipment, count);
        }

        public static StoredEquipmentView CreateEquipmentViewCandidate(EquipmentView equipmentView, int count)
        {
            return new StoredEquipmentView(equipmentView, count);
        }

        public static StoredCraftPiece CreateCraftPieceCandidate(CraftPiece craftPiece, int count)
        {
            return new StoredCraftPiece(craftPiece, count, CandidateIndex);
        }

        public static StoredGemstone CreateGemstoneCandidate(GemstoneEntry gemstone, int count)
        {
            return new StoredGemstone(gemstone, count);
        }

        /// <summary>
        /// Two equipment entries stack when they are the same item: same equipment, tier, rolled
        /// parameters, view, gemstones and rune.
        /// </summary>
        public static bool IsStackable(EquipmentEntry lhs, EquipmentEntry rhs)
        {
            return Equals(lhs, rhs);
        }
    }
}
