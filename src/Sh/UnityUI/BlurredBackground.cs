using Sh.Rooms;
using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// A blurred backdrop behind a dialog or screen; the craft dialog moves its clear spot over the workshop room.
    /// </summary>
    public class BlurredBackground : MonoBehaviour
    {
        [SerializeField] private RectTransform _clearSpot;

        public void CenterOnRoom(RoomBase room)
        {
            Camera camera = Camera.main;
            _clearSpot.position = camera != null ? camera.WorldToScreenPoint(room.transform.position) : room.transform.position;
        }

        public void SetAsFirstSibling()
        {
            transform.SetAsFirstSibling();
        }
    }
}
