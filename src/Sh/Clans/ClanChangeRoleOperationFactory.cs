/*
 * Builds role-change operations for clan members from the roles of the initiator and the target.
 * Promote and Demote pick an action and a permission rule through nested switches on both roles,
 * then Init the operation with the clan, the target and the role one step up or down. The three
 * constructor actions are the only ones a valid operation can run; every disallowed pairing gets
 * an operation whose rule always refuses and whose action does nothing. Callers read
 * CanBePerformed or GetNextRole, then call Perform, which checks the rule again before running the
 * action.
 */
using System;
using Sh.ServerInteraction;
using Sh.Utils.Log;
using ClanMemberRole = Welrevel.ServerInteraction.ClanMemberRole;

namespace Sh.Clans
{
    public class ClanChangeRoleOperationFactory
    {
        /// <summary>
        /// Used by every allowed demotion; each action receives the target member once Perform's
        /// rule check passes.
        /// </summary>
        private readonly Action<ClanMember> _demoteAction;
        /// <summary>
        /// Used when the head or the substitution promotes a soldier, and when the head promotes an
        /// officer.
        /// </summary>
        private readonly Action<ClanMember> _promoteAction;
        /// <summary>
        /// Used only when the head promotes the substitution, paired with a rule that always
        /// passes.
        /// </summary>
        private readonly Action<ClanMember> _switchSubstitutionAndGeneralAction;

        public ClanChangeRoleOperationFactory(Action<ClanMember> demoteAction, Action<ClanMember> promoteAction,
            Action<ClanMember> switchSubstitutionAndGeneralAction)
        {
            _demoteAction = demoteAction;
            _promoteAction = promoteAction;
            _switchSubstitutionAndGeneralAction = switchSubstitutionAndGeneralAction;
        }

        /// <summary>
        /// The next role is victim.Role.Next for every outcome, including invalid and switch
        /// operations; for an invalid pairing the operation still reports that role, but its rule
        /// returns NotEnoughRights.
        /// </summary>
        public IClanChangeRoleOperation Promote(IClanDataFull clan, ClanMember initiator, ClanMember victim)
        {
            ChangeRoleOperation op = PreparePromoteOperation(initiator, victim);
            op.Init(clan, victim, victim.Role.Next);
            return op;
        }

        /// <summary>
        /// Mirrors Promote with Role.Previous; a head demoting a soldier gets an invalid operation,
        /// so whatever Previous holds for that role is reported but Perform will not run an action.
        /// </summary>
        public IClanChangeRoleOperation Demote(IClanDataFull clan, ClanMember initiator, ClanMember victim)
        {
            ChangeRoleOperation op = PrepareDemoteOperation(initiator, victim);
            op.Init(clan, victim, victim.Role.Previous);
            return op;
        }

        /// <summary>
        /// Unlike Promote and Demote, this operation is never passed to Init, so GetNextRole
        /// returns null; its rule ignores the clan, so CanBePerformed still works.
        /// </summary>
        public IClanChangeRoleOperation Invalid()
        {
            return CreateInvalid();
        }

        /// <summary>
        /// Rule singletons shared by all operations; they hold no fields and read only the clan
        /// passed at check time, so results follow the clan's current state.
        /// </summary>
        private static class Rules
        {
            public static readonly IChangeRoleRule Never = new RuleNever();
            public static readonly IChangeRoleRule Always = new RuleAlways();
            public static readonly IChangeRoleRule NoSubstitutionForPromoteOfficer = new RuleNoSubstitutionForPromoteOfficer();
            public static readonly IChangeRoleRule HasFreeHighRankPlace = new RuleHasFreeHighRankPlace();

            private class RuleNever : IChangeRoleRule
            {
                ClanChangeRoleOperationResult IChangeRoleRule.CanBePerformed(IClanDataFull clan)
                {
                    return ClanChangeRoleOperationResult.NotEnoughRights;
                }
            }

            private class RuleAlways : IChangeRoleRule
            {
                ClanChangeRoleOperationResult IChangeRoleRule.CanBePerformed(IClanDataFull clan)
                {
                    return ClanChangeRoleOperationResult.Success;
                }
            }

            /// <summary>
            /// Refuses while the clan reports a substitution, so a head can promote an officer only
            /// when HasSubstitution is false.
            /// </summary>
            private class RuleNoSubstitutionForPromoteOfficer : IChangeRoleRule
            {
                ClanChangeRoleOperationResult IChangeRoleRule.CanBePerformed(IClanDataFull clan)
                {
                    return clan.HasSubstitution() ? ClanChangeRoleOperationResult.NeedOneSubstitutionForPromote : ClanChangeRoleOperationResult.Success;
                }
            }

            /// <summary>
            /// Guards soldier promotions: fails with NoFreeHighRankPlace when the clan reports no
            /// free high-rank place.
            /// </summary>
            private class RuleHasFreeHighRankPlace : IChangeRoleRule
            {
                ClanChangeRoleOperationResult IChangeRoleRule.CanBePerformed(IClanDataFull clan)
                {
                    return clan.HasFreePlaceInHighRanks() ? ClanChangeRoleOperationResult.Success : ClanChangeRoleOperationResult.NoFreeHighRankPlace;
                }
            }
        }

        /// <summary>
        /// Static because it needs none of the constructor actions; the no-op lambda means even a
        /// forced Perform could do nothing.
        /// </summary>
        private static ChangeRoleOperation CreateInvalid()
        {
            return new ChangeRoleOperation(_ => {}, Rules.Never);
        }

        private ChangeRoleOperation CreateDemote()
        {
            return new ChangeRoleOperation(_demoteAction, Rules.Always);
        }

