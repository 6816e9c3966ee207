using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// View of one notification message, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class NotificationMessageView : MonoBehaviour
    {
    }
}
