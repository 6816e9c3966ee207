namespace Sh
{
    /// <summary>
    /// What a shop good entity sells; one value for each ShopGood.Types.Type that has an entity.
    /// </summary>
    public enum ShopGoodContentType
    {
        Room,
        Chest,
        Diamond,
        CraftPiece,
        Equipment,
        RandomReward,
        PortalSpell,
        SoulModifier,
        PeriodicChest,
        RelativeResource,
        Animal,
        Premium,
        AutoClicker,
        GeneratedEquipment,
        AdsChest,
        RewardsList,

        /// <summary>
        /// A good of a type this client does not know (EmptyGoodEntity).
        /// </summary>
        Unknown
    }
}
