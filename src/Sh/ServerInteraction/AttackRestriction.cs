/*
 * Reasons an attack can be blocked; NONE is 1, so a field holding 0 matches no member.
 */
using Sh.ServerInteraction;
using Sh.Settings;

namespace Sh.ServerInteraction
{
    public enum AttackRestriction
    {
        NONE = 1,
        NOT_ENOUGH_FOOD = 2,
        NOT_ENOUGH_ENERGY = 3,
        BARRACK_UNDER_CONSTRUCTION = 4,
        HAS_NO_SOLDIERS = 5,
        SOLDIERS_DAMAGED = 6
    }
}
