using UnityEngine;

namespace Sh.UnityUI.Dialogs.Components
{
    /// <summary>
    /// One of the player's warriors in a dialog's unit list.
    /// </summary>
    public class UnitWarriorSlot : MonoBehaviour
    {
    }
}
