/*
 * Carries how a reward slot is drawn: the slot type, the back resource, whether the name shows,
 * and optional overrides for the counter type and the background colour. The presets build common
 * combinations, and each Set or Override call returns a copy with every other field unchanged. The
 * Get methods let the drawing code keep its own value unless an override was set. Because this is
 * a struct, default(SlotVisualOptions) has each enum at zero, IsShowNameNeeded false and no
 * overrides, which differs from Default.
 */
namespace Sh.UnityUI.Dialogs.Components.Rewards
{
    /// <summary>
    /// Immutable slot display settings; each Set or Override method returns a changed copy.
    /// </summary>
    public struct SlotVisualOptions
    {
        public readonly RewardSlotCollection.RewardSlotType SlotType;
        public readonly SlotBackResource BackResource;
        public readonly bool IsShowNameNeeded;
        /// <summary>
        /// Null means no override, and GetOverriddenCounterType then returns the caller's value.
        /// </summary>
        private readonly SlotCounterType? _overriddenCounterType;
        /// <summary>
        /// Only the GemstoneChests preset sets this, and every copy method passes it through
        /// unchanged, so a copy keeps the value it started from.
        /// </summary>
        private readonly Sh.Utils.SlotColorType? _overriddenBackgroundSlotColorType;

        private SlotVisualOptions(
            RewardSlotCollection.RewardSlotType slotType,
            SlotBackResource backResource,
            bool isShowNameNeeded,
            SlotCounterType? overriddenCounterType,
            Sh.Utils.SlotColorType? overriddenBackgroundSlotColorType)
        {
            SlotType = slotType;
            BackResource = backResource;
            IsShowNameNeeded = isShowNameNeeded;
            _overriddenCounterType = overriddenCounterType;
            _overriddenBackgroundSlotColorType = overriddenBackgroundSlotColorType;
        }

        /// <summary>
        /// Shows the name, uses the NonReceived back and leaves both overrides unset, so slots keep
        /// their own counter and background.
        /// </summary>
        public static SlotVisualOptions Default =>
            new SlotVisualOptions(RewardSlotCollection.RewardSlotType.DefaultSlot, SlotBackResource.NonReceived, true, null, null);

        public static SlotVisualOptions GemstoneChests =>
            new SlotVisualOptions(RewardSlotCollection.RewardSlotType.DefaultSlot, SlotBackResource.NonReceived, true,
                SlotCounterType.FullBottomGolden, Sh.Utils.SlotColorType.Reward);

        public static SlotVisualOptions CommanderPathReward =>
            new SlotVisualOptions(RewardSlotCollection.RewardSlotType.DefaultSlot, SlotBackResource.Convex, true,
                SlotCounterType.FullBottomGolden, null);

        public SlotVisualOptions SetSlotType(RewardSlotCollection.RewardSlotType value)
        {
            return new SlotVisualOptions(value, BackResource, IsShowNameNeeded, _overriddenCounterType, _overriddenBackgroundSlotColorType);
        }

        public SlotVisualOptions SetBackResource(SlotBackResource value)
        {
            return new SlotVisualOptions(SlotType, value, IsShowNameNeeded, _overriddenCounterType, _overriddenBackgroundSlotColorType);
        }

        public SlotVisualOptions SetShowNameNeeded(bool value)
        {
            return new SlotVisualOptions(SlotType, BackResource, value, _overriddenCounterType, _overriddenBackgroundSlotColorType);
        }

        public SlotVisualOptions OverrideCounterType(SlotCounterType value)
        {
            return new SlotVisualOptions(SlotType, BackResource, IsShowNameNeeded, value, _overriddenBackgroundSlotColorType);
        }

        /// <summary>
        /// Returns the override if one is set, otherwise the source passed in.
        /// </summary>
        public SlotCounterType GetOverriddenCounterType(SlotCounterType source)
        {
            // Example: on CommanderPathReward any source gives FullBottomGolden, while on Default
            // the source comes back unchanged.
            return _overriddenCounterType ?? source;
        }

        /// <summary>
        /// Returns the override if one is set, otherwise the source passed in.
        /// </summary>
        public Sh.Utils.SlotColorType GetOverriddenBackgroundType(Sh.Utils.SlotColorType source)
        {
            return _overriddenBackgroundSlotColorType ?? source;
        }
    }
}
