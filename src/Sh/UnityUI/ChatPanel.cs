using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// The chat panel, made from the shared prefab in Main.Instance.SpriteStorages.
    /// </summary>
    public class ChatPanel : MonoBehaviour
    {
    }
}
