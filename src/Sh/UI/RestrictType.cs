/*
 * Enum of restriction reasons; NONE is the zero value and the default.
 */
namespace Sh.UI {
    public enum RestrictType {
        NONE,
        COOLDOWN,
        INVASION,
        MAX_COUNT,
        ZONE_NOT_PASSED
    }
}
