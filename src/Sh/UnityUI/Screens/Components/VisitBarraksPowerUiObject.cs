/*
 * A component with no fields or behaviour of its own.
 */
using UnityEngine;

namespace Sh.UnityUI.Screens.Components
{
    public class VisitBarraksPowerUiObject : MonoBehaviour
    {
    }
}
