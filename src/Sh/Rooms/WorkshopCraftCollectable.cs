using Sh.Location;
using Sh.UI;
using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// A tap on a workshop whose craft has finished collects the craft, its result shown in the
    /// craft dialog.
    /// </summary>
    public class WorkshopCraftCollectable : MonoBehaviour, IRoomCollectable
    {
        public RoomCollectableKind Kind
        {
            get { return RoomCollectableKind.Craft; }
        }

        public bool ContainsPoint(Vector2 screenPosition)
        {
            return ScreenHitTest.Contains(gameObject, screenPosition);
        }

        public bool TryCollect()
        {
            var workshop = GetComponent<WorkshopRoomStateHolder>();
            if (!workshop.CanCollectCraft())
            {
                return false;
            }
            GuiFactory.ShowCraftDialog(GetComponent<RoomBase>());
            workshop.TryCollectCraft();
            return true;
        }
    }
}
