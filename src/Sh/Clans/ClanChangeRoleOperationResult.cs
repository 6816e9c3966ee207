/*
 * The outcomes of a clan role change: success, or the reason it was refused.
 */
namespace Sh.Clans
{
    public enum ClanChangeRoleOperationResult
    {
        Success,
        NotEnoughRights,
        NeedOneSubstitutionForPromote,
        NoFreeHighRankPlace
    }
}
