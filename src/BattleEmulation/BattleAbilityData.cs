using Sh.Settings;
using ObjectTypes = Sh.ServerInteraction.BattleObject.Types;

namespace BattleEmulation {
    /// <summary>
    /// One ability an object owns in this battle: the server's ability entry joined with its
    /// settings, the id it has on the object, its parent (for sub-abilities) and how often it may
    /// be used.
    /// </summary>
    public class BattleAbilityData {
        public int ObjectAbilityId { get; private set; }
        public int? ParentAbilityId { get; private set; }
        public int InstanceId { get; private set; }
        public AbilityEntry AbilityEntry { get; set; }
        public Ability Ability { get; private set; }
        public ObjectTypes.AbilitySourceType SourceType { get; private set; }
        public int UseLimit { get; private set; }

        public BattleAbilityData(int objectAbilityId, int? parentAbilityId, int instanceId, AbilityEntry abilityEntry,
            Ability ability, ObjectTypes.AbilitySourceType sourceType, int useLimit) {
            ObjectAbilityId = objectAbilityId;
            ParentAbilityId = parentAbilityId;
            InstanceId = instanceId;
            AbilityEntry = abilityEntry;
            Ability = ability;
            SourceType = sourceType;
            UseLimit = useLimit;
        }
    }
}
