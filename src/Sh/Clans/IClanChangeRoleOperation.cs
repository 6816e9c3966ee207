namespace Sh.Clans
{
    /// <summary>
    /// A promote or demote of a clan member, checked against the clan before it is performed.
    /// </summary>
    public interface IClanChangeRoleOperation
    {
        void Perform();

        ClanRole GetNextRole();

        ClanChangeRoleOperationResult CanBePerformed();
    }
}
