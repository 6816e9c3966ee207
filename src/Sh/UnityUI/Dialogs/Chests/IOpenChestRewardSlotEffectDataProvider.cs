namespace Sh.UnityUI.Dialogs.Chests
{
    /// <summary>
    /// Effect and sound played when a reward slot of an opened chest is shown.
    /// </summary>
    public interface IOpenChestRewardSlotEffectDataProvider
    {
        string GetEffectName();
        string GetSoundName();
    }
}
