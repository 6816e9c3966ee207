/*
 * Text skin provider: on activation it sets the Text color and the outline color. If no Outline
 * exists and _forceOutline is set, it adds an Outline component first.
 */
using Sh.Utils.Log;
using UnityEngine;
using UnityEngine.UI;
using Logger = Sh.Utils.Log.Logger;

namespace Sh.UnityUI
{
    [RequireComponent(typeof(Text))]
    public class TextSkinProvider<TSkin> : BaseSkinProvider<TSkin> where TSkin : BaseSkin
    {
        [SerializeField]
        private Color _textColor = Color.white;

        [SerializeField]
        private Color _outlineColor = Color.black;

        [SerializeField]
        private bool _forceOutline;

        private Text _text;
        private Outline _outline;

        protected virtual void Awake()
        {
            _text = GetComponent<Text>();
            if (_text == null)
            {
                Logger.Warning("TextSkinProvider requires Text");
            }

            // Caches an existing Outline. Without one, and without _forceOutline, only the text
            // color changes.
            _outline = GetComponent<Outline>();
        }

        public override void Activate()
        {
            // Does nothing if Awake found no Text.
            if (_text == null)
            {
                return;
            }

            _text.color = _textColor;

            if (_outline == null && _forceOutline)
            {
                _outline = gameObject.AddComponent<Outline>();
            }

            if (_outline != null)
            {
                _outline.effectColor = _outlineColor;
            }
        }
    }
}