        private ChangeRoleOperation CreatePromote(IChangeRoleRule rule)
        {
            return new ChangeRoleOperation(_promoteAction, rule);
        }

        /// <summary>
        /// The outer switch is on the initiator's role and the inner one on the victim's. Officers
        /// and soldiers never promote, and substitutions promote only soldiers. A role value with
        /// no case breaks out to the error log and still yields an invalid operation. Example: a
        /// head promoting an officer gets the promote action gated by
        /// NoSubstitutionForPromoteOfficer.
        /// </summary>
        private ChangeRoleOperation PreparePromoteOperation(ClanMember initiator, ClanMember victim)
        {
            switch (initiator.Role.Role)
            {
                case ClanMemberRole.HEAD:
                    switch (victim.Role.Role)
                    {
                        case ClanMemberRole.SOLDIER:
                            return CreatePromote(Rules.HasFreeHighRankPlace);
                        case ClanMemberRole.OFFICER:
                            return CreatePromote(Rules.NoSubstitutionForPromoteOfficer);
                        case ClanMemberRole.SUBSTITUTION:
                            return new ChangeRoleOperation(_switchSubstitutionAndGeneralAction, Rules.Always);
                        case ClanMemberRole.HEAD:
                            return CreateInvalid();
                    }
                    break;
                case ClanMemberRole.SUBSTITUTION:
                    switch (victim.Role.Role)
                    {
                        case ClanMemberRole.SOLDIER:
                            return CreatePromote(Rules.HasFreeHighRankPlace);
                        case ClanMemberRole.OFFICER:
                            return CreateInvalid();
                        case ClanMemberRole.SUBSTITUTION:
                            return CreateInvalid();
                        case ClanMemberRole.HEAD:
                            return CreateInvalid();
                    }
                    break;
                case ClanMemberRole.OFFICER:
                    return CreateInvalid();
                case ClanMemberRole.SOLDIER:
                    return CreateInvalid();
            }

            Logger.Error("PreparePromoteOperation unknown roles " + initiator.Role.Role + " " + victim.Role.Role);
            return CreateInvalid();
        }

        /// <summary>
        /// Heads demote officers and the substitution; substitutions demote officers or themselves;
        /// officers demote only themselves, detected by equal GameId. Nobody demotes a soldier or
        /// the head. Example: a substitution with GameId 42 demoting GameId 42 gets the demote
        /// action, but demoting GameId 43 gets an invalid operation.
        /// </summary>
        private ChangeRoleOperation PrepareDemoteOperation(ClanMember initiator, ClanMember victim)
        {
            switch (initiator.Role.Role)
            {
                case ClanMemberRole.HEAD:
                    switch (victim.Role.Role)
                    {
                        case ClanMemberRole.SOLDIER:
                            return CreateInvalid();
                        case ClanMemberRole.OFFICER:
                            return CreateDemote();
                        case ClanMemberRole.SUBSTITUTION:
                            return CreateDemote();
                        case ClanMemberRole.HEAD:
                            return CreateInvalid();
                    }
                    break;
                case ClanMemberRole.SUBSTITUTION:
                    switch (victim.Role.Role)
                    {
                        case ClanMemberRole.SOLDIER:
                            return CreateInvalid();
                        case ClanMemberRole.OFFICER:
                            return CreateDemote();
                        case ClanMemberRole.SUBSTITUTION:
                            return initiator.GameId == victim.GameId ? CreateDemote() : CreateInvalid();
                        case ClanMemberRole.HEAD:
                            return CreateInvalid();
                    }
                    break;
                case ClanMemberRole.OFFICER:
                    return initiator.GameId == victim.GameId ? CreateDemote() : CreateInvalid();
                case ClanMemberRole.SOLDIER:
                    return CreateInvalid();
            }

            Logger.Error("PrepareDemoteOperation unknown roles " + initiator.Role.Role + " " + victim.Role.Role);
            return CreateInvalid();
        }

        /// <summary>
        /// Gets its action and rule at construction and its clan, target and next role from Init;
        /// _clan stays null until Init, so rules that read the clan need Init first.
        /// </summary>
        private class ChangeRoleOperation : IClanChangeRoleOperation
        {
            private readonly Action<ClanMember> _performAction;
            private readonly IChangeRoleRule _rule;
            private IClanDataFull _clan;
            private ClanMember _victim;
            private ClanRole _nextRole;

            public ChangeRoleOperation(Action<ClanMember> performAction, IChangeRoleRule rule)
            {
                _performAction = performAction;
                _rule = rule;
            }

            public void Init(IClanDataFull clan, ClanMember victim, ClanRole nextRole)
            {
                _clan = clan;
                _victim = victim;
                _nextRole = nextRole;
            }

            /// <summary>
            /// Evaluates the rule again at call time rather than relying on an earlier
            /// CanBePerformed, so a clan change in between blocks the action; a refusal is only
            /// logged, not returned or thrown.
            /// </summary>
            public void Perform()
            {
                ClanChangeRoleOperationResult result = CanBePerformed();
                if (result != ClanChangeRoleOperationResult.Success)
                {
                    Logger.Error("ChangeRoleOperation.Perform cannot be performed");
                    return;
                }

                _performAction.Invoke(_victim);
            }

            public ClanRole GetNextRole()
            {
                return _nextRole;
            }

            public ClanChangeRoleOperationResult CanBePerformed()
            {
                return _rule.CanBePerformed(_clan);
            }
        }

        /// <summary>
        /// Decides whether an operation may run against a clan, returning Success or a reason code.
        /// </summary>
        private interface IChangeRoleRule
        {
            ClanChangeRoleOperationResult CanBePerformed(IClanDataFull clan);
        }
    }
}
