using Sh.UnityUI.GuiSystem;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// The game's settings: its switch turns the sounds on and off.
    /// </summary>
    public class SettingsDialog : BaseDialog
    {
        [SerializeField] private Toggle _soundToggle;

        protected virtual void Start()
        {
            _soundToggle.isOn = Main.Instance.Audio.SoundsEnabled;
            _soundToggle.onValueChanged.AddListener(OnSoundToggleChanged);
        }

        private void OnSoundToggleChanged(bool isOn)
        {
            Main.Instance.Audio.SoundsEnabled = isOn;
        }
    }
}
