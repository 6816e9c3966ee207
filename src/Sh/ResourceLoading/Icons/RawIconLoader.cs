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
