/*
 * Room dialog whose Init puts the room's localized long description into its text label.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI
{
    public class StorageUpgradeDialog : BaseRoomDialog
    {
        [SerializeField]
        private Text _description;

        protected override void Init()
        {
            _description.text = Localization.Get(room.Room.LongDescription);
        }
    }
}
