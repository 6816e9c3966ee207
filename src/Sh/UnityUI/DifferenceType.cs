/*
 * Direction of a value change, none, up or down; None is default.
 */
namespace Sh.UnityUI
{
    public enum DifferenceType
    {
        None,
        Up,
        Down
    }
}
