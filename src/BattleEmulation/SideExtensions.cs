using Side = Sh.ServerInteraction.BattleObject.Types.Side;

namespace BattleEmulation {
    public static class SideExtensions {
        /// <summary>
        /// The opposite side: attacker and defender swap; an unknown side stays unknown.
        /// </summary>
        public static Side Inverse(this Side side) {
            switch (side) {
                case Side.ATTACKER:
                    return Side.DEFENDER;
                case Side.DEFENDER:
                    return Side.ATTACKER;
                default:
                    return side;
            }
        }
    }
}
