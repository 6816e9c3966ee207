using UnityEngine;

namespace Sh.Rooms
{
    /// <summary>
    /// A training room's state: its workers' training and the ad that shortens it.
    /// </summary>
    public class TrainingRoomStateHolder : MonoBehaviour
    {
    }
}
