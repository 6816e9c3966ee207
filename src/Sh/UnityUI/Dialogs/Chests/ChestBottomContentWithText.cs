/*
 * Bottom content that holds a single text line. Decorate instantiates the shared prefab, sets its
 * text, and passes its transform to the dialog's SetCustomContent, which decides where it is
 * placed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.Chests
{
    public class ChestBottomContentWithText : MonoBehaviour
    {
        [SerializeField] private Text _text;

        private void Init(string text)
        {
            _text.text = text;
        }

        public static void Decorate(IDialogWithBottomContent dialog, string text)
        {
            var content = Instantiate(Main.Instance.SpriteStorages.ChestBottomContentWithTextPrefab);
            content.Init(text);
            dialog.SetCustomContent(content.transform);
        }
    }
}
