/*
 * Shows a note with the controller's description when the restrictions controller reports the item
 * as useless, and hides it otherwise. The text is left unchanged while hidden.
 */
using Sh.UnityUI;
using Sh.UnityUI.GuiSystem;
using Sh.Player;
using UnityEngine;
using UnityEngine.UI;

namespace Welrevel.UnityUI
{
    public class EquipmentUselessView : MonoBehaviour
    {
        [SerializeField]
        private GameObject _root;
        [SerializeField]
        private Text _text;

        public void Init(IEquipmentRestrictionsController restrictionsController)
        {
            bool uselessItem = restrictionsController.CheckItemUseless();

            _root.gameObject.SetActive(uselessItem);
            if (uselessItem)
            {
                _text.text = restrictionsController.GetUselessDescription();
            }
        }
    }
}
