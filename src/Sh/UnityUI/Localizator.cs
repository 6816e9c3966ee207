using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    /// <summary>
    /// Puts the localized string of its key on the Text of its object when enabled.
    /// </summary>
    public class Localizator : MonoBehaviour
    {
        [SerializeField] private string _key;

        protected void OnEnable()
        {
            var text = GetComponent<Text>();
            if (text != null && !string.IsNullOrEmpty(_key))
            {
                text.text = Localization.Get(_key);
            }
        }
    }
}
