using System;
using Sh.Rooms;

namespace Sh.Location
{
    /// <summary>
    /// The location editor, where rooms are moved; open until Close.
    /// </summary>
    public class LocationEditor
    {
        public bool IsOpen { get; private set; }

        /// <summary>
        /// The room the editor was opened at, or null when it opened at none.
        /// </summary>
        public RoomBase SelectedRoom { get; private set; }

        public event Action Opened;
        public event Action Closed;

        public void Open(RoomBase selectedRoom = null)
        {
            if (IsOpen)
            {
                return;
            }
            IsOpen = true;
            SelectedRoom = selectedRoom;
            Opened?.Invoke();
        }

        public void Close()
        {
            if (!IsOpen)
            {
                return;
            }
            IsOpen = false;
            SelectedRoom = null;
            Closed?.Invoke();
        }
    }
}
