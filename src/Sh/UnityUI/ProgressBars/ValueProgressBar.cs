using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.ProgressBars
{
    /// <summary>
    /// Progress bar with a label: "current/max", or the text given to SetText.
    /// </summary>
    public class ValueProgressBar : BaseProgressBar
    {
        [SerializeField] private Text _label;

        private string _text;

        public override void SetProgress(int max, int current)
        {
            base.SetProgress(max, current);
            _label.text = _text ?? current + "/" + max;
        }

        public void SetText(string text)
        {
            _text = text;
            _label.text = text;
        }
    }
}
