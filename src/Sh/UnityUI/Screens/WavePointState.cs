/*
 * A wave point's state: already passed, the current one, or next.
 */
namespace Sh.UnityUI.Screens
{
    public enum WavePointState
    {
        Passed,
        Current,
        Next
    }
}
