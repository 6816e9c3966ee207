/*
 * Selects the attack or defense page; Attack is the zero default.
 */
namespace Sh.UnityUI
{
    public enum AttackLogPageType
    {
        Attack,
        Defense
    }
}
