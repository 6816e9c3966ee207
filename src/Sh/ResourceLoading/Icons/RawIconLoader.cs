using System;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.ResourceLoading.Icons
{
    /// <summary>
    /// Puts an icon of the built-in resources' icons folder on an image; the callback runs only
    /// when the icon was found, so callers keep the image hidden until then.
    /// </summary>
    public class RawIconLoader : MonoBehaviour
    {
        private const string IconsPath = "Icons/";

        /// <summary>
        /// The loader component of the object, added when it has none.
        /// </summary>
        public static RawIconLoader GetOrCreate(GameObject target)
        {
            var loader = target.GetComponent<RawIconLoader>();
            return loader != null ? loader : target.AddComponent<RawIconLoader>();
        }

        /// <summary>
        /// The same without a loader component on the image's object.
        /// </summary>
        public static void Load(Image image, string iconName, Action onLoaded)
        {
            Sprite icon = Resources.Load<Sprite>(IconsPath + System.IO.Path.ChangeExtension(iconName, null));
            if (icon == null)
            {
                Sh.Utils.Log.Logger.Warning("RawIconLoader: no icon " + iconName);
                return;
            }
            image.sprite = icon;
            if (onLoaded != null)
            {
                onLoaded();
            }
        }

        public void Load(Image image, Action onLoaded, string iconName)
        {
            Sprite icon = Resources.Load<Sprite>(IconsPath + System.IO.Path.ChangeExtension(iconName, null));
            if (icon == null)
            {
                Sh.Utils.Log.Logger.Warning("RawIconLoader: no icon " + iconName);
                return;
            }
            image.sprite = icon;
            if (onLoaded != null)
            {
                onLoaded();
            }
        }
    }
}
