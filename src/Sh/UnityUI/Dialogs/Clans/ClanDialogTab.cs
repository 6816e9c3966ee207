namespace Sh.UnityUI.Dialogs.Clans
{
  /// <summary>
  /// The pages of the clan dialog, in the order of its page views.
  /// </summary>
  public enum ClanDialogTab
  {
    Info,
    Edit
  }
}
