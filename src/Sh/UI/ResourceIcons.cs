using System.Collections.Generic;
using Sh.Settings;
using UnityEngine;

namespace Sh.UI
{
    /// <summary>
    /// Icon set for game resources, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class ResourceIcons : MonoBehaviour
    {
        private readonly Dictionary<ResourceType, Sprite> _gameResourceSprites = new Dictionary<ResourceType, Sprite>();

        /// <summary>
        /// The resource's icon, loaded once from Icons/Resources/<type>.
        /// </summary>
        public Sprite GetGameResourceSprite(ResourceType type)
        {
            Sprite sprite;
            if (!_gameResourceSprites.TryGetValue(type, out sprite))
            {
                sprite = UnityEngine.Resources.Load<Sprite>("Icons/Resources/" + type.ToString().ToLower());
                _gameResourceSprites[type] = sprite;
            }
            return sprite;
        }

        /// <summary>
        /// The picture of an amount of the resource (Icons/Resources/Quantity/<type>), or its icon
        /// when there is none.
        /// </summary>
        public Sprite GetQuantityResourceSprite(ResourceType type)
        {
            Sprite sprite = UnityEngine.Resources.Load<Sprite>("Icons/Resources/Quantity/" + type.ToString().ToLower());
            return sprite != null ? sprite : GetGameResourceSprite(type);
        }
    }
}
