namespace Sh.VisualEffects
{
    /// <summary>
    /// An effect made by EffectFactory.Create; it goes back to its pool when it is destroyed.
    /// </summary>
    public interface IVisualEffect
    {
        /// <summary>
        /// The effect as a projectile, or null when it is none.
        /// </summary>
        EffectBase AsProjectile();

        /// <summary>
        /// Releases the effect after the given seconds; zero releases it at once.
        /// </summary>
        void DestroyAfter(float seconds);
    }
}
