using UnityEngine;

namespace Sh.UnityUI.Dialogs.Collections.NewCardsNotification
{
    /// <summary>
    /// New collection cards notification panel, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class NewCardsNotificationPanel : MonoBehaviour
    {
    }
}
