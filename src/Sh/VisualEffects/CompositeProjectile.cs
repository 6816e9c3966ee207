using System.Collections.Generic;
using UnityEngine;

namespace Sh.VisualEffects
{
    /// <summary>
    /// A projectile made of other projectiles, named in its settings, that it fires together.
    /// </summary>
    public class CompositeProjectile : EffectBase
    {
        [SerializeField] private List<string> _subProjectiles = new List<string>();

        public override EffectBase AsProjectile()
        {
            return this;
        }

        public IEnumerable<string> GetSubProjectilesNames()
        {
            return _subProjectiles;
        }
    }
}
