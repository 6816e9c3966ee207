namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// Achievement progress shown in a profile, with the way to open its achievements.
    /// </summary>
    public interface IProfileAchievementsData
    {
        int CurrentProgress { get; }
        int TotalProgress { get; }
        void OpenAchievementsDialog();
    }
}
