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

        public Sprite GetGameResourceSprite(Welrevel.Settings.ResourceType type)
        {
            return GetGameResourceSprite((ResourceType) type);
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

        /// <summary>
        /// The picture of the resource's storage (Icons/Resources/Storage/<type>), or its icon when
        /// there is none.
        /// </summary>
        public Sprite GetStorageResourceSprite(ResourceType type)
        {
            Sprite sprite = UnityEngine.Resources.Load<Sprite>("Icons/Resources/Storage/" + type.ToString().ToLower());
            return sprite != null ? sprite : GetGameResourceSprite(type);
        }
    }
}
