/*
 * Immutable data for one member row: the member, its 1-based place after sorting, and whether
 * extended columns show.
 */
using Sh.Clans;

namespace Scripts.UnityUI.Dialogs.Clans
{
  public class ClanMembersListItem
  {
    public readonly ClanMember Member;
    public readonly int Place;
    public readonly bool ShowExtendedInfo;

    public ClanMembersListItem(ClanMember member, int place, bool isExtended)
    {
      ShowExtendedInfo = isExtended;
      Member = member;
      Place = place;
    }
  }
}
