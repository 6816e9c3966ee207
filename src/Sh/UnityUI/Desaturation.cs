using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Greys out the images and texts under it, e.g. for a button whose action is unavailable.
    /// </summary>
    public class Desaturation : MonoBehaviour
    {
        private static readonly Color Grey = new Color(0.5f, 0.5f, 0.5f, 1f);

        [SerializeField] private Graphic[] _graphics;

        private Color[] _colors;

        /// <summary>
        /// Greys out the target if it carries a Desaturation.
        /// </summary>
        public static void SetEnabled(GameObject target, bool desaturate)
        {
            var desaturation = target.GetComponent<Desaturation>();
            if (desaturation != null)
            {
                desaturation.SetDesaturate(desaturate);
            }
        }

        public static void SetDesaturated(GameObject target, bool desaturate)
        {
            SetEnabled(target, desaturate);
        }

        public void SetDesaturate(bool desaturate)
        {
            if (_colors == null)
            {
                _colors = new Color[_graphics.Length];
                for (int i = 0; i < _graphics.Length; i++)
                {
                    _colors[i] = _graphics[i].color;
                }
            }

            for (int i = 0; i < _graphics.Length; i++)
            {
                _graphics[i].color = desaturate ? Grey : _colors[i];
            }
        }
    }
}
