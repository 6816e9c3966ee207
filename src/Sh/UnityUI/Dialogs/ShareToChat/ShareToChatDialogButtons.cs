namespace Sh.UnityUI.Dialogs.ShareToChat
{
    /// <summary>
    /// Which chats the share dialog offers.
    /// </summary>
    public enum ShareToChatDialogButtons
    {
        All,
        OnlyToClan
    }
}
