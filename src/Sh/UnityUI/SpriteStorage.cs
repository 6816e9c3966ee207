using System.Collections.Generic;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Sprites assigned in the inspector, looked up by their names.
    /// </summary>
    public class SpriteStorage : MonoBehaviour
    {
        [SerializeField] private List<Sprite> _sprites = new List<Sprite>();

        private Dictionary<string, Sprite> _byName;

        /// <summary>
        /// Null, with an error logged, when no sprite has the name.
        /// </summary>
        public Sprite GetSprite(string spriteName)
        {
            if (_byName == null)
            {
                _byName = new Dictionary<string, Sprite>();
                foreach (var sprite in _sprites)
                {
                    // The first of several sprites with one name wins.
                    if (sprite != null && !_byName.ContainsKey(sprite.name))
                    {
                        _byName.Add(sprite.name, sprite);
                    }
                }
            }

            Sprite result;
            if (!_byName.TryGetValue(spriteName, out result))
            {
                Utils.Log.Logger.Error("SpriteStorage " + name + " has no sprite " + spriteName);
            }
            return result;
        }
    }
}
