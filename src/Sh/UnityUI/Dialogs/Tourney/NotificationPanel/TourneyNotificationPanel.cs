using UnityEngine;

namespace Sh.UnityUI.Dialogs.Tourney.NotificationPanel
{
    /// <summary>
    /// Tourney notification panel, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class TourneyNotificationPanel : MonoBehaviour
    {
    }
}
