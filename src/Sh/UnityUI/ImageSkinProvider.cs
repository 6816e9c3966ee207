/*
 * Image skin provider: when its skin activates, it sets the sibling Image's color and, if a skin
 * sprite is assigned, its sprite.
 */
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    [RequireComponent(typeof(Image))]
    public class ImageSkinProvider<TSkin> : BaseSkinProvider<TSkin> where TSkin : BaseSkin
    {
        [SerializeField]
        private Sprite _skinSprite;

        [SerializeField]
        private Color _skinColor = Color.white;

        private Image _image;

        protected virtual void Awake()
        {
            _image = GetComponent<Image>();
            if (_image == null)
            {
                Logger.Warning("ImageSkinProvider requires Image");
            }
        }

        public override void Activate()
        {
            // Does nothing if Awake found no Image.
            if (_image == null)
            {
                return;
            }

            // A null sprite leaves the current sprite in place, but the color is always applied.
            if (_skinSprite != null)
            {
                _image.sprite = _skinSprite;
            }

            _image.color = _skinColor;
        }
    }
}
