namespace Sh.UnityUI.Dialogs.Clans
{
  /// <summary>
  /// Whose clan a clan page shows, seen from the player.
  /// </summary>
  public enum ClanInfoType
  {
    MyClan,
    SomeClanButExsitsMy,
    SomeClan
  }
}
