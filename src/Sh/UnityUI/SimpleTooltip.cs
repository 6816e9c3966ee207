/*
 * Tooltip with one text label that turns on exactly one arrow object and one background object,
 * using each enum value as an index into its serialized array. Init(arrow, background) returns the
 * tooltip itself, so SetText can be chained after it, which the text overload does.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class SimpleTooltip : BaseTooltip
    {
        public enum ArrowPointing
        {
            Up,
            Down,
            Left
        }

        public enum Background
        {
            Gray,
            Transparent
        }

        [SerializeField] private Text _text;
        [SerializeField] private GameObject[] _arrows;
        [SerializeField] private GameObject[] _backgrounds;

        /// <summary>
        /// Shows the text with the arrow and background of those indices in the serialized lists.
        /// </summary>
        public void Init(string text, ArrowPointing arrow, Background background)
        {
            Init(arrow, background).SetText(text);
        }

        public SimpleTooltip Init(ArrowPointing arrow, Background background)
        {
            // Only the element at the chosen index stays on: Up (0) with three arrows leaves
            // element 0 active and switches off 1 and 2. A value past the array end leaves every
            // element off.
            for (int i = 0; i < _arrows.Length; i++)
            {
                _arrows[i].SetActive(i == (int) arrow);
            }
            for (int i = 0; i < _backgrounds.Length; i++)
            {
                _backgrounds[i].SetActive(i == (int) background);
            }
            return this;
        }

        public SimpleTooltip SetText(string text)
        {
            _text.text = text;
            return this;
        }
    }
}
