using Sh.Rooms;
using Sh.UnityUI.GuiSystem;

namespace Sh.UnityUI
{
    /// <summary>
    /// A dialog about one room of the location: Init(room) keeps the room and fills the dialog.
    /// </summary>
    public abstract class BaseRoomDialog : BaseDialog
    {
        protected RoomBase room;

        public void Init(RoomBase roomBase)
        {
            room = roomBase;
            Init();
        }

        protected abstract void Init();
    }
}
