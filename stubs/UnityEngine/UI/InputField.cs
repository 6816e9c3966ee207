// Part of the engine stand-in: an editable text; typed characters pass the validation delegate, then show in its Text.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IPointerClickHandler
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        [Serializable]
        public class SubmitEvent : UnityEvent<string>
        {
        }

        [Serializable]
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        [SerializeField]
        [FilledWhenBlank]
        private Text m_TextComponent;
        [SerializeField]
        private string m_Text = "";
        [SerializeField]
        private SubmitEvent m_OnEndEdit = new SubmitEvent();
        [SerializeField]
        private OnChangeEvent m_OnValueChanged = new OnChangeEvent();

        private OnValidateInput m_OnValidateInput;
        private bool m_Focused;

        public Text textComponent
        {
            get { return m_TextComponent; }
            set
            {
                m_TextComponent = value;
                UpdateLabel();
            }
        }

        public SubmitEvent onEndEdit
        {
            get { return m_OnEndEdit; }
            set { m_OnEndEdit = value; }
        }

        public OnChangeEvent onValueChanged
        {
            get { return m_OnValueChanged; }
            set { m_OnValueChanged = value; }
        }

        public OnValidateInput onValidateInput
        {
            get { return m_OnValidateInput; }
            set { m_OnValidateInput = value; }
        }

        /// <summary>
        /// This stub stores the caret as given, while Unity clamps it to between 0 and the text
        /// length.
        /// </summary>
        public int caretPosition { get; set; }
        public int selectionFocusPosition { get; set; }

        /// <summary>Setting the text shows it and sends onValueChanged when it changed.</summary>
        public string text
        {
            get { return m_Text; }
            set
            {
                // Unity also passes each character of a new text through onValidateInput and the
                // character limit; this stub stores the value unchanged.
                string v = value ?? "";
                if (m_Text == v)
                {
                    return;
                }
                m_Text = v;
                caretPosition = Math.Min(caretPosition, v.Length);
                UpdateLabel();
                m_OnValueChanged.Invoke(m_Text);
            }
        }

        public void ActivateInputField()
        {
            // Unity defers activation to its next update and needs a text component with a font;
            // this stub focuses at once.
            if (IsActive() && IsInteractable())
            {
                m_Focused = true;
            }
        }

        public void DeactivateInputField()
        {
            if (!m_Focused)
            {
                return;
            }
            m_Focused = false;
            m_OnEndEdit.Invoke(m_Text);
        }

        /// <summary>Types characters at the caret as the keyboard would; each passes onValidateInput.</summary>
        public void Append(string input)
        {
            foreach (char c in input ?? "")
            {
                char added = m_OnValidateInput != null ? m_OnValidateInput(m_Text, caretPosition, c) : c;
                if (added == 0)
                {
                    continue;
                }
                int at = Math.Min(caretPosition, m_Text.Length);
                text = m_Text.Insert(at, added.ToString());
                caretPosition = at + 1;
            }
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left)
            {
                ActivateInputField();
            }
        }

        public override void OnDeselect(BaseEventData eventData)
        {
            DeactivateInputField();
            base.OnDeselect(eventData);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            UpdateLabel();
        }

        protected override void OnDisable()
        {
            m_Focused = false;
            base.OnDisable();
        }

        private void UpdateLabel()
        {
            if (m_TextComponent != null)
            {
                m_TextComponent.text = m_Text;
            }
        }
    }
}
