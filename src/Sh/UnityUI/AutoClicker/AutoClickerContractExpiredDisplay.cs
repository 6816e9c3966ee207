/*
 * Declares a component type with no fields or behaviour of its own.
 */
using UnityEngine;

namespace Sh.UnityUI.AutoClicker
{
    public class AutoClickerContractExpiredDisplay : MonoBehaviour
    {
    }
}
