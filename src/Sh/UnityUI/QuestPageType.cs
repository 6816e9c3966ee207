/*
 * The quest dialog's tabs, in the order SelectTab's integer index uses.
 */
namespace Sh.UnityUI
{
    public enum QuestPageType
    {
        ChapterQuestPage,
        DailyQuestPage,
        FakeSocialPage
    }
}
