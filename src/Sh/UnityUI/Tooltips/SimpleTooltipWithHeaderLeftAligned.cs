/*
 * Tooltip whose Init copies a header string and a body string, unchanged, into its two serialized
 * text labels.
 */
using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Tooltips
{
    public class SimpleTooltipWithHeaderLeftAligned : BaseTooltip
    {
        [SerializeField]
        private Text _header;

        [SerializeField]
        private Text _text;

        public void Init(string header, string text)
        {
            _header.text = header;
            _text.text = text;
        }
    }
}
