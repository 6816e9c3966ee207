using UnityEngine;

namespace Sh.UnityUI
{
    /// <summary>
    /// Context button templates, assigned in the inspector and read through Main.Instance.SpriteStorages.
    /// </summary>
    public class ContextButtonsCollection : MonoBehaviour
    {
    }
}
