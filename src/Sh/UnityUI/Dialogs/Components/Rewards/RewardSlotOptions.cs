/*
 * Holds display settings for a reward slot as an immutable value. Every Set or Override method
 * returns a new copy with one field changed, so calls chain from a preset such as Default,
 * CrusadeBattle or GemstoneChests. The two nullable overrides stay null until set. While null,
 * GetOverriddenCounterType and GetOverriddenBackgroundType return the caller's own value
 * unchanged; once set, the override wins over whatever is passed in.
 */
namespace Sh.UnityUI.Dialogs.Components.Rewards
{
    /// <summary>
    /// Being a struct, default(RewardSlotOptions) differs from Default: its
    /// IsShowEquipmentViewDecoratorNeeded is false, while SlotType is DefaultSlot because that is
    /// the enum's first member, with value zero.
    /// </summary>
    public struct RewardSlotOptions
    {
        public readonly bool IsReceived;
        public readonly RewardSlotCollection.RewardSlotType SlotType;
        public readonly bool IsShowEquipmentViewDecoratorNeeded;
        /// <summary>
        /// Null means no override; it is read only through GetOverriddenCounterType, which then
        /// falls back to the caller's type.
        /// </summary>
        private readonly SlotCounterType? _overriddenCounterType;
        private readonly Sh.Utils.SlotColorType? _overriddenBackgroundSlotColorType;
        public readonly bool AllowDisenchant;

        /// <summary>
        /// Private, so callers start from a preset and change fields through the copy methods.
        /// </summary>
        private RewardSlotOptions(
            bool received, 
            RewardSlotCollection.RewardSlotType slotType, 
            SlotCounterType? overriddenCounterType, 
            Sh.Utils.SlotColorType? overriddenBackgroundSlotColorType, 
            bool isShowEquipmentViewDecoratorNeeded, 
            bool allowDisenchant)
        {
            IsReceived = received;
            SlotType = slotType;
            _overriddenCounterType = overriddenCounterType;
            _overriddenBackgroundSlotColorType = overriddenBackgroundSlotColorType;
            IsShowEquipmentViewDecoratorNeeded = isShowEquipmentViewDecoratorNeeded;
            AllowDisenchant = allowDisenchant;
        }

        /// <summary>
        /// Each access builds a fresh value. With no overrides, the counter and background come
        /// from whatever the caller passes to the Get methods.
        /// </summary>
        public static RewardSlotOptions Default =>
            new RewardSlotOptions(
                received: false, 
                slotType: RewardSlotCollection.RewardSlotType.DefaultSlot, 
                overriddenCounterType: null, 
                overriddenBackgroundSlotColorType: null, 
                isShowEquipmentViewDecoratorNeeded: true, 
                allowDisenchant: false);

        /// <summary>
        /// Same as Default, except that the counter is forced to FullBottomGolden and the
        /// background to Inventory.
        /// </summary>
        public static RewardSlotOptions CrusadeBattle =>
            new RewardSlotOptions(
                received: false,
                slotType: RewardSlotCollection.RewardSlotType.DefaultSlot,
                overriddenCounterType: SlotCounterType.FullBottomGolden,
                overriddenBackgroundSlotColorType: Sh.Utils.SlotColorType.Inventory,
                isShowEquipmentViewDecoratorNeeded: true,
                allowDisenchant: false);
        
        /// <summary>
        /// Differs from CrusadeBattle only in its background override, Reward instead of Inventory.
        /// </summary>
        public static RewardSlotOptions GemstoneChests =>
            new RewardSlotOptions(
                received: false,
                slotType: RewardSlotCollection.RewardSlotType.DefaultSlot,
                overriddenCounterType: SlotCounterType.FullBottomGolden,
                overriddenBackgroundSlotColorType: Sh.Utils.SlotColorType.Reward,
                isShowEquipmentViewDecoratorNeeded: true,
                allowDisenchant: false);

        /// <summary>
        /// Returns a changed copy and leaves the receiver as it was, so the result must be kept,
        /// e.g. options = options.SetReceived(true).
        /// </summary>
        public RewardSlotOptions SetReceived(bool value)
        {
            return new RewardSlotOptions(
                value, 
                SlotType, 
                _overriddenCounterType, 
                _overriddenBackgroundSlotColorType, 
                IsShowEquipmentViewDecoratorNeeded, 
                AllowDisenchant);
        }

        public RewardSlotOptions SetSlotType(RewardSlotCollection.RewardSlotType value)
        {
            return new RewardSlotOptions(
                IsReceived, 
                value,
                _overriddenCounterType, 
                _overriddenBackgroundSlotColorType, 
                IsShowEquipmentViewDecoratorNeeded, 
                AllowDisenchant);
        }

        public RewardSlotOptions SetShowEquipmentViewDecorator(bool isShowNeeded)
        {
            return new RewardSlotOptions(
                IsReceived, 
                SlotType, 
                _overriddenCounterType, 
                _overriddenBackgroundSlotColorType, 
                isShowNeeded, 
                AllowDisenchant);
        }
        
        /// <summary>
        /// Once set, an override cannot be cleared through these methods; it can only be replaced
        /// with another value.
        /// </summary>
        public RewardSlotOptions OverrideCounterType(SlotCounterType value)
        {
            return new RewardSlotOptions(
                IsReceived, 
                SlotType, 
                value, 
                _overriddenBackgroundSlotColorType, 
                IsShowEquipmentViewDecoratorNeeded, 
                AllowDisenchant);
        }
        
        public RewardSlotOptions OverrideBackgroundType(Sh.Utils.SlotColorType value)
        {
            return new RewardSlotOptions(
                IsReceived, 
                SlotType, 
                _overriddenCounterType, 
                value, 
                IsShowEquipmentViewDecoratorNeeded, 
                AllowDisenchant);
        }
        
        public RewardSlotOptions SetAllowDisenchant(bool value)
        {
            return new RewardSlotOptions(
                IsReceived, 
                SlotType, 
                _overriddenCounterType, 
                _overriddenBackgroundSlotColorType, 
                IsShowEquipmentViewDecoratorNeeded, 
                value);
        }

        /// <summary>
        /// Example: on Default, any type passed in comes back unchanged; on CrusadeBattle, every
        /// input yields FullBottomGolden.
        /// </summary>
        public SlotCounterType GetOverriddenCounterType(SlotCounterType source)
        {
            if (_overriddenCounterType != null)
            {
                return _overriddenCounterType.Value;
            }

            return source;
        }
        
        /// <summary>
        /// Same rule as for the counter: on GemstoneChests any source background comes back as
        /// Reward, and on Default the source itself is returned.
        /// </summary>
        public Sh.Utils.SlotColorType GetOverriddenBackgroundType(Sh.Utils.SlotColorType source)
        {
            if (_overriddenBackgroundSlotColorType != null)
            {
                return _overriddenBackgroundSlotColorType.Value;
            }

            return source;
        }
    }
}
