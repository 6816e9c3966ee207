using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// A battle event that may fire the triggered abilities of an object (a hit received, a death,
    /// an ability used, ...), described the way the abilities' ActivateTrigger settings match it.
    /// </summary>
    public class ActivateAbilityTrigger {
        public ActivateType ActivateType { get; private set; }
        public int? AbilityId { get; private set; }
        public Ability.Types.Type Type { get; private set; }
        public bool HasType { get; private set; }
        public bool Self { get; private set; }
        public TargetTypeTeam Team { get; private set; }
        public int? Wave { get; private set; }

        /// <summary>
        /// The event comes from the player's own object (id 0: spells), not from a unit.
        /// </summary>
        public bool Player { get; private set; }

        public int? UnitCount { get; private set; }
        public CompareType? UnitCountComparer { get; private set; }

        public ActivateAbilityTrigger(ActivateType activateType, int? abilityId, Ability.Types.Type? type, bool self,
            TargetTypeTeam team, int? wave, bool player, int? unitCount, CompareType? unitCountComparer) {
            ActivateType = activateType;
            AbilityId = abilityId;
            HasType = type.HasValue;
            Type = type.GetValueOrDefault();
            Self = self;
            Team = team;
            Wave = wave;
            Player = player;
            UnitCount = unitCount;
            UnitCountComparer = unitCountComparer;
        }
    }
}
