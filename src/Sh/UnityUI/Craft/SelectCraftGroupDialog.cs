using UnityEngine;
using UnityEngine.UI;

namespace Sh.UnityUI.Craft
{
    /// <summary>
    /// Opened for a workshop with nothing in craft, so the player picks a craft group first.
    /// </summary>
    public class SelectCraftGroupDialog : BaseRoomDialog
    {
        [SerializeField]
        private Text _description;

        protected override void Init()
        {
            _description.text = Localization.Get(room.Room.LongDescription);
        }
    }
}
