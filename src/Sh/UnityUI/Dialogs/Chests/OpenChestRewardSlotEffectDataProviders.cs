/*
 * Chooses the effect name and sound id played when a chest reward slot opens. The factory checks
 * the reward type first, so resource rewards get the resources provider whatever their rarity;
 * other rewards are mapped by rarity. Each provider class passes itself as the type argument of
 * the generic base, which keeps one lazily created shared instance per class. The factory
 * therefore returns the same object on every call for a given kind.
 */
using Sh.Audio;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.UnityUI.Dialogs.Chests
{
    public static class OpenChestEffectDataProviderFactory
    {
        /// <summary>
        /// When the rarity matches none of the six handled values, this logs an error and returns
        /// null, so callers receive no provider in that case.
        /// </summary>
        public static IOpenChestRewardSlotEffectDataProvider Create(IRewardShortDescription shortDescription)
        {
            if (shortDescription.GetRewardType() == Reward.Types.Type.RESOURCES_REWARD)
            {
                // Because this check comes before the switch, the rarity of a resource reward is
                // never read.
                return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderResources>.Instance;
            }
            Rarity rarity = shortDescription.GetRarity();
            switch (rarity)
            {
                case Rarity.COMMON:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderCommon>.Instance;
                case Rarity.UNCOMMON:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderUncommon>.Instance;
                case Rarity.RARE:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderRare>.Instance;
                case Rarity.EPIC:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderEpic>.Instance;
                case Rarity.LEGENDARY:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderLegendary>.Instance;
                case Rarity.ANCIENT:
                    return OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderAncient>.Instance;
                default:
                    Logger.Error("unexpected rarity " + rarity);
                    return null;
            }
        }
    }

    /// <summary>
    /// Generic base where T is the derived provider itself. Static fields are separate for each
    /// closed generic type, so every subclass gets its own _instance.
    /// </summary>
    public abstract class OpenChestRewardSlotEffectDataProviderBase<T> : IOpenChestRewardSlotEffectDataProvider
        where T : class, new()
    {
        private static T _instance;

        public static T Instance
        {
            get
            {
                // Created on the first read and reused afterwards; the new() constraint lets the
                // base construct the subclass without naming it.
                return _instance ?? (_instance = new T());
            }
        }

        /// <summary>
        /// Name of the effect to show on the opened slot.
        /// </summary>
        public abstract string GetEffectName();

        /// <summary>
        /// Sound id from SoundIds played for the opened slot.
        /// </summary>
        public abstract string GetSoundName();
    }

    /// <summary>
    /// The rarity classes differ only in the two strings they return.
    /// </summary>
    public class OpenChestEffectDataProviderCommon : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderCommon>
    {
        public override string GetEffectName()
        {
            return "GreyEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Common_Slot_Stub;
        }
    }

    public class OpenChestEffectDataProviderUncommon : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderUncommon>
    {
        public override string GetEffectName()
        {
            return "GreenEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Uncommon_Slot_Stub;
        }
    }

    public class OpenChestEffectDataProviderRare : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderRare>
    {
        public override string GetEffectName()
        {
            return "BlueEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Rare_Slot_Stub;
        }
    }

    public class OpenChestEffectDataProviderLegendary : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderLegendary>
    {
        public override string GetEffectName()
        {
            return "GoldEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Legendary_Slot_Stub;
        }
    }

    public class OpenChestEffectDataProviderAncient : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderAncient>
    {
        public override string GetEffectName()
        {
            return "RedEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Ancient_Slot_Stub;
        }
    }

    public class OpenChestEffectDataProviderEpic : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderEpic>
    {
        public override string GetEffectName()
        {
            return "VioletEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Epic_Slot_Stub;
        }
    }

    /// <summary>
    /// Shares the common tier's GreyEffect but has its own sound, so resource slots look like
    /// common ones while sounding different.
    /// </summary>
    public class OpenChestEffectDataProviderResources : OpenChestRewardSlotEffectDataProviderBase<OpenChestEffectDataProviderResources>
    {
        public override string GetEffectName()
        {
            return "GreyEffect";
        }

        public override string GetSoundName()
        {
            return SoundIds.Resources_Slot_Stub;
        }
    }
}
