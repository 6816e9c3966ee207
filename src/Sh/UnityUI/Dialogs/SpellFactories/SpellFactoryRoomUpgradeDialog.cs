/*
 * Puts the localized long description of the dialog's room into its text label; the rest is
 * inherited from BaseRoomDialog.
 */
using Sh.UnityUI;
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Dialogs.SpellFactories
{
    public class SpellFactoryRoomUpgradeDialog : BaseRoomDialog
    {
        [SerializeField]
        private Text _description;

        protected override void Init()
        {
            _description.text = Localization.Get(room.Room.LongDescription);
        }
    }
}
