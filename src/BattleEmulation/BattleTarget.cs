using Sh.Settings;

namespace BattleEmulation {
    /// <summary>
    /// Where an ability is aimed: an object, or a point on the field (zone abilities, summons),
    /// with the target settings it was chosen by.
    /// </summary>
    public class BattleTarget {
        public BattleObject TargetObject { get; private set; }
        public Vector2d TargetPos { get; private set; }
        public TargetSettings TargetSettings { get; private set; }

        public BattleTarget(BattleObject targetObject, Vector2d targetPos, TargetSettings targetSettings) {
            TargetObject = targetObject;
            TargetPos = targetPos;
            TargetSettings = targetSettings;
        }
    }
}
