namespace Sh.UnityUI
{
    /// <summary>
    /// Texts, icon and colour that RandomResourcesInfoDialog shows for one resource-like reward.
    /// </summary>
    public interface IResourceInfoProvider
    {
        string GetLocalizedName();
        string GetLocalizedDescription();
        string GetFormattedCount();
        string YouGetDescription();
        bool HasValuableCount();
        UnityEngine.Sprite GetIcon();
        float GetIconScale();
        bool IsChangeColorNeeded();
        UnityEngine.Color GetColor();
        bool HasShareButton();
        void HandleShareClick();
        bool NeedReplaceGetDescription();
    }
}
