using System;
using Sh.Units;

namespace Sh.ServerInteraction
{
    /// <summary>
    /// Pregnancies of the location's units: tells who waits for it when a child is born.
    /// </summary>
    public static class PregnancyCommands
    {
        public static event Action<Unit> OnProcessNewBorn;

        /// <summary>
        /// The newborn child has joined the location.
        /// </summary>
        public static void ProcessNewBorn(Unit child)
        {
            if (OnProcessNewBorn != null)
            {
                OnProcessNewBorn(child);
            }
        }
    }
}
