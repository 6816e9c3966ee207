namespace Sh.VisualEffects
{
    /// <summary>
    /// The effect shown in place of one whose prefab or settings could not be loaded: it has
    /// nothing to show and is released like any other effect.
    /// </summary>
    public class EmptyEffect : EffectBase
    {
    }
}
