/*
 * Speech bubble that sets a localized name and text and types the text out in a coroutine unless
 * skipped. It forwards its button click to the nearest TutorialViewController above it.
 */
using System.Collections;
using Sh.Settings;
using Sh.UnityUI.Tutorial;
using UnityEngine;
using UnityEngine.UI;

namespace Tutorial
{
    /// <summary>
    /// The tutorial NPC's speech bubble: name, text typed out letter by letter, and a button.
    /// </summary>
    public class TutorialBubble : MonoBehaviour
    {
        private const float LettersPerSecond = 40f;

        [SerializeField] private Text _name;
        [SerializeField] private Text _text;
        [SerializeField] private Button _button;
        [SerializeField] private Text _buttonText;
        [SerializeField] private Animator _buttonAnimator;

        private void Awake()
        {
            _button.onClick.AddListener(OnButtonClick);
        }

        public void SetTextAlign(TutorialShowNPC.Types.Anchor anchor)
        {
            // LEFT aligns the text upper left; every other anchor aligns it upper right.
            _text.alignment = anchor == TutorialShowNPC.Types.Anchor.LEFT ? TextAnchor.UpperLeft : TextAnchor.UpperRight;
        }

        /// <summary>
        /// With skip the whole text is shown at once.
        /// </summary>
        public void SetDialog(string nameLid, string textLid, bool skip)
        {
            _name.text = Localization.Get(nameLid);
            // Stops any earlier typing so it cannot overwrite the new text.
            StopAllCoroutines();
            string text = Localization.Get(textLid);
            // An inactive object cannot run a coroutine, so the full text is written directly.
            if (skip || !gameObject.activeInHierarchy)
            {
                _text.text = text;
                return;
            }
            StartCoroutine(TypeText(text));
        }

        public void HideButton()
        {
            _button.gameObject.SetActive(false);
        }

        public void ShowButton(string lid, bool animate)
        {
            _buttonText.text = Localization.Get(lid);
            _button.gameObject.SetActive(true);
            if (animate)
            {
                _buttonAnimator.Play("show");
            }
        }

        private IEnumerator TypeText(string text)
        {
            float startTime = Time.time;
            int shown = 0;
            while (shown < text.Length)
            {
                // One letter appears at once, then 40 per second of scaled time. After 0.5 s that
                // is 21 letters, capped at the text length.
                shown = Mathf.Min(text.Length, (int)((Time.time - startTime) * LettersPerSecond) + 1);
                _text.text = text.Substring(0, shown);
                yield return null;
            }
        }

        private void OnButtonClick()
        {
            // Looked up on every click; without such a parent the click does nothing.
            var view = GetComponentInParent<TutorialViewController>();
            if (view != null)
            {
                view.OnNpcButton();
            }
        }
    }
}
