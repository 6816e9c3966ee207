/*
 * Chooses between Min, Max and Random for offline-mode generators.
 */
namespace Sh.ServerInteraction.OfflineMode.Generators
{
    public enum GeneratorStrategy
    {
        Min,
        Max,
        Random,
    }
}
