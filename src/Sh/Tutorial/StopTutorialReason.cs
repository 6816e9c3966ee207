/*
 * Reasons a tutorial stops: location destroyed, an important dialog, or its end.
 */
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.UI;
using Sh.Units;

namespace Sh.Tutorial
{
    public enum StopTutorialReason
    {
        DestroyLocation,
        VeryImportantDialog,
        EndTutorial,
    }
}
