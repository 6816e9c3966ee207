/*
 * Declares a MonoBehaviour component with no fields or behaviour.
 */
using UnityEngine;

namespace Sh.UnityUI.Defence
{
    public class DefenceObjectLocationUI : MonoBehaviour
    {
    }
}
